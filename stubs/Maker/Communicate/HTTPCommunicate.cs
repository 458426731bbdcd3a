// Stand-in for the maker's communication libraries (CommunicateInterface, CommunicateHttpXML):
// the request XML is sent to the trading server by a real HTTP POST and its answer comes back.
using System;
using System.IO;
using System.Net;
using System.Text;
using UtilLog.Enum;

namespace CommunicateInterface.Zenvovel
{
    /// <summary>Sends one request XML and returns the response XML, or null when no answer came.</summary>
    public interface ICommunicate
    {
        string Communicate(string requestXml);
    }
}

namespace CommunicateHttpXML.Communicate
{
    using CommunicateInterface.Zenvovel;

    public class HTTPCommunicate : ICommunicate
    {
        private readonly string url;
        /// <summary>The logged-on user, sent with each request so that the server answers for that user.</summary>
        public string UserID { get; set; }

        /// <summary>tempUrl and logIdentify are the maker's second endpoint and log name; not used here.</summary>
        public HTTPCommunicate(string url, string tempUrl, ELogIdentify logIdentify)
        {
            this.url = url;
        }

        public string Communicate(string requestXml)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                request.Timeout = 10000;
                if (UserID != null)
                    request.Headers["UserID"] = UserID;
                byte[] body = Encoding.UTF8.GetBytes(requestXml);
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                    s.Write(body, 0, body.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (Exception e)
            {
                Console.WriteLine("[HTTPCommunicate] " + url + ": " + e.Message);
                return null;
            }
        }
    }
}
