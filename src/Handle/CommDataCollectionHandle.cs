/*
 * Stores and reads back one object per user under the EUserDataName.CommData key of that user's
 * HtDataInfo table, found in the DirectsellMemoryData singleton's HtUserDataInfo map by user ID.
 * The add method writes for CommonMemoryData's CurUserID, and the readers take the current or a
 * given user ID. A write for a user with no entry is dropped.
 */
using System;
using DirectsellService;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;

namespace DirectsellTradeView.Handle
{
    public class CommDataCollectionHandle
    {
        /// <summary>
        /// Replaces any earlier value for the key rather than keeping both, and throws on null
        /// before the shared tables are touched.
        /// </summary>
        public static void CommDataCollectionAdd(object commData)
        {
            if (commData == null)
            {
                throw new ArgumentNullException("将指定的行情数据添加到商品数据集合中出错，错误原因：参数commodityData为null！！！");
            }

            // If the current user has no UserDataVO entry, the method returns without storing
            // anything and without an error.
            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID) == true)
            {
                UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                if (curUserData.HtDataInfo.ContainsKey(EUserDataName.CommData))
                {
                    curUserData.HtDataInfo[EUserDataName.CommData] = commData;
                }
                else
                {
                    curUserData.HtDataInfo.Add(EUserDataName.CommData, commData);
                }
            }
        }

        public static object GetCommDataCollection()
        {
            return GetCommDataCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        public static object GetCommDataCollection( string userID)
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
            if (curUserData.HtDataInfo.ContainsKey(EUserDataName.CommData))
            {
                commData = curUserData.HtDataInfo[EUserDataName.CommData];
            }

            return commData;
        }
    }
}
