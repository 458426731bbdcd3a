/*
 * Loads the trade terminal settings from an INI file into process-wide static fields that other
 * code reads directly. InitDirectsellSetInfo first looks for a file named after the logged-in
 * user's ID and falls back to the shared default file. It then reads every setting from four
 * sections: SystemParameter, PriceQtyStrategy, SpeedyStrategy and SoundStrategy. Until it runs,
 * the fields hold their initializer values. It needs the current user's info from
 * CommonMemoryData, so it belongs after a user is set. Because the fields are static, calling it
 * again for another user overwrites every value.
 */
using System.IO;
using UtilCommon;
using UtilFile.INI;

namespace DirectsellTradeView.Library
{
    /// <summary>
    /// The class is not marked static, but every member is static, so it is used without creating
    /// an instance.
    /// </summary>
    class DirectsellSetInfo
    {
        /// <summary>
        /// 软件初始化金融终端参数
        /// </summary>
        public static void InitDirectsellSetInfo()
        {
            //获取当前登录用户ID
            string curLoginUserID = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            // Builds the per-user path: for user ID 1001, the file is
            // DirectsellModule/Config/1001_DirectsellTradeSet.ini, resolved by
            // EnvironmentUtil.GetFullPath.
            string filePath = EnvironmentUtil.GetFullPath("DirectsellModule/Config/" + curLoginUserID + "_DirectsellTradeSet.ini");
            IniFile myIniFile;
            if (File.Exists(filePath))
            {
                myIniFile = new IniFile(filePath);
            }
            else
            {
                // Without a per-user file, the user reads the shared DirectsellTradeSet.ini in the
                // same folder, as every user without their own file does.
                filePath = EnvironmentUtil.GetFullPath("DirectsellModule/Config/DirectsellTradeSet.ini");
                myIniFile = new IniFile(filePath);
            }

            // Each setting is read as text from its section and key, then converted by a
            // ConvertType method that matches the field's type, with a numeric second argument.
            // The types are short for most settings, int for the two counters, long for one
            // setting and double for one setting.
            DirectsellSetInfo.initGUI = ConvertType.StrToShort(myIniFile.IniReadValue("SystemParameter", "InitGUI"), 0);
            DirectsellSetInfo.orderType = ConvertType.StrToShort(myIniFile.IniReadValue("SystemParameter", "OrderType"), 1);
            DirectsellSetInfo.calculationBuyCount = ConvertType.StrToShort(myIniFile.IniReadValue("SystemParameter", "CalculationBuyCount"), 0);
            DirectsellSetInfo.lockTime = ConvertType.StrToInt(myIniFile.IniReadValue("SystemParameter", "LockTime"), 12);
            DirectsellSetInfo.wrongCount = ConvertType.StrToInt(myIniFile.IniReadValue("SystemParameter", "WrongCount"), 30);
            DirectsellSetInfo.doubleSwith = ConvertType.StrToShort(myIniFile.IniReadValue("SystemParameter", "DoubleSwith"), 0);

            DirectsellSetInfo.useQtyLimit = ConvertType.StrToShort(myIniFile.IniReadValue("PriceQtyStrategy", "UseQtyLimit"), 0);
            // QtyUpperLimit is the only setting converted to long.
            DirectsellSetInfo.qtyUpperLimit = ConvertType.StrToLong(myIniFile.IniReadValue("PriceQtyStrategy", "QtyUpperLimit"), 10000000);
            DirectsellSetInfo.defaultBuyPrice = ConvertType.StrToShort(myIniFile.IniReadValue("PriceQtyStrategy", "DefaultBuyPrice"), 1);
            DirectsellSetInfo.defaultBuyCount = ConvertType.StrToShort(myIniFile.IniReadValue("PriceQtyStrategy", "DefaultBuyCount"), 0);
            DirectsellSetInfo.defaultSellPrice = ConvertType.StrToShort(myIniFile.IniReadValue("PriceQtyStrategy", "DefaultSellPrice"), 1);
            DirectsellSetInfo.defaultSellCount = ConvertType.StrToShort(myIniFile.IniReadValue("PriceQtyStrategy", "DefaultSellCount"), 0);

            // The show-dialog flags in SpeedyStrategy use the IsShowClick values defined at the
            // end of this file.
            DirectsellSetInfo.orderShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "OrderShowDialog"), 0);
            DirectsellSetInfo.orderSuccessShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "OrderSuccessShowDialog"), 0);
            DirectsellSetInfo.orderFailureShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "OrderFailureShowDialog"), 0);
            DirectsellSetInfo.revokeShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "RevokeShowDialog"), 0);
            DirectsellSetInfo.revokeSuccessShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "RevokeSuccessShowDialog"), 0);
            DirectsellSetInfo.revokeFailureShowDialog = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "RevokeFailureShowDialog"), 0);
            DirectsellSetInfo.clickHQFillOrderPrice = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "ClickHQFillOrderPrice"), 0);
            DirectsellSetInfo.tradeReturnYN = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "TradeReturnYN"), 0);
            // PopStay is the only setting converted to double, so fractional values from the file
            // are kept.
            DirectsellSetInfo.popStay = ConvertType.StrToDouble(myIniFile.IniReadValue("SpeedyStrategy", "PopStay"), 5);
            DirectsellSetInfo.setFocusYN = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "SetFocusYN"), 0);
            DirectsellSetInfo.setFocus = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "SetFocus"), 0);
            DirectsellSetInfo.clearOrderInfoYN = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "ClearOrderInfoYN"), 0);
            DirectsellSetInfo.clearOrderInfo = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "ClearOrderInfo"), 0);
            DirectsellSetInfo.closeMode = ConvertType.StrToShort(myIniFile.IniReadValue("SpeedyStrategy", "CloseMode"), 1);

            // The two sound settings are read last, from the SoundStrategy section.
            DirectsellSetInfo.openClose = ConvertType.StrToShort(myIniFile.IniReadValue("SoundStrategy", "OpenClose"), 0);
            DirectsellSetInfo.soundSource = ConvertType.StrToShort(myIniFile.IniReadValue("SoundStrategy", "SoundSource"), 1);
        }
        /// <summary>
        /// 是否打开时执行下单
        /// </summary>
        public static short initGUI = 0;
        /// <summary>
        /// 系统初始化设置-价格类型
        /// </summary>
        public static short orderType = 1;
        /// <summary>
        /// 设置计算委托数量方式
        /// </summary>
        public static short calculationBuyCount = 0;
        /// <summary>
        /// 锁定时长
        /// </summary>
        public static int lockTime = 12;
        /// <summary>
        /// 证券错误次数限制
        /// </summary>
        public static int wrongCount = 30;
        /// <summary>
        /// 单击示时委托价格
        /// </summary>
        public static short doubleSwith = 0;
        /// <summary>
        /// 是否使用委托数量限制
        /// </summary>
        public static short useQtyLimit = 0;
        /// <summary>
        /// 默认委托数量上限
        /// </summary>
        public static long qtyUpperLimit = 1000000;
        /// <summary>
        /// 默认买入委托价格
        /// </summary>
        public static short defaultBuyPrice = 1;
        /// <summary>
        /// 默认买入委托数量
        /// </summary>
        public static short defaultBuyCount = 0;
        /// <summary>
        /// 默认卖出委托价格
        /// </summary>
        public static short defaultSellPrice = 1;
        /// <summary>
        /// 默认卖出委托数量
        /// </summary>
        public static short defaultSellCount = 0;
        /// <summary>
        /// 下单成功是否需要提示窗口
        /// </summary>
        public static short orderShowDialog = 0;
        /// <summary>
        /// 下单成功是否需要提示窗口
        /// </summary>
        public static short orderSuccessShowDialog = 0;
        /// <summary>
        /// 下单失败是否需要提示窗口
        /// </summary>
        public static short orderFailureShowDialog = 0;
        /// <summary>
        /// 撤单成功是否需要提示窗口
        /// </summary>
        public static short revokeShowDialog = 0;
        /// <summary>
        /// 撤单成功是否需要提示窗口
        /// </summary>
        public static short revokeSuccessShowDialog = 0;
        /// <summary>
        /// 撤单失败是否需要提示窗口
        /// </summary>
        public static short revokeFailureShowDialog = 0;
        /// <summary>
        /// 单击行情时委托价格
        /// </summary>
        public static short clickHQFillOrderPrice = 0;
        /// <summary>
        /// 委托后下单界面是否还保留 
        /// </summary>
        public static short tradeReturnYN = 0;
        /// <summary>
        /// 消停时长
        /// </summary>
        public static double popStay = 5;
        /// <summary>
        /// 是否设置焦点
        /// </summary>
        public static short setFocusYN = 0;
        /// <summary>
        /// 设置焦点
        /// </summary>
        public static short setFocus = 0;
        /// <summary>
        /// 是否委托后清空界面
        /// </summary>
        public static short clearOrderInfoYN = 0;
        /// <summary>
        /// 委托后清空哪些界面
        /// </summary>
        public static short clearOrderInfo = 0;
        /// <summary>
        /// 关闭窗口方式
        /// </summary>
        public static short closeMode = 1;
        /// <summary>
        /// 是否打开声音
        /// </summary>
        public static short openClose = 0;
        /// <summary>
        /// 声音来源
        /// </summary>
        public static short soundSource = 0;
    }

    /// <summary>
    /// The value of a "show dialog" setting (OrderShowDialog, RevokeShowDialog ...) that shows it.
    /// </summary>
    enum IsShowClick
    {
        /// <summary>
        /// 0 is the initializer value of every show-dialog field in DirectsellSetInfo, so those
        /// fields start at YES.
        /// </summary>
        YES = 0,
        /// <summary>
        /// Values other than 0 or 1 read from the INI are still stored in the short fields, because
        /// nothing checks them against this enum.
        /// </summary>
        NO = 1
    }
}
