using System;
using System.Windows.Forms;
using CommunicateHttpXML.Communicate;
using DirectsellService;
using SYSCommon.Library;
using SYSCommon.VO.ProtocolVO.CommonRequestVO;
using UtilLog.Enum;

namespace DirectsellTradeView
{
    /// <summary>
    /// Entry point: the communicator must be stored in the shared memory data before the main
    /// window is created, since the trading screens read it from there.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string xmlHttpIp = "http://203.0.113.10:16876/";
            string xmlTempHttpIp = "http://203.0.113.10:16876/";
            // Both addresses are currently the same server; the second is passed as the temporary
            // endpoint.
            DirectsellMemoryData.GetInstance().DirectsellCommunicate =
                    new HTTPCommunicate(xmlHttpIp, xmlTempHttpIp, ELogIdentify.Vipclient);
            LogonRequestVO cus = new LogonRequestVO(); 

            Application.Run(new DirectsellTrade());
        }
    }

}
