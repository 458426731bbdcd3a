// Stand-in for the maker's logging library (UtilLog): log lines go to the console.
using System;

namespace UtilLog.Enum
{
    public enum ELogIdentify { Vipclient }
}

namespace UtilLog
{
    public class Logger
    {
        private readonly string name;

        public Logger(string name)
        {
            this.name = name;
        }

        public void Error(string message) { Write("ERROR", message); }
        public void Warn(string message) { Write("WARN", message); }
        public void Info(string message) { Write("INFO", message); }

        private void Write(string level, string message)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}: {3}", DateTime.Now, name, level, message);
        }
    }
}
