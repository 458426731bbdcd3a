// Stand-in for the trading server's HTTP side: takes the request XML that HTTPCommunicate posts,
// lets the Exchange answer it for the user of the header UserID and writes the answer's XML back.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace DirectsellServer
{
    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        public Exchange Exchange { get; private set; }

        public Server(int port, string seedPath)
        {
            Exchange = new Exchange(seedPath);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "DirectsellServer" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(Answer, context);
            }
        }

        private void Answer(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                int status;
                string answer = Exchange.Handle(context.Request.Headers["UserID"], request, out status);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine("[Server] " + e.Message);
                try { context.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { context.Response.Close(); } catch (Exception) { }
            }
        }
    }
}
