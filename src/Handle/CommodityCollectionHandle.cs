/*
 * Keeps the current user's string-keyed commodity dictionary under EUserDataName.StockInfoHQ in
 * that user's HtDataInfo table inside the DirectsellMemoryData singleton, and hands it back typed.
 * Unlike the other handlers here, adding for a user with no entry creates a new UserDataVO and
 * registers it under CurUserID. The reader returns null for an empty ID or an unknown user, and a
 * fresh empty dictionary when the user exists but nothing has been stored yet.
 */
using System;
using System.Collections.Generic;
using DirectsellService;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;
using DirectsellTradeResultCollectionVO = DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.Handle
{
    public class CommodityCollectionHandle
    {
        public static void CommodityCollectionAdd(object commodityData)
        {
            if (commodityData == null)
            {
                throw new ArgumentNullException("将指定的商品数据添加到商品数据集合中出错，错误原因：参数CommodityInfo为null！！！");
            }
            
            // Any exception raised while updating the shared tables is caught and discarded, so
            // the caller is not told when an add does not happen.
            try
            {
                if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID) == true)
                {
                    UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                    if (curUserData.HtDataInfo.ContainsKey(EUserDataName.StockInfoHQ))
                    {
                        curUserData.HtDataInfo[EUserDataName.StockInfoHQ] = commodityData;
                    }
                    else
                    {
                        curUserData.HtDataInfo.Add(EUserDataName.StockInfoHQ, commodityData);
                    }
                }
                else
                {
                    // This is the first write for this user: the new UserDataVO gets the commodity
                    // data before it is added to the shared map under CurUserID.
                    UserDataVO curUserData = new UserDataVO();
                    curUserData.HtDataInfo.Add(EUserDataName.StockInfoHQ, commodityData);
                    DirectsellMemoryData.GetInstance().HtUserDataInfo.Add(CommonMemoryData.GetInstance().CurUserID, curUserData);
                }
            }
            catch (Exception)
            {
            }
        }

        public static Dictionary<string, DirectsellTradeResultCollectionVO.CommodityResultCollectionVO> GetCommodityCollection()
        {
            return GetCommodityCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        public static Dictionary<string, DirectsellTradeResultCollectionVO.CommodityResultCollectionVO> GetCommodityCollection(string userID)
        {
            if (string.IsNullOrEmpty(userID) == true)
            {
                return null;
            }

            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID) == false)
            {
                return null;
            }

            UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[userID];
            // This empty dictionary is returned when the key is missing. It is not stored, so
            // adding to it does not change the user's data.
            Dictionary<string, DirectsellTradeResultCollectionVO.CommodityResultCollectionVO> commodityInfo = new Dictionary<string, DirectsellTradeResultCollectionVO.CommodityResultCollectionVO>();
            if (curUserData.HtDataInfo.ContainsKey(EUserDataName.StockInfoHQ))
            {
                // The stored object is cast without a type check. It must have been stored as this
                // exact Dictionary type, or an InvalidCastException escapes here. Callers receive
                // the stored instance itself, so their changes are seen by later reads.
                commodityInfo = (Dictionary<string, DirectsellTradeResultCollectionVO.CommodityResultCollectionVO>)curUserData.HtDataInfo[EUserDataName.StockInfoHQ];
            }

            return commodityInfo;
        }
    }
}
