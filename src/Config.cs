/*
 * Holds process-wide trading settings in static fields, fills some of them from XML configuration
 * sections, and names the configuration and data files the module uses. InitConfigInfo reads the
 * Trade section of the file at CONFIGPATH plus CONFIGNAME and overwrites the refresh intervals and
 * modlueNO. InitPendingInfo reads the DirectsellHQConfig section of the file at CONFIGPATH plus
 * PENDINGCONGIGNAME and sets isBuyEnable. Fields keep their initializers until one of these
 * methods runs, and a value the file lacks keeps whatever the field held before. The selection
 * fields CommodityID, QTY and GFQ are shared state exposed through alias properties, and Constant
 * supplies file names and keys as compile-time strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UtilFile.XML;
using DirectsellService;

namespace DirectsellTradeView
{
    class Config
    {
        /// <summary>
        /// Refresh intervals in milliseconds; InitConfigInfo replaces each one it finds in the file
        /// with the configured number times 1000, so the file gives seconds and a
        /// TabpageRefreshTime of 20 reproduces this 20000 default.
        /// </summary>
        public static int TabpageRefreshTime = 20000;
        public static int ButtonRefreshTime = 5000;
        public static int HQRefreshTime = 2000;
        public static int SysTimeRefreshTime = 60000;
        public static int FirmInfoRefreshTime = 2000;
        /// <summary>
        /// Declared double unlike its siblings, yet InitConfigInfo truncates the scaled value to
        /// int before storing it, so a value that converts to 2.5 stores 2500 but one that converts
        /// to 0.0025 stores 2.
        /// </summary>
        public static double SysStatusRefreshTime = 60000;
        /// <summary>
        /// This default is in milliseconds, like a value read from the file, which is multiplied by 1000. For
        /// example, a configured 5 becomes 5000, so the unit is the same whether or not the file sets it.
        /// </summary>
        public static int RefreshTime = 5000;
        /// <summary>
        /// Set only from the ModuleNO key in InitConfigInfo; stays null if the key is absent or
        /// reading fails before that key is reached.
        /// </summary>
        public static string modlueNO;

        /// <summary>
        /// Node names separated by ';' and kept as a single string with no trailing separator.
        /// </summary>
        public static string queryNodes = "BuyCommodity;SellCommodity;MarketBuy;MarketSell;LockWarehouse;PreOrderBuy;PreOrderSell;TradeSum;OrderQuery;FirmInfo;CommodityInfo;HoldDetail;HoldSum;Revoked;TradeDetailQuery;TradeOrderQuery;TradeSum;UnTradeOrderQuery;PendingQuery;PendingTradeDetailQuery";
        /// <summary>
        /// Same ';'-separated format as queryNodes.
        /// </summary>
        public static string operatorNodes = "DirectsellDeliveryCommDataQuery;DirectsellDeliveryOrderQuery;CancellationCeiling;TopRecordQuery;DirectsellDeliverySettleapplyQuery;DirectsellGageBillQtyQuery;DeliverySettleapplyAddQuery;SettleApply;DeliveryBilllistQuery;DeliverySettlematchQuery";
        public static int MaxPreCount = 20;

        /// <summary>
        /// Defaults to true; InitPendingInfo leaves it unchanged when the IsBuyEnable key is absent
        /// or the file cannot be read.
        /// </summary>
        public static bool isBuyEnable = true;

        /// <summary>
        /// Shared selected-commodity value; commodityID below is only a property view of this
        /// field, so both names read and write the same storage.
        /// </summary>
        public static string CommodityID;
        public static string commodityID
        {
            get{return CommodityID;}
            set{CommodityID = value;}
        }

        /// <summary>
        /// quantity and allQuantity are two property names over this one field, so setting either
        /// changes what both return.
        /// </summary>
        public static long QTY;
        public static long quantity
        {
            get{return QTY;}
            set{QTY = value;}
        }

        /// <summary>
        /// diDingQty reads and writes this field directly, with no checks.
        /// </summary>
        public static long GFQ;
        public static long diDingQty
        {
            get { return GFQ; }
            set { GFQ = value; }
        }

        /// <summary>
        /// Aliases QTY, not GFQ.
        /// </summary>
        public static long allQuantity
        {
            get { return QTY; }
            set { QTY = value; }
        }
        /// <summary>
        /// 初始化交易配置信息
        /// </summary>
        public static void InitConfigInfo()
        {
            // Everything runs inside one try, so an exception thrown while opening the file,
            // reading the section or converting a value stops the remaining keys: fields set
            // before it keep their new values, later ones keep their previous values, and only a
            // log entry records it.
            try
            {
                Configuration config = new Configuration(Constant.CONFIGPATH + Constant.CONFIGNAME);
                // Each key is checked with Contains before indexing, so an absent key leaves its
                // field untouched.
                Hashtable ht = config.GetSection("Trade");
                if (ht.Contains("TabpageRefreshTime"))
                {
                    // Integer seconds times 1000 in int arithmetic; a configured value above
                    // 2147483 wraps around in C#'s default unchecked context instead of throwing.
                    TabpageRefreshTime = UtilCommon.ConvertType.StrToInt(ht["TabpageRefreshTime"].ToString())*1000;
                }
                if (ht.Contains("ButtonRefreshTime"))
                {
                    ButtonRefreshTime = UtilCommon.ConvertType.StrToInt(ht["ButtonRefreshTime"].ToString()) * 1000;
                }
                if (ht.Contains("HQRefreshTime"))
                {
                    // Converted as double and scaled before the cast, so fractional seconds
                    // survive: a value that converts to 1.5 yields 1500, and the cast then drops
                    // any remaining fraction.
                    HQRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["HQRefreshTime"].ToString()) * 1000);
                }
                if (ht.Contains("SysTimeRefreshTime"))
                {
                    SysTimeRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["SysTimeRefreshTime"].ToString()) * 1000);
                }
                if (ht.Contains("FirmInfoRefreshTime"))
                {
                    FirmInfoRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["FirmInfoRefreshTime"].ToString()) * 1000);
                }
                if (ht.Contains("SysStatusRefreshTime"))
                {
                    SysStatusRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["SysStatusRefreshTime"].ToString()) * 1000);
                }
                if (ht.Contains("RefreshTime"))
                    RefreshTime = UtilCommon.ConvertType.StrToInt(ht["RefreshTime"].ToString())*1000;
                if (ht.Contains("ModuleNO"))
                {
                    // Stored as the raw string, neither trimmed nor converted.
                    modlueNO = ht["ModuleNO"].ToString(); 
                }
            }
            catch (Exception ex)
            {
                // Logs through the shared DirectsellMemoryData instance and does not rethrow, so
                // callers cannot tell from the call whether the file was applied.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("初始化订单交易配置文件出错，错误原因："+ex.Message);
            }
        }

        /// <summary>
        /// 初始化挂单配置信息
        /// </summary>
        public static void InitPendingInfo()
        {
            // Same try-and-log pattern as InitConfigInfo, applied to a separate file and section.
            try
            {
                Configuration config = new Configuration(Constant.CONFIGPATH + Constant.PENDINGCONGIGNAME);
                Hashtable ht = config.GetSection("DirectsellHQConfig");
                if (ht.Contains("IsBuyEnable"))
                {
                    // Only the exact string "1" enables buying; any other present value, such as
                    // "true" or " 1", sets it false.
                    if (ht["IsBuyEnable"].ToString() == "1")
                    {
                        isBuyEnable = true;
                    }
                    else
                    {
                        isBuyEnable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged, and isBuyEnable keeps its earlier value.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("初始化现货购销挂单配置文件出错，错误原因："+ex.Message);
            }
        }
    }

    class KeyValuePair
    {
    }

    class Constant
    {
        public const string TRADEERRORCODE = "DirectsellTrader.xml";
        public const string CONTROLSTYLEXML = "DirectsellControlConfig.xml";
        public const string CONTROLSTYLEXMLALL = "DirectsellControlConfigAll.xml";
        public const string PURCHASEERRORCODE = "DirectsellPurchase.xml";
        public const string DELIVERYERRORCODE = "DirectsellDelivery.xml";
        public const string PREDELEGATEXML = "MEBS_PreDelegate.xml";

        #region 配置信息
        /// <summary>
        /// Relative directory prefix joined directly with CONFIGNAME and PENDINGCONGIGNAME, so it
        /// must keep its trailing slash.
        /// </summary>
        public const string CONFIGPATH = "DirectsellModule/Config/";//文件路径
        public const string PENDINGCONGIGNAME = "DirectsellHQConfig.xml";//行情控制挂单
        public const string CONFIGNAME = "DirectsellTradeConfig.xml";//交易配置文件名
        /// <summary>
        /// This path and MEBSINIPATH repeat the CONFIGPATH prefix literally, so changing CONFIGPATH
        /// does not move them.
        /// </summary>
        public const string SETINIPATH = "DirectsellModule/Config/DirectsellTradeSet.ini";
        public const string MEBSINIPATH = "DirectsellModule/Config/DirectsellItems/";

        #endregion 配置信息

        #region 文件名
        //协议信息文件名
        //委托协议
        public const string MEBS_TRUSTPLAN_NAME = "DirectsellTrustplanQuery.ini";
        /// <summary>
        /// Like most pairs below, the key is the file name without its .ini extension.
        /// </summary>
        public const string MEBS_TRUSTPLAN_KEY = "DirectsellTrustplanQuery";

        public const string MEBS_TRUSTAPPLY_NAME = "DirectsellTrustapplyQuery.ini";
        public const string MEBS_TRUSTAPPLY_KEY = "DirectsellTrustapplyQuery";

        //本地存储提单信息
        public const string MEBS_BILLINFO_NAME = "DirectsellBillInfo.ini";
        public const string MEBS_BILLINFO_KEY = "DirectsellBillInfo";

        //计时行情
        public const string MEBS_DELIVERYHQ_NAME = "DirectsellDeliveryHQ.ini";
        public const string MEBS_DELIVERYHQ_KEY = "DirectsellDeliveryHQ";

        //本地更新权证余额信息
        public const string MEBS_GAGEBILLQTY_NAME = "DirectsellGagebillqty.ini";
        public const string MEBS_GAGEBILLQTY_KEY = "DirectsellGagebillqty";

        //订购单查询
        public const string MEBS_PURCHASEORDERQUERY_NAME = "DirectsellPurchaseorderQuery.ini";
        public const string MEBS_PURCHASEORDERQUERY_KEY = "DirectsellPurchaseorderQuery";

        //订购成交单
        public const string MEBS_PURCHASETRADEQUERY_NAME = "DirectsellPurchasetradeQuery.ini";
        public const string MEBS_PURCHASETRADEQUERY_KEY = "DirectsellPurchasetradeQuery";

        //比价挂牌查询
        public const string MEBS_RATIOASSIGNQUERY_NAME = "DirectsellratioassignQuery.ini";
        public const string MEBS_RATIOASSIGNQUERY_KEY = "DirectsellratioassignQuery";

        //比价成交单
        public const string MEBS_RATIOTRADEQUERY_NAME = "DirectsellRadiotradeQuery.ini";
        public const string MEBS_RATIOTRADEQUERY_KEY = "DirectsellRadiotradeQuery";

        //特殊挂牌商品
        public const string MEBS_PECASSIGNORDERQUERY_NAME = "DirectsellSpecassignOrderQuery.ini";
        public const string MEBS_PECASSIGNORDERQUERY_KEY = "DirectsellSpecassignOrderQuery";

        //特殊成交单
        public const string MEBS_PECASSIGNTRADEQUERY_NAME = "DirectsellSpecassignTradeQuery.ini";
        public const string MEBS_PECASSIGNTRADEQUERY_KEY = "DirectsellSpecassignTradeQuery";

        public const string REMEBS_COMMODITYQUERY_NAME = "RemebsCommodityQuery.ini";
        public const string REMEBS_COMMODITYQUERY_KEY = "RemebsCommodityQuery";

        public const string REMEBS_APPLYQUERY_NAME = "RemebsApplyQuery.ini";
        public const string REMEBS_APPLYQUERY_KEY = "RemebsApplyQuery";

        public const string REMEBS_TRADEQUERY_NAME = "RemebsTradeQuery.ini";
        public const string REMEBS_TRADEQUERY_KEY = "RemebsTradeQuery";

        public const string MEBS_DELIVERYQUERY_NAME = "DirectsellDeliveryOrder.ini";
        public const string MEBS_DELIVERYQUERY_KEY = "DirectsellDeliveryOrder";

        public const string MEBS_TOPRECORDQUERY_NAME = "TopRecordQuery.ini";
        public const string MEBS_TOPRECORDQUERY_KEY = "TopRecordQuery";

        /// <summary>
        /// Uses the same file name as MEBS_DELIVERYQUERY_NAME while its key differs, so both
        /// constants name one file.
        /// </summary>
        public const string MEBS_TRANSFERQUERY_NAME = "DirectsellDeliveryOrder.ini";
        public const string MEBS_TRANSFERQUERY_KEY = "DirectsellTransferQuery";

        #region new命名
        public const string HOLDNAME = "DirectsellHoldSum.ini";
        public const string HOLDKEY = "DirectsellHoldSum";

        public const string TRADENAME = "DirectsellTradeSum.ini";
        public const string TRADEKEY = "DirectsellTradeSum";

        public const string TRADEMAXNAME = "DirectsellTradeSumMax.ini";
        public const string TRADEMAXKEY = "DirectsellTradeSumMax";

        public const string TRADEDETAILNAME = "DirectsellTradeDetail.ini";
        public const string TRADEDETAILKEY = "DirectsellTradeDetail";

        public const string HOLDDETAILNAME = "DirectsellHoldDetail.ini";
        public const string HOLDDETAILKEY = "DirectsellHoldDetail";

        public const string ORDERNAME = "DirectsellOrderQuery.ini";
        public const string PREORDERNAME = "DirectsellPreDelegate.ini";

        public const string ORDERKEY = "DirectsellOrderQuery";
        public const string PREORDERKEY = "DirectsellPreDelegate";

        public const string CONDITION_ORDER_NAME = "ConditionOrder.ini";
        public const string CONDITION_ORDER = "ConditionOrder";

        public const string FIRMNAME = "DirectsellFirmInfo.ini";
        public const string FIRMKEY = "DirectsellFirmInfo";
        #endregion new命名

        public const string PENGINHQUERYKEY = "PendingQuery";
        public const string PENGINHQUERYNAME = "PendingQuery.ini";

        public const string TRADEDETAILNAMEALL = "TradeDetailAll.ini";//查询除订购挂牌外的所有商品结构数据
        public const string PENDINGTRADEDETAILNAME = "PendingTradeDetail.ini";
        public const string PENDINGTRADEDETAILNAMEALL = "PendingTradeDetailAll.ini";
        public const string CommodityName = "DirectsellCommodityInfo.ini";
        public const string CommodityKey = "DirectsellCommodityInfo";

        public const string REVOKEDKEY = "DirectsellRevoked";
        public const string REVOKEDNAME = "DirectsellRevoked.ini";

        public const string TRADEORDERKEY = "DirectsellTradeOrder";
        public const string TRADEORDERNAME = "DirectsellTradeOrder.ini";

        public const string UNTRADEORDERKEY = "DirectsellUnTradeOrder";
        public const string UNTRADEORDERNAME = "DirectsellUnTradeOrder.ini";


        public const string MEBSORDERDLVRPROPNAME = "Directsellorderdlvrprop.ini";
        public const string MEBSORDERDLVRPROPKEY = "Directsellorderdlvrprop";


        public const string BILLLISTNAME = "DeliveryBilllistQuery.ini";
        public const string BILLLISTKEY = "DeliveryBilllistQuery";

        public const string DELIVERYSETTLEAPPLYQUERYNAME = "DirectsellDeliverySettleapplyQuery.ini";
        public const string DELIVERYSETTLEAPPLYQUERYKEY = "DirectsellDeliverySettleapplyQuery";

        //交割配对单查询 
        public const string MEBS_DELIVERYSETTLEMATCHQUERY_NAME = "DeliverySettlematchQuery.ini";
        public const string MEBS_DELIVERYSETTLEMATCHQUERY_KEY = "DeliverySettlematchQuery";
        #endregion 文件名

        public const int FIRMINFOL_WIDTH = 120;
        public const int FIRMINFOR_WIDTH = 100;
        public const int INVESTORL_WIDTH = 50;
        public const int INVESTORR_WIDTH = 120;

        public const string COMMODITYID = "";
        /// <summary>
        /// A compile-time constant separate from the mutable Config.QTY despite the shared name.
        /// </summary>
        public const long QTY = -1;
    }
}
