using DirectsellTradeView.DirectsellTradeControl;
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellOperateControl
{
    /// <summary>
    /// The settlement-application panel of the operation tab. It keeps the commodity list that
    /// the main window hands it; no node of this version shows it.
    /// </summary>
    public class DeliverySettleAppAdd : DirectsellDataQueryAbstract
    {
        public delegate void DirectsellTradeCallback(int index);

        public DirectsellTradeCallback DirectsellTradeCallbacks;

        internal TabTopMains tabTopMains;

        public DeliverySettleAppAdd()
        {
            Name = "DeliverySettleAppAdd";
        }

        public void HandleAfterLoad()
        {
        }

        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            commodityInfoList = commodityData;
        }
    }
}
