/*
 * Describes how one grid column is shown: its width, number format, sort level, comparison data
 * type, display type and alignment. Properties are plain get/set with defaults set on the fields.
 */
namespace DirectsellTradeView.VO
{
    public class ColItemInfo
    {
        private int width;
        /// <summary>
        /// Defaults to the .NET currency format with two decimals, for example 1234.5 becomes the
        /// culture's currency form of 1,234.50.
        /// </summary>
        private string format = "C2";
        /// <summary>
        /// New columns start at sort level 1, not 0.
        /// </summary>
        private short sortID = 1;
        private short dataType;
        private short displayType;
        private int align = 16;

        /// <summary>
        /// 每列界面显示宽度
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 数值性质的列格式化
        /// </summary>
        public string Format
        {
            get { return format; }
            set { format = value; }
        }
        /// <summary>
        /// 排序,排序级别
        /// </summary>
        public short SortID
        {
            get { return sortID; }
            set { sortID = value; }
        }
        /// <summary>
        /// 用于比较，比如行情是字符串，然而比较时确是数字
        /// </summary>
        public short DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }
        /// <summary>
        /// 列显示类型
        /// </summary>
        public short DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }
        public int Align
        {
            get { return align; }
            set { align = value; }
        }
    }
}
