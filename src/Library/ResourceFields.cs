/*
 * Holds the display text, the icon and the images used by the trade views, all as public static
 * fields. SetText fills them in one pass: each string comes from the DirectsellResourceManager of
 * the DirectsellMemoryData singleton, and each image comes from a file under the skin folder given
 * by CommonMemoryData. Most string arrays are lookup tables that callers index with a numeric
 * code, so the position of an entry carries meaning as well as its text. Before SetText has run,
 * the reference fields read here are null.
 */
using System.Drawing;
using System.Data;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using DirectsellService;

namespace DirectsellTradeView.Library
{
    /// <summary>
    /// All members are static, so the class is used without creating an instance, and every reader
    /// in the process sees the same values.
    /// </summary>
    public class ResourceFields
    {
        public static short SystemStatus;
        /// <summary>
        /// Each string array below is a lookup table read by position. Whether index 0 is blank,
        /// and how an index relates to the resource key suffix, differs from array to array and is
        /// fixed by SetText.
        /// </summary>
        public static string[] IsMatch;
        public static string[] DeliveryState;   //交割状态   
        public static string[] WithDrawType;    //提取款种类
        public static string[] BuySell;         //买卖 
        public static string[] OrderState;      //委托单状态
        public static string[] OrderStates;     //申报状态
        public static string[] OrderTransfer;   //触价方向
        public static string[] TransferMode;    //触价模式标志
        public static string[] TimeTransferFlag;//定时触发参数   
        public static string[] TransferFlag;    //触发模式    
        public static string[] BillOrderType;   //挂单种类  
        public static string[] NeutralDirection;//中性挂单方向 
        public static string[] DeliveryDeclareType;//交割申报方式    
        public static string[] DeliveryOrderState;//交割单状态
        public static string[] SettleapplyQueryStatus;//风险控制状态
        public static string[] TradeType;//成交类型
        public static string[] ConditionOrderType;//触发买卖类型
        public static string[] CloseFlags;      //平仓标志
        public static string[] BillTradeTypes;  //挂单成交类型
        public static string[] CloseMode;       //平仓方式
        public static string[] OpenClose;       //开/平
        public static string[] SysStatus;       //系统状态

        //委托受理Are
        public static string[] TrustApplyQueryStatue;   // 申请查询状态
        public static string[] BackPaymentStatus;       // 退款状态
        public static string[] TrustFeePayStatus;       // 支付状态
        public static string[] PurchaseStatus;     // 采购状态
        public static string[] AssignStatus;       // 配货状态  
        public static string[] AssignType;       // 配货类型  
        public static string[] DeliveryStatus;     // 交割状态  
        public static string[] DeliveryIsSelectNo; // 交割是否优选 
        public static string[] TransferStatus;     // 转让状态
        public static string[] ReceiveDeliveryType;//发票领取方式
        public static string[] MatchStatus;        // 撮合状态
        public static string[] MatchStatusBuy;        // 撮合状态
        public static string[] IsTransfer;
        public static string[] ResultStatus;
        
        /// <summary>
        /// Read as a resource object through the resource manager, unlike the three images further
        /// down, which are loaded from the skin folder.
        /// </summary>
        public static Icon IconLabel;
        /// <summary>
        /// Filled from the key "ShowAll". It is separate from SelectAllLabel, which reads its own
        /// "SelectAllLabel" key.
        /// </summary>
        public static string SelectAll;

        /// <summary>
        /// These single captions each come from one key. Several keys differ from the field name,
        /// such as BuySellLabel from "BuySellText", Project from "ProjectL" and CommodityPriceLabel
        /// from "Price", so search by key when changing the text.
        /// </summary>
        public static string CommodityIDLabel;
        public static string CommodityNameLabel;
        public static string CommodityPriceLabel;
        public static string CommodityQtyLabel;
        public static string BuySellLabel;
        public static string ConditionTypeLabel;
        public static string OrderStateLabel;
        public static string SelectAllLabel;
        public static string SelectNoneLabel;
        public static string RevokeSelectedLabel;
        public static string RefreshLabel;
        public static string Totalize;
        public static string Project;
        public static string ProjectVal;
        public static string ShowItems;
        public static string SaveTablePlot;
        public static string DataExport;
        public static string ExportToXLS;
        public static string RefreshError;

        /// <summary>
        /// Lock and Unlock hold the bitmaps returned by FormStyleConfig.ResizeImage with a factor
        /// of 0.8, while OrderRim holds the file as loaded.
        /// </summary>
        public static Image Lock;
        public static Image Unlock;
        public static Image OrderRim;

