// Stand-in for the maker's logon protocol (SYSCommon.VO.ProtocolVO) and the host's logon call: the
// start sends LogonRequestVO; the server checks user ID and password. On success the communicator
// carries the user ID (HTTP header UserID) with every later request.
using CommunicateHttpXML.Communicate;
using SYSCommon.VO.ProtocolVO.CommonRequestVO;
using SYSCommon.VO.ProtocolVO.CommonResponseVO;

namespace SYSCommon.VO.ProtocolVO.CommonRequestVO
{
    public class LogonRequestVO
    {
        public string UserID { get; set; }
        public string Password { get; set; }
    }
}

namespace SYSCommon.VO.ProtocolVO.CommonResponseVO
{
    /// <summary>RetCode > 0: logged on; below 0: refused, RetMessage says why.</summary>
    public class LogonResponseVO
    {
        public long RetCode { get; set; }
        public string RetMessage { get; set; }
        /// <summary>The market that the user trades on.</summary>
        public string MarketID { get; set; }
    }
}

namespace DirectsellService
{
    public class LogonService
    {
        /// <summary>Logs on through DirectsellMemoryData's communicator; null when the server can't be reached.</summary>
        public LogonResponseVO Logon(LogonRequestVO request)
        {
            LogonResponseVO response = Wire.Send<LogonResponseVO>(request);
            HTTPCommunicate communicate = DirectsellMemoryData.GetInstance().DirectsellCommunicate as HTTPCommunicate;
            if (response != null && response.RetCode > 0 && communicate != null)
                communicate.UserID = request.UserID;
            return response;
        }
    }
}
