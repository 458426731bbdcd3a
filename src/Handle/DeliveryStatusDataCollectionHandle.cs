/*
 * Holds one object per user under EUserDataName.DeliveryStatus in that user's HtDataInfo table
 * inside the DirectsellMemoryData singleton, with a writer for the current user and readers for
 * the current or a named user. A write for a user with no entry is skipped without an error. The
 * readers return null both for an unknown user and for a user with nothing stored.
 */
using System;
using DirectsellService;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;

namespace DirectsellTradeView.Handle
{
    public class DeliveryStatusDataCollectionHandle
    {
        /// <summary>
        /// Rejects null before looking up the user, then overwrites any earlier delivery status
        /// value held for the current user.
        /// </summary>
        public static void DeliveryStatusDataCollectionAdd(object commData)
        {
            if (commData == null)
            {
                throw new ArgumentNullException("将指定的交收状态数据添加到商品数据集合中出错，错误原因：参数commData为null！！！");
            }

            // The current user's entry must already exist, for example one created by
            // CommodityCollectionAdd, or the call does nothing.
            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID) == true)
            {
                UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DeliveryStatus))
                {
                    curUserData.HtDataInfo[EUserDataName.DeliveryStatus] = commData;
                }
                else
                {
                    curUserData.HtDataInfo.Add(EUserDataName.DeliveryStatus, commData);
                }
            }
        }

        public static object GetDeliveryStatusDataCollection()
        {
            return GetDeliveryStatusDataCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// An empty or null ID throws ArgumentNullException with an empty message instead of
        /// returning null.
        /// </summary>
        public static object GetDeliveryStatusDataCollection(string userID)
        {
            if (string.IsNullOrEmpty(userID) == true)
            {
                throw new ArgumentNullException("");
            }

            // The lookup uses the userID argument, which must not be null or empty.
            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID) == false)
            {
                return null;
            }

            UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[userID];
            object commData = null;
            if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DeliveryStatus))
            {
                commData = curUserData.HtDataInfo[EUserDataName.DeliveryStatus];
            }

            return commData;
        }
    }
}
