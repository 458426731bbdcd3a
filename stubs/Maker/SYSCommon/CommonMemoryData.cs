// Stand-in for the maker's host library (SYSCommon): what the host client knows of the session —
// the logged-on user, the market and the folder of the skin images. The start fills it.
namespace SYSCommon
{
    public class UserInfo
    {
        public string UserID { get; set; }
    }

    public class CommonMemoryData
    {
        private static readonly CommonMemoryData instance = new CommonMemoryData();
        private readonly UserInfo curUserInfo = new UserInfo();

        public static CommonMemoryData GetInstance()
        {
            return instance;
        }

        public string CurUserID
        {
            get { return curUserInfo.UserID; }
            set { curUserInfo.UserID = value; }
        }

        public string MarketID { get; set; }
        /// <summary>Folder of the skin, ending in '/'; images are read from its Image/ subfolder.</summary>
        public string SkinColorURL { get; set; }

        public UserInfo GetCurUserInfo()
        {
            return curUserInfo;
        }
    }
}
