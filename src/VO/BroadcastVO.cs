/*
 * Holds one broadcast's numeric ID and text content as plain get/set properties, with no
 * validation or logic.
 */
namespace DirectsellTradeView.VO
{
    class BroadcastVO
    {
        private long broadcastID;
        private string broadcastContent;

        /// <summary>
        /// 公告ID
        /// </summary>
        public long BroadcastID
        {
            get { return broadcastID; }
            set { broadcastID = value; }
        }
        /// <summary>
        /// 公告内容
        /// </summary>
        public string BroadcastContent
        {
            get { return broadcastContent; }
            set { broadcastContent = value; }
        }
    }
}
