/*
 * Stores and fetches one object per user under EUserDataName.DeliveryCommData in that user's
 * HtDataInfo table, which is held in the DirectsellMemoryData singleton and keyed by user ID.
 * Writes go to CommonMemoryData's current user and are dropped if that user has no entry yet.
 * Reads take the current or a given user ID.
 */
using System;
using DirectsellService;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;

namespace DirectsellTradeView.Handle
{
    public class DeliveryCommDataCollectionHandle
    {
        /// <summary>
        /// This method has no null check: a null argument is stored as the value, so a later read
        /// returns null just as when nothing was stored.
        /// </summary>
        public static void DeliveryCommDataCollectionAdd(object commData)
        {
            // A user with no UserDataVO entry gets nothing written, because this method never
            // creates the entry.
            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID) == true)
            {
                UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DeliveryCommData))
                {
                    curUserData.HtDataInfo[EUserDataName.DeliveryCommData] = commData;
                }
                else
                {
                    curUserData.HtDataInfo.Add(EUserDataName.DeliveryCommData, commData);
                }
            }
        }

        public static object GetDeliveryCommDataCollection()
        {
            return GetDeliveryCommDataCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// Returns null when the user is unknown or has no DeliveryCommData entry.
        /// </summary>
        public static object GetDeliveryCommDataCollection(string userID)
        {
            if (string.IsNullOrEmpty(userID) == true)
            {
                // An empty or null user ID throws with an empty message.
                throw new ArgumentNullException("");
            }

            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID) == false)
            {
                return null;
            }

            UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[userID];
            object commData = null;
            if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DeliveryCommData))
            {
                commData = curUserData.HtDataInfo[EUserDataName.DeliveryCommData];
            }

            return commData;
        }
    }
}