        /// <summary>
        /// Must run before any view reads these fields, and only once DirectsellMemoryData has its
        /// resource manager and CommonMemoryData has its skin path, because it dereferences both.
        /// The Bitmap constructor throws when an image file cannot be loaded, which stops the
        /// method part way and leaves later fields unset. Calling it again replaces every array and
        /// image with new objects, and references taken earlier keep the old ones.
        /// </summary>
        internal static void SetText()
        {
            // The cast throws InvalidCastException if the "icon" resource holds a non-null object
            // that is not an Icon.
            IconLabel = (Icon)DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetObject("icon");
            // Loaded before any text, so a missing OrderRim.png throws before a single string
            // field is filled. "Image/OrderRim.png" is appended directly to the skin URL, so that
            // URL must already end with a separator.
            OrderRim = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/OrderRim.png");

            SelectAll = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ShowAll");
            // The blank first entry makes IsMatch[code] line up with the key "IsMatch"+code for
            // codes 1 and 2, and code 0 shows no text.
            IsMatch = new string[] { "",
                    DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("IsMatch1"),
                    DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("IsMatch2") };
            // The layout is the same as IsMatch: BuySell[1] holds the "Buy" text, BuySell[2] the
            // "Sell" text and BuySell[0] a blank. A code of 3 or more is out of range and throws
            // IndexOutOfRangeException.
            BuySell = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Buy"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Sell")};
            // Blank at 0, then keys suffixed 1 and 2 at the matching indexes. OrderTransfer and
            // TimeTransferFlag below follow the same pattern.
            DeliveryDeclareType = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryDeclareType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryDeclareType2")
                };
            OrderTransfer = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderTransfer1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderTransfer2")
                };
            TimeTransferFlag = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TimeTransferFlag1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TimeTransferFlag2")
                };
            // There is no blank entry here, and the key suffix equals the index, starting with
            // "NeutralDirection0" at 0.
            NeutralDirection = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("NeutralDirection0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("NeutralDirection1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("NeutralDirection2")
                };
            // A blank comes first, followed by keys suffixed 0 to 2, so each index is one more
            // than its key suffix. For example, TransferFlag[1] is "TransferFlag0" and
            // TransferFlag[3] is "TransferFlag2".
            TransferFlag = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferFlag0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferFlag1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferFlag2")
                };
            // The index equals the key suffix, 0 to 2, with no blank.
            BillOrderType = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillOrderType0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillOrderType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillOrderType2")
                };
            // Five entries: a blank at 0, then codes 1 to 4 map to "TradeType1" through
            // "TradeType4".
            TradeType = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TradeType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TradeType2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TradeType3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TradeType4")
                };
            // A blank at 0, then codes 1 to 4, the same shape as TradeType.
            WithDrawType = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("WithDrawType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("WithDrawType2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("WithDrawType3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("WithDrawType4")
                };
            // Seven entries indexed 0 to 6 with no blank, one for each key suffix.
            DeliveryState = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState4"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState5"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryState6")};
            // Six entries: a blank at 0, then codes 1 to 5 at the matching indexes.
            DeliveryOrderState = new string[]{ 
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryOrderState1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryOrderState2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryOrderState3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryOrderState4"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryOrderState5")
                };
            // There is no blank, and the keys start at 1, so each index is one less than its
            // suffix. Index 0 shows "SettleapplyQueryStatus1" and index 2 shows
            // "SettleapplyQueryStatus3".
            SettleapplyQueryStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SettleapplyQueryStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SettleapplyQueryStatus2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SettleapplyQueryStatus3")
                };
            // A blank at 0, then codes 1 to 4 at the matching indexes.
            TransferMode = new string[]{
                "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferMode1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferMode2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferMode3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferMode4")
                };
            // The index equals the key suffix, 0 to 2, with no blank.
            ConditionOrderType = new string[]{//触发买卖类型
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ConditionOrderType0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ConditionOrderType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ConditionOrderType2")
                };
            // Keys "OrderState01" to "OrderState05" sit at indexes 0 to 4. This key set differs
            // from the one behind OrderStates below and from the single "OrderState" key read for
            // OrderStateLabel.
            OrderState = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState01"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState02"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState03"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState04"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState05")};
            // Five entries from keys 1, 2, 3, 5 and 6, with no key 4, so from index 3 onward the
            // index no longer tracks the suffix. OrderStates[3] is "OrderState5" and
            // OrderStates[4] is "OrderState6".
            OrderStates = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState5"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState6")};
            CommodityIDLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CommodityID");
            CommodityNameLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CommodityName");
            BuySellLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BuySellText");
            ConditionTypeLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ConditionType");
            OrderStateLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("OrderState");
            SelectAllLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SelectAllLabel");
            SelectNoneLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SelectNoneLabel");
            RevokeSelectedLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("RevokeSelectedLabel");
            RefreshLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("RefreshLabel");
            // The index equals the key suffix, 0 to 2, and BillTradeTypes below uses the same
            // layout.
            CloseFlags = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseFlag0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseFlag1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseFlag2")
                };
            BillTradeTypes = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillTradeType0"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillTradeType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BillTradeType2")
                };
            Totalize = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Totalize");
            Project = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ProjectL");
            ProjectVal = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ProjectValL");
            CommodityPriceLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Price");
            CommodityQtyLabel = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Qty");
            // Two entries with no blank: index 0 holds the "Open" text and index 1 the "Close"
            // text.
            OpenClose = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Open"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Close")
                };
            ShowItems = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ShowItems");
            SaveTablePlot = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SaveTablePlot");
            DataExport = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DataExport");
            ExportToXLS = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("ExportToXLS");
            RefreshError = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("RefreshError");
            
            // The keys start at 1 with no blank, so CloseMode[0] is "CloseMode1" and CloseMode[2]
            // is "CloseMode3".
            CloseMode = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseMode1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseMode2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("CloseMode3")
                };
            // Eleven entries, so valid indexes run from 0 to 10, and any other value throws
            // IndexOutOfRangeException.
            SysStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus1"),//0
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus2"),//1
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus3"),//2
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus4"),//3
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus5"),//4
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus6"),//5
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus7"),//6
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus8"),//7
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus9"),//8
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus10"),//9
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SysStatus11")//10
            };

            // From here to MatchStatusBuy, the arrays keep the suffix-minus-one layout of
            // SysStatus, except PurchaseStatus and TransferStatus. Here index 0 is
            // "TrustApplyQueryStatue1" and index 5 is "TrustApplyQueryStatue6".
            TrustApplyQueryStatue = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue4"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue5"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustApplyQueryStatue6")
            };

            // Two entries, with index 0 holding key suffix 1 and index 1 holding key suffix 2.
            BackPaymentStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BackPaymentStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BackPaymentStatus2")
            };

            TrustFeePayStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustFeePayStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TrustFeePayStatus2")
            };

            // Unlike its neighbours, this array has a blank at 0, so PurchaseStatus[code] is the
            // key "PurchaseStatus"+code for codes 1 to 5.
            PurchaseStatus = new string[]{ "",
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("PurchaseStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("PurchaseStatus2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("PurchaseStatus3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("PurchaseStatus4"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("PurchaseStatus5")
            };

            // Two entries at indexes 0 and 1 for keys 1 and 2, and AssignType below has the same
            // shape.
            AssignStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("AssignStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("AssignStatus2")
            };

            AssignType = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("AssignType1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("AssignType2")
            };

            // Three entries at indexes 0 to 2 for keys 1 to 3, and DeliveryIsSelectNo below
            // matches this layout.
            DeliveryStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryStatus2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryStatus3")
            };

            DeliveryIsSelectNo = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryIsSelectNo1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryIsSelectNo2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("DeliveryIsSelectNo3")
            };

            // The keys are listed in the order 1, 3, 2, so TransferStatus[1] shows
            // "TransferStatus3" and TransferStatus[2] shows "TransferStatus2". Reordering these
            // lines changes which code gets which text.
            TransferStatus = new string[]{
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferStatus3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TransferStatus2")};

            // Four entries at indexes 0 to 3 for keys 1 to 4. MatchStatusBuy below is a separate
            // three-entry table built from its own keys.
            MatchStatus = new string[] {
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatus1"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatus2"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatus3"),
                DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatus4")
            };
            MatchStatusBuy = new string[] {
                 DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatusBuy1"),
                 DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatusBuy2"),
                 DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("MatchStatusBuy3")
            };

            // Literal text rather than a resource lookup, so it stays the same whatever the
            // resource manager returns. It holds only indexes 0 and 1.
            ReceiveDeliveryType = new string[]{ "客户", "会员" };
            // These images are loaded last, so a missing Lock.png or Unlock.png throws only after
            // all the text is set, leaving just these images unset. Both bitmaps go through
            // FormStyleConfig.ResizeImage with 0.8 before they are stored.
            Lock = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Lock.png"), 0.8);
            Unlock = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Unlock.png"),0.8);
        }
    }    

}
