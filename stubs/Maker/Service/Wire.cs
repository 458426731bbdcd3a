// Stand-in for the maker's service layer: how a service turns its request VO into XML, sends it
// through the current communicator and reads the answer back into a response VO. The wire format
// is this stand-in's own: the XmlSerializer form of the VO, its root element naming the request.
using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace DirectsellService
{
    public static class Wire
    {
        public static string Serialize(object vo)
        {
            XmlSerializer serializer = new XmlSerializer(vo.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, vo);
                return writer.ToString();
            }
        }

        public static object Deserialize(string xml, Type type)
        {
            using (StringReader reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }

        /// <summary>The root element name of a request XML: which request it is.</summary>
        public static string RequestName(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                return reader.LocalName;
            }
        }

        /// <summary>Sends the request through DirectsellMemoryData's communicator; null when no answer came.</summary>
        public static T Send<T>(object request) where T : class
        {
            var communicate = DirectsellMemoryData.GetInstance().DirectsellCommunicate;
            if (communicate == null)
                return null;
            string answer = communicate.Communicate(Serialize(request));
            if (string.IsNullOrEmpty(answer))
                return null;
            try
            {
                return (T)Deserialize(answer, typeof(T));
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("Wire: " + e.Message);
                return null;
            }
        }

        /// <summary>Sends the request on the thread pool and passes the response (or null) to callback.</summary>
        public static void SendAsync<T>(object request, WaitCallback callback) where T : class
        {
            ThreadPool.QueueUserWorkItem(state => callback(Send<T>(request)));
        }
    }
}
