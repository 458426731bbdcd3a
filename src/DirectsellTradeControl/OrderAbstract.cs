/*
 * Provides the shared order-entry base for trading controls: it sends orders, deposit-lock and
 * unlock requests, and stores pending orders in a per-user XML file. Each service call runs
 * asynchronously. The service calls a private callback, which uses the host's synchronization
 * context to run a virtual Get* handler that shows the result and refreshes the host's query tabs.
 * Commodity lookups, trade-mode selection and a letter-based filter for combo box items all read
 * the commodityInfoList dictionary. Static fields are shared by every instance: IsTransferHoldNo
 * is set by Order and read later by GetOrderData, and the pre-order XML objects are set by
 * PreOrder and then used by AddEmbeddedOrder.
 */
using DirectsellProtocol.Zenvovel.VO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.OperateDialogForm;
using DirectsellTradeView.VO;
using OwnDrawControl.Zenvovel.Control;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon;
using SYSCommon.Library;
using UtilFile.XML;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DirectsellTradeView.DirectsellTradeControl
{
	/// <summary>
	/// Base user control whose subclasses fill commodityInfoList and set mebsTrade before any
	/// request is made, because every result handler works through mebsTrade.
	/// </summary>
	public class OrderAbstract : UserControl
	{
		/// <summary>
		/// Host window providing the synchronization context, the named query tabs, the pre-order
		/// list and the status bar; the callbacks below dereference it with no null check.
		/// </summary>
		internal DirectsellTrade mebsTrade;

		/// <summary>
		/// Static, so all instances share the last per-user pre-order file opened by PreOrder;
		/// AddEmbeddedOrder writes through it.
		/// </summary>
		public static XmlDataSet XmlPreDelegate = null;

		/// <summary>
		/// Set by Order from the condition's TransferMode and read later in GetOrderData, so a
		/// second order placed before the first reply arrives replaces the value the first reply
		/// sees.
		/// </summary>
		public static bool IsTransferHoldNo = false;

		/// <summary>
		/// Dataset loaded from XmlPreDelegate; table 1, row 0, column 0 holds the running pre-order
		/// ID counter.
		/// </summary>
		public static DataSet dsPreDelegate = null;

		protected static Dictionary<string, List<Label>> labelDic = new Dictionary<string, List<Label>>();

		internal UserSet set;

		internal CommDataQueryService refreshHQService;

		internal OrderService orderService;

		internal LockHoldRecordService lockHoldRecordService;

		internal UnlockHoldRecordService unlockHoldRecordService;

		/// <summary>
		/// Created eagerly, unlike the other services, which are created on first use.
		/// </summary>
		internal OrderBuySellQtyQueryService orderBuySellQtyQueryService = new OrderBuySellQtyQueryService();

		/// <summary>
		/// Commodity data keyed by commodity ID; every lookup, mode and quantity method in this
		/// class reads it.
		/// </summary>
		internal Dictionary<string, CommodityResultCollectionVO> commodityInfoList = new Dictionary<string, CommodityResultCollectionVO>();

		internal OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lbmain;

		protected string minPriceMove = "1";

		private IContainer components;

		/// <summary>
		/// InitializeComponent runs first so the base layout exists before the drop-down list is
		/// configured.
		/// </summary>
		public OrderAbstract()
		{
			this.InitializeComponent();
			// A hidden 80-pixel list (four 20-pixel rows) styled like the combo boxes; it is not
			// added to Controls here.
			this.lbmain = new OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox();
			this.lbmain.Height = 80;
			this.lbmain.ItemHeight = 20;
			this.lbmain.BorderStyle = BorderStyle.None;
			this.lbmain.BackColor = SysColors.CboBaseColor;
			this.lbmain.ForeColor = SysColors.ForeColor;
			this.lbmain.Font = FormStyleConfig.QueryFont;
			DataGridViewCommon.SetScrollVStyle(this.lbmain);
			this.lbmain.Visible = false;
		}

		public void HandleAfterLoad()
		{
		}

		/// <summary>
		/// Runs the quantity query synchronously with the condition's side, commodity, order type
		/// and price. It returns null on no reply, a missing result or a negative RetCode, so a
		/// RetCode of 0 is still handed back as a response.
		/// </summary>
		public OrderBuySellQtyQueryResponseVO GetLargestTradeNum(CommodityResultCollectionVO commodityInfo, OrderConditionVO condition)
		{
			OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO = new OrderBuySellQtyQueryConditionVO();
			orderBuySellQtyQueryConditionVO.BuySell = condition.BuySell;
			orderBuySellQtyQueryConditionVO.CommodityID = condition.CommodityID;
			orderBuySellQtyQueryConditionVO.OrderTransfer = condition.OrderTransfer;
			orderBuySellQtyQueryConditionVO.Price = condition.Price;
			OrderBuySellQtyQueryResponseVO result = this.orderBuySellQtyQueryService.OrderBuySellQtyQuerySync(orderBuySellQtyQueryConditionVO);
			if (result == null || result.Result == null || result.Result.RetCode < 0L)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Asks the user to confirm, then starts the lock request; LockUpCallback receives the
		/// reply object, or null on timeout.
		/// </summary>
		protected void LockUp(LockHoldRecordRequestVO req)
		{
			if (MyMessageBox.Show("您确定要订金优化吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel) == DialogResult.OK)
			{
				WaitCallback state = new WaitCallback(this.LockUpCallback);
				if (this.lockHoldRecordService == null)
				{
					this.lockHoldRecordService = new LockHoldRecordService();
				}
				this.lockHoldRecordService.LockHoldRecordByAsync(req, state);
			}
		}

		/// <summary>
		/// The service invokes this when the reply arrives. Send runs GetLockUpData on the host's
		/// context and blocks until it returns, and any exception from it is swallowed here.
		/// </summary>
		private void LockUpCallback(object o)
		{
			try
			{
				SendOrPostCallback d = new SendOrPostCallback(this.GetLockUpData);
				this.mebsTrade.synchronizationContest.Send(d, o);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Null means no reply. Only a RetCode above zero counts as success, which flags the
		/// HoldSum tab to retry its query and refreshes the current tab; zero or negative shows the
		/// server message.
		/// </summary>
		protected virtual void GetLockUpData(object o)
		{
			LockHoldRecordResponseVO lockHoldRecordResponseVO = o as LockHoldRecordResponseVO;
			if (lockHoldRecordResponseVO == null)
			{
				MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else if (lockHoldRecordResponseVO.Result.RetCode > 0L)
			{
				MyMessageBox.Show("订金优化成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
				this.mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
				this.mebsTrade.dataOrderQueryWindows[this.mebsTrade.GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
			}
			else
			{
				MyMessageBox.Show(lockHoldRecordResponseVO.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
		}

		/// <summary>
		/// Same confirm-then-async flow as LockUp, but with the unlock service and
		/// ReleaseWarehouseCallback.
		/// </summary>
		protected void ReleaseWarehouse(UnlockHoldRecordRequestVO req)
		{
			if (MyMessageBox.Show("您确定要解锁吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel) == DialogResult.OK)
			{
				WaitCallback state = new WaitCallback(this.ReleaseWarehouseCallback);
				if (this.unlockHoldRecordService == null)
				{
					this.unlockHoldRecordService = new UnlockHoldRecordService();
				}
				this.unlockHoldRecordService.UnlockHoldRecordByAsync(req, state);
			}
		}

		private void ReleaseWarehouseCallback(object o)
		{
			try
			{
				SendOrPostCallback d = new SendOrPostCallback(this.GetReleaseWarehouse);
				this.mebsTrade.synchronizationContest.Send(d, o);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same result rules as GetLockUpData: null reply is a timeout, RetCode above zero is
		/// success followed by a HoldSum retry and a current-tab refresh, otherwise the server
		/// message.
		/// </summary>
		protected virtual void GetReleaseWarehouse(object o)
		{
			UnlockHoldRecordResponseVO unlockHoldRecordResponseVO = o as UnlockHoldRecordResponseVO;
			if (unlockHoldRecordResponseVO == null)
			{
				MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else if (unlockHoldRecordResponseVO.Result.RetCode > 0L)
			{
				MyMessageBox.Show("解锁成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
				this.mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
				this.mebsTrade.dataOrderQueryWindows[this.mebsTrade.GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
			}
			else
			{
				MyMessageBox.Show(unlockHoldRecordResponseVO.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
		}

		/// <summary>
		/// TransferMode 4 marks the order as a transfer by hold number; that flag changes the
		/// confirmation text here and the refresh steps in GetOrderData.
		/// </summary>
		protected void Order(OrderConditionVO orderCondition)
		{
			if (orderCondition.TransferMode == 4)
			{
				OrderAbstract.IsTransferHoldNo = true;
			}
			else
			{
				OrderAbstract.IsTransferHoldNo = false;
			}
			// A orderShowDialog of 0 means confirm before sending; any other value sends at once.
			if (DirectsellSetInfo.orderShowDialog == 0)
			{
				OrderInfo messageInfo = new OrderInfo
				{
					commodityID = orderCondition.CommodityID,
					orderPrice = orderCondition.Price.ToString()
				};
				if (OrderAbstract.IsTransferHoldNo)
				{
					// A hold-number transfer shows quantity 0 in the confirmation rather than the
					// condition's Quantity.
					messageInfo.orderQty = "0";
				}
				else
				{
					messageInfo.orderQty = orderCondition.Quantity.ToString();
				}
				// BuySell and OrderTransfer are used directly as indexes into the resource arrays,
				// so they must be within those arrays' bounds.
				messageInfo.buySell = ResourceFields.BuySell[(int)orderCondition.BuySell].ToString();
				messageInfo.orderType = ResourceFields.OrderTransfer[(int)orderCondition.OrderTransfer].ToString();
				OrderMessageFrm orderMessageFrm = new OrderMessageFrm(messageInfo);
				// Only an explicit No cancels; any other dialog result continues to the send.
				if (orderMessageFrm.ShowDialog() == DialogResult.No)
				{
					return;
				}
			}
			WaitCallback state = new WaitCallback(this.OrderCallback);
			if (this.orderService == null)
			{
				this.orderService = new OrderService();
			}
			this.orderService.OrderByAsync(orderCondition, state);
		}

		private void OrderCallback(object o)
		{
			try
			{
				SendOrPostCallback d = new SendOrPostCallback(this.GetOrderData);
				this.mebsTrade.synchronizationContest.Send(d, o);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// On success, the unfilled-order and firm tabs refresh at once, the order tab is marked to
		/// refresh its memory data, and both hold tabs are marked to retry. Then the current tab
		/// refreshes, and OrderQuery refreshes again when it is not current or when the order was a
		/// hold-number transfer. Each key must exist in dataOrderQueryWindows, or the indexer
		/// throws.
		/// </summary>
		protected virtual void GetOrderData(object o)
		{
			OrderResponseVO orderResponseVO = o as OrderResponseVO;
			if (orderResponseVO == null)
			{
				MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else if (orderResponseVO.Result.RetCode > 0L)
			{
				if (DirectsellSetInfo.orderShowDialog == 0)
				{
					MyMessageBox.Show("下单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
				}
				else
				{
					this.mebsTrade.SetStateInfo(string.Format("下单成功", new object[0]), SysColors.ForeColor);
				}
				this.mebsTrade.dataOrderQueryWindows["UnTradeOrderQuery"].RefreshData(0.0, false);
				this.mebsTrade.dataOrderQueryWindows["FirmInfo"].RefreshData(0.0, false);
				this.mebsTrade.dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;
				this.mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
				this.mebsTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
				this.mebsTrade.dataOrderQueryWindows[this.mebsTrade.GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
				if (this.mebsTrade.GetCurrentNodeName() != "OrderQuery")
				{
					this.mebsTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(0.0, false);
				}
				if (OrderAbstract.IsTransferHoldNo)
				{
					this.mebsTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(0.0, false);
				}
			}
			else if (DirectsellSetInfo.orderShowDialog == 0)
			{
				MyMessageBox.Show(orderResponseVO.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else
			{
				this.mebsTrade.SetStateInfo(orderResponseVO.Result.RetMessage.ToString(), SysColors.ErrorColor);
			}
		}

		/// <summary>
		/// Saves an order to the per-user XML list instead of sending it, refused once the host's
		/// pre-order list reports isMax.
		/// </summary>
		protected void PreOrder(OrderConditionVO orderCondition)
		{
			if (this.mebsTrade.preOrder.isMax)
			{
				MyMessageBox.Show(string.Format("预埋单数不能超过{0}条", Config.MaxPreCount), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
			}
			else
			{
				// Passes the shared template path and a per-user path built from CurUserID, before
				// that per-user file is opened below.
				new XmlDataSet("DirectsellModule/Config/MEBS_PreDelegate.xml").WriteNewXml("DirectsellModule/Config/MEBS_PreDelegate.xml", "DirectsellModule/Config/" + CommonMemoryData.GetInstance().CurUserID + "MEBS_PreDelegate.xml");
				// Column names and the values built below are parallel arrays of eleven entries;
				// their order must match.
				string[] columns = new string[]
				{
					"PreDelegateID",
					"CommodityID",
					"CommodityName",
					"BuySellText",
					"OrderTransfer",
					"OrderPrice",
					"OrderQuantity",
					"TransferMode",
					"TransferPrice",
					"TransferHoldNO",
					"TimeTransferMode"
				};
				OrderAbstract.XmlPreDelegate = new XmlDataSet("DirectsellModule/Config/" + CommonMemoryData.GetInstance().CurUserID + "MEBS_PreDelegate.xml");
				OrderAbstract.dsPreDelegate = OrderAbstract.XmlPreDelegate.GetDataSetByXml();
				// The new ID is the stored counter plus one (a counter of 7 gives ID 8), and it is
				// written back before the row is added. A cancelled confirmation therefore still
				// uses up the number.
				int preDelegateID = int.Parse(OrderAbstract.dsPreDelegate.Tables[1].Rows[0][0].ToString()) + 1;
				OrderAbstract.XmlPreDelegate.UpDateXmlCounter(preDelegateID);
				string commodityID = orderCondition.CommodityID;
				// Resolved through GetCommodityInfoByID, so the name is found only for commodities
				// whose status is 0 or 1.
				string commodityName = this.GetCommodityInfoByID(commodityID).CommodityName;
				short buySell = orderCondition.BuySell;
				short orderTransfer = orderCondition.OrderTransfer;
				short transferMode = orderCondition.TransferMode;
				string price = orderCondition.Price.ToString();
				string quantity = orderCondition.Quantity.ToString();
				string transferPrice = orderCondition.TransferPrice.ToString();
				string transferHoldNO = orderCondition.TransferHoldNO;
				short timeTransferMode = orderCondition.TimeTransferMode;
				string[] columnValue = new string[]
				{
					preDelegateID.ToString(),
					commodityID,
					commodityName,
					ResourceFields.BuySell[(int)buySell],
					ResourceFields.OrderTransfer[(int)orderTransfer],
					price,
					quantity,
					ResourceFields.TransferMode[(int)transferMode],
					transferPrice,
					transferHoldNO,
					timeTransferMode.ToString()
				};
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(string.Format("{0}：{1}", ResourceFields.CommodityIDLabel, orderCondition.CommodityID));
				stringBuilder.Append("\r\n\r\n");
				stringBuilder.Append(string.Format("{0}：{1}", ResourceFields.CommodityPriceLabel, orderCondition.Price));
				stringBuilder.Append("\r\n\r\n");
				stringBuilder.Append(string.Format("{0}：{1}", ResourceFields.CommodityQtyLabel, orderCondition.Quantity));
				stringBuilder.Append("\r\n\r\n");
				stringBuilder.Append(string.Format("{0}：{1}", ResourceFields.BuySellLabel, ResourceFields.BuySell[(int)buySell]));
				stringBuilder.Append("\r\n\r\n");
				stringBuilder.Append(string.Format("{0}：{1}", "订立/转让", ResourceFields.OrderTransfer[(int)orderTransfer]));
				stringBuilder.Append("\r\n\r\n");
				stringBuilder.Append("您是否确定以上预埋单信息？");
				string messageStr = stringBuilder.ToString();
				// With confirmation on, the row is added only after OK; with it off, it is added
				// without asking.
				if (DirectsellSetInfo.orderShowDialog == 0)
				{
					MyMessageBox myMessageBox = new MyMessageBox(messageStr, "预埋单信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel);
					if (buySell == 1)
					{
						myMessageBox.TextColor = Color.Red;
					}
					else
					{
						myMessageBox.TextColor = Color.FromArgb(0, 255, 0);
					}
					if (MyMessageBox.Show(messageStr, "预埋单信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel) == DialogResult.OK)
					{
						this.AddEmbeddedOrder(columns, columnValue);
					}
				}
				else
				{
					this.AddEmbeddedOrder(columns, columnValue);
				}
			}
		}

		/// <summary>
		/// WriteXmlByDataSet reports success as the string "true". On success the host's pre-order
		/// list is queried again; on failure the list stays as it was.
		/// </summary>
		private void AddEmbeddedOrder(string[] Columns, string[] ColumnValue)
		{
			if (OrderAbstract.XmlPreDelegate.WriteXmlByDataSet(Columns, ColumnValue).Equals("true"))
			{
				// Success and failure notices follow their own settings, orderSuccessShowDialog
				// and orderFailureShowDialog, not orderShowDialog.
				if (DirectsellSetInfo.orderSuccessShowDialog == 0)
				{
					MyMessageBox.Show("添加预埋挂单成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
				}
				else
				{
					this.mebsTrade.SetStateInfo("添加预埋挂单成功！", SysColors.ForeColor);
				}
				this.mebsTrade.preOrder.PreOrderQuery();
			}
			else if (DirectsellSetInfo.orderFailureShowDialog == 0)
			{
				MyMessageBox.Show("添加预埋挂单失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else
			{
				this.mebsTrade.SetStateInfo("添加预埋挂单失败！", SysColors.ForeColor);
			}
		}

		/// <summary>
		/// Scans the whole dictionary instead of indexing by key, so it can also require
		/// CommodityStatus 0 or 1. A missing ID or any other status returns null.
		/// </summary>
		protected internal CommodityResultCollectionVO GetCommodityInfoByID(string commodityID)
		{
			CommodityResultCollectionVO result = null;
			foreach (KeyValuePair<string, CommodityResultCollectionVO> current in this.commodityInfoList)
			{
				if (current.Key.Equals(commodityID) && (current.Value.CommodityStatus == 0 || current.Value.CommodityStatus == 1))
				{
					result = current.Value;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when the commodity is unknown. Otherwise the result depends on the stored
		/// TradeMode and whether the ID is in the direct-firm list: "3" in the list or "4" not in
		/// it gives 3; "3" not in it or "4" in it gives 4; "1" or "2" gives that number unless the
		/// ID is listed, which gives 0. Any other mode gives 0.
		/// </summary>
		protected int GetCurrentTradeMode(string commodityesID)
		{
			int result = 0;
			if (this.commodityInfoList.ContainsKey(commodityesID))
			{
				string tradeMode = this.commodityInfoList[commodityesID].TradeMode.ToString();
				bool isDirectfirmCommodity = false;
				// A null or empty collection leaves isDirectfirmCommodity false, which is the same
				// as the commodity not being listed.
				object directfirmCommodityCollection = DirectfirmCommodityCollectionHandle.GetDirectfirmCommodityCollection();
				if (directfirmCommodityCollection != null)
				{
					List<DirectfirmCommodityResultCollectionVO> list = directfirmCommodityCollection as List<DirectfirmCommodityResultCollectionVO>;
					if (list != null && list.Count > 0)
					{
						for (int i = 0; i < list.Count; i++)
						{
							// The loop stops at the first match, so isDirectfirmCommodity is true only when the
							// ID is present in the list.
							if (list[i].CommodityID == commodityesID)
							{
								isDirectfirmCommodity = true;
								break;
							}
							isDirectfirmCommodity = false;
						}
					}
				}
				if ((tradeMode == "3" && isDirectfirmCommodity) || (tradeMode == "4" && !isDirectfirmCommodity))
				{
					result = 3;
				}
				else if ((!isDirectfirmCommodity && tradeMode == "3") || (tradeMode == "4" && isDirectfirmCommodity))
				{
					result = 4;
				}
				else if (tradeMode == "1")
				{
					result = 1;
					if (isDirectfirmCommodity)
					{
						result = 0;
					}
				}
				else if (tradeMode == "2")
				{
					result = 2;
					if (isDirectfirmCommodity)
					{
						result = 0;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the first entry whose name matches exactly, in dictionary enumeration order,
		/// with no status filter; null if none.
		/// </summary>
		protected CommodityResultCollectionVO GetCommodityInfoByName(string commodityName)
		{
			CommodityResultCollectionVO result = null;
			foreach (KeyValuePair<string, CommodityResultCollectionVO> current in this.commodityInfoList)
			{
				if (current.Value.CommodityName.Equals(commodityName))
				{
					result = current.Value;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Sends nothing on the first link or when the host is not linked to the quote window. The
		/// message body joins MarketID, modlueNO, an underscore and the commodity ID.
		/// </summary>
		protected void SendHQRequest(bool isFirstLink, string commodityID)
		{
			if (!isFirstLink && this.mebsTrade.linkWithHQ)
			{
				UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new UtilSendMessage.SendMessage.MessageInfoVO
				{
					SendFormName = UtilSendMessage.Enum.EFormName.DirectableOrder,
					FormName = UtilSendMessage.Enum.EFormName.OTCDealQuery,
					MessageFormat = UtilSendMessage.Enum.EMessageFormat.Text,
					MessageType = 1027,
					MessageContent = CommonMemoryData.GetInstance().MarketID + Config.modlueNO + "_" + commodityID
				});
			}
		}

		/// <summary>
		/// Takes object so it can serve as a callback argument. The queried response, which may be
		/// null, goes to SetNum for subclasses to display.
		/// </summary>
		protected void GetQty(object o)
		{
			OrderConditionVO orderConditionVO = o as OrderConditionVO;
			CommodityResultCollectionVO commodityInfo = this.GetCommodityInfoByID(orderConditionVO.CommodityID);
			this.SetNum(this.GetLargestTradeNum(commodityInfo, orderConditionVO));
		}

		/// <summary>
		/// Empty here; subclasses override it to show the maximum quantity.
		/// </summary>
		protected virtual void SetNum(object num)
		{
		}

		/// <summary>
		/// Keeps an item if id appears in its raw text or in its letter form from GetPinYin, then
		/// sorts the matches. Converted characters are lowercase and Contains is case-sensitive, so
		/// an uppercase id matches only the raw text.
		/// </summary>
		internal List<string> GetFilterList(string id, ComboBox cbo)
		{
			List<string> list = new List<string>();
			foreach (string text in cbo.Items)
			{
				if (this.GetPinYin(text).Contains(id) || text.Contains(id))
				{
					list.Add(text);
				}
			}
			list.Sort();
			return list;
		}

		/// <summary>
		/// Characters up to U+00FF are copied unchanged and every other character becomes one
		/// letter from Convert, so the result has the same length as the input. Any exception is
		/// logged and the whole name becomes an empty string.
		/// </summary>
		internal string GetPinYin(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return string.Empty;
			}
			try
			{
				string text = string.Empty;
				char[] array = name.ToCharArray();
				for (int i = 0; i < array.Length; i++)
				{
					char c = array[i];
					if (c <= '\u00ff' && c >= '\0')
					{
						text += c.ToString();
					}
					else
					{
						text += this.Convert(c);
					}
				}
				return text;
			}
			catch (Exception)
			{
				DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取商品名称模糊查询出错");
			}
			return string.Empty;
		}

		/// <summary>
		/// Encodes the character as GB2312 and combines its two bytes as high*256+low. For example,
		/// bytes 0xB0 and 0xA1 give 176*256+161 = 45217, which is in the first range and returns
		/// 'a'. Values outside every range, including the gaps between them, return '\0'.
		/// </summary>
		private char Convert(char source)
		{
			byte[] bytes = Encoding.Unicode.GetBytes(new char[]
			{
				source
			});
			byte[] bytes2 = Encoding.Convert(Encoding.Unicode, Encoding.GetEncoding("GB2312"), bytes);
			// If the conversion yields fewer than two bytes, the next index throws, and
			// GetPinYin's catch turns the whole name into an empty string.
			int num = (int)bytes2[0] << 8;
			num += (int)bytes2[1];
			if (this.In(45217, 45252, num))
			{
				return 'a';
			}
			if (this.In(45253, 45760, num))
			{
				return 'b';
			}
			if (this.In(45761, 46317, num))
			{
				return 'c';
			}
			if (this.In(46318, 46825, num))
			{
				return 'd';
			}
			if (this.In(46826, 47009, num))
			{
				return 'e';
			}
			if (this.In(47010, 47296, num))
			{
				return 'f';
			}
			if (this.In(47297, 47613, num))
			{
				return 'g';
			}
			if (this.In(47614, 48118, num))
			{
				return 'h';
			}
			if (this.In(48119, 49061, num))
			{
				return 'j';
			}
			if (this.In(49062, 49323, num))
			{
				return 'k';
			}
			if (this.In(49324, 49895, num))
			{
				return 'l';
			}
			if (this.In(49896, 50370, num))
			{
				return 'm';
			}
			if (this.In(50371, 50613, num))
			{
				return 'n';
			}
			if (this.In(50614, 50621, num))
			{
				return 'o';
			}
			if (this.In(50622, 50905, num))
			{
				return 'p';
			}
			if (this.In(50906, 51386, num))
			{
				return 'q';
			}
			if (this.In(51387, 51445, num))
			{
				return 'r';
			}
			if (this.In(51446, 52208, num))
			{
				return 's';
			}
			if (this.In(52218, 52697, num))
			{
				return 't';
			}
			if (this.In(52698, 52979, num))
			{
				return 'w';
			}
			if (this.In(52980, 53640, num))
			{
				return 'x';
			}
			if (this.In(53689, 54480, num))
			{
				return 'y';
			}
			if (this.In(54481, 55289, num))
			{
				return 'z';
			}
			return '\0';
		}

		/// <summary>
		/// Both bounds are inclusive, so Lp and Hp themselves are in range.
		/// </summary>
		private bool In(int Lp, int Hp, int Value)
		{
			return Value <= Hp && Value >= Lp;
		}

		/// <summary>
		/// Maps full-width digits zero through eight to their ASCII digits; any other character,
		/// the full-width nine included, falls through to '9'.
		/// </summary>
		protected char ChangeKeyChar(char keyChar)
		{
			char result;
			switch (keyChar)
			{
			case '０':
				result = '0';
				return result;
			case '１':
				result = '1';
				return result;
			case '２':
				result = '2';
				return result;
			case '３':
				result = '3';
				return result;
			case '４':
				result = '4';
				return result;
			case '５':
				result = '5';
				return result;
			case '６':
				result = '6';
				return result;
			case '７':
				result = '7';
				return result;
			case '８':
				result = '8';
				return result;
			}
			result = '9';
			return result;
		}

		/// <summary>
		/// Standard designer disposal; components stays null unless the designer adds any.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.DoubleBuffered = true;
			this.Name = "OrderAbstract";
			base.Size = new Size(587, 304);
			base.ResumeLayout(false);
		}
	}
}
