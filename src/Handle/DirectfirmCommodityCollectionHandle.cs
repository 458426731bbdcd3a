/*
 * Keeps one object per user under EUserDataName.DirectfirmCommodity in that user's HtDataInfo
 * table, found through the DirectsellMemoryData singleton's HtUserDataInfo map by user ID. The add
 * method writes for CommonMemoryData.CurUserID, replaces any previous value, and does nothing if
 * that user has no entry. Both readers follow one path: the parameterless one passes CurUserID to
 * the overload. That overload throws on an empty ID and returns null for an unknown user or a
 * missing key.
 */
using System;
using DirectsellService;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;

namespace DirectsellTradeView.Handle
{
    public class DirectfirmCommodityCollectionHandle
    {
        /// <summary>
        /// 活期通主持交易商商品集合添加
        /// </summary>
        /// <param name="commData">待添加的对象</param>
        public static void DirectfirmCommodityCollectionAdd(object commData)
        {
            if (commData == null)
            {
                throw new ArgumentNullException("将指定的主持交易商商品数据添加到商品数据集合中出错，错误原因：参数commodityData为null！！！");
            }

            // The user entry must already exist, because this method never creates one, unlike
            // CommodityCollectionAdd.
            if (DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID) == true)
            {
                UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                // Checking for the key first means Add is only called for a new key. Add throws on
                // a duplicate key in the standard collections, while the indexer overwrites.
                if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DirectfirmCommodity))
                {
                    curUserData.HtDataInfo[EUserDataName.DirectfirmCommodity] = commData;
                }
                else
                {
                    curUserData.HtDataInfo.Add(EUserDataName.DirectfirmCommodity, commData);
                }
            }
        }

        /// <summary>
        /// 获取当前登录用户活期通主持交易商商品集合
        /// </summary>
        /// <returns>集合对象数组</returns>
        public static object GetDirectfirmCommodityCollection()
        {
            return GetDirectfirmCommodityCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获取指定登录用户活期通主持交易商商品集合
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <returns>集合对象数组</returns>
        public static object GetDirectfirmCommodityCollection(string userID)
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

            // The map holds untyped values, so the entry is cast to UserDataVO. An entry of
            // another type would throw InvalidCastException.
            UserDataVO curUserData = (UserDataVO)DirectsellMemoryData.GetInstance().HtUserDataInfo[userID];
            object commData = null;
            if (curUserData.HtDataInfo.ContainsKey(EUserDataName.DirectfirmCommodity))
            {
                commData = curUserData.HtDataInfo[EUserDataName.DirectfirmCommodity];
            }

            // The stored object is returned by reference with no copy, so the caller and later
            // readers share the same instance.
            return commData;
        }
    }
}
