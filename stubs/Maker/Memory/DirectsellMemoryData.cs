// Stand-in for the maker's service library (DirectsellService): the module's shared memory —
// communicators, logger, resources and each user's cached data.
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using CommunicateInterface.Zenvovel;
using SYSCommon;
using UtilLog;

namespace DirectsellService
{
    public class DirectsellMemoryData
    {
        private static readonly DirectsellMemoryData instance = new DirectsellMemoryData();

        public static DirectsellMemoryData GetInstance()
        {
            return instance;
        }

        public ICommunicate DirectsellCommunicate { get; set; }
        public Dictionary<string, ICommunicate> DirectsellCommunicates { get; private set; }
        public Logger DirectsellLogger { get; set; }
        public ResourceManager DirectsellResourceManager { get; set; }
        /// <summary>User ID to that user's VO.UserDataVO.</summary>
        public Hashtable HtUserDataInfo { get; private set; }
        public string TradeDay { get; set; }

        private DirectsellMemoryData()
        {
            DirectsellCommunicates = new Dictionary<string, ICommunicate>();
            DirectsellLogger = new Logger("DirectsellTrade");
            HtUserDataInfo = Hashtable.Synchronized(new Hashtable());
        }

        /// <summary>The current user's data, created on first use.</summary>
        public VO.UserDataVO GetUserDataInfo()
        {
            string userID = CommonMemoryData.GetInstance().CurUserID;
            lock (HtUserDataInfo.SyncRoot)
            {
                if (!HtUserDataInfo.ContainsKey(userID))
                    HtUserDataInfo.Add(userID, new VO.UserDataVO());
                return (VO.UserDataVO)HtUserDataInfo[userID];
            }
        }
    }
}

namespace DirectsellService.VO
{
    public class UserDataVO
    {
        /// <summary>Cached data by name (EUserDataName, or its ToString()).</summary>
        public Hashtable HtDataInfo { get; private set; }
        public string OrderBufferPath { get; set; }

        public UserDataVO()
        {
            HtDataInfo = Hashtable.Synchronized(new Hashtable());
        }
    }
}

namespace DirectsellService.Enum
{
    public enum EUserDataName
    {
        CommData, DeliveryCommData, DeliveryStatus, DirectfirmCommodity, OrderData,
        PendingQuery, StockInfoHQ, TradeDetailData, TradeRecord
    }
}
