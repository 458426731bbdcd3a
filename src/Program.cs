/*
 * Logs on with the user, password and server URL from application settings before any window
 * opens. On failure it shows the reason and exits without starting the message loop. Logon stores
 * an HTTP communicator in the shared DirectsellMemoryData, sends the logon request, and on success
 * records the user, market and skin path in CommonMemoryData. It also registers the same
 * communicator under the "DirectsellTrader" key.
 */
using System;
using System.Windows.Forms;
using CommunicateHttpXML.Communicate;
using DirectsellService;
using SYSCommon;
using SYSCommon.VO.ProtocolVO.CommonRequestVO;
using SYSCommon.VO.ProtocolVO.CommonResponseVO;
using UtilCommon;
using UtilLog.Enum;
using DirectsellTradeView.Properties;

namespace DirectsellTradeView
{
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
            // A null message means success. The main form is only constructed after the shared
            // data has been filled.
            string message = Logon(Settings.Default.ServerUrl, Settings.Default.UserID, Settings.Default.Password);
            if (message != null)
            {
                MessageBox.Show(message, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new DirectsellTrade());
        }

        /// <summary>
        /// Logs on to the server and fills the shared memory data; returns null on success, else
        /// the reason.
        /// </summary>
        internal static string Logon(string serverUrl, string userID, string password)
        {
            string xmlHttpIp = serverUrl;
            string xmlTempHttpIp = serverUrl;
            // The same URL is used for both server addresses of the communicator.
            DirectsellMemoryData.GetInstance().DirectsellCommunicate =
                    new HTTPCommunicate(xmlHttpIp, xmlTempHttpIp, ELogIdentify.Vipclient);
            LogonRequestVO cus = new LogonRequestVO(); 
            cus.UserID = userID;
            cus.Password = password;
            LogonResponseVO response = new LogonService().Logon(cus);
            if (response == null)
            {
                return "网络连接超时";
            }
            // Unlike the delist response, a RetCode of zero also counts as failure here.
            if (response.RetCode <= 0)
            {
                return response.RetMessage;
            }
            CommonMemoryData.GetInstance().CurUserID = userID;
            CommonMemoryData.GetInstance().MarketID = response.MarketID;
            CommonMemoryData.GetInstance().SkinColorURL = EnvironmentUtil.GetFullPath("DirectsellModule/Skin/");
            // Registers the same communicator instance under a key, so lookups by name and the
            // single property share one connection.
            DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"] = DirectsellMemoryData.GetInstance().DirectsellCommunicate;
            return null;
        }
    }

}
