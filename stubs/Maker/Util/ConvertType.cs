// Stand-in for the maker's utility library (UtilCommon): text-to-number conversions that give
// the default on empty or bad input, the program-folder path helper and the JSON writer.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace UtilCommon
{
    public static class ConvertType
    {
        private const NumberStyles IntegerStyles = NumberStyles.Integer | NumberStyles.AllowThousands;
        private const NumberStyles RealStyles = NumberStyles.Float | NumberStyles.AllowThousands;
        /// <summary>The current culture (as ToString wrote the text), then the invariant one.</summary>
        private static CultureInfo[] Cultures
        {
            get { return new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture }; }
        }

        public static short StrToShort(string s, short defaultValue = 0)
        {
            short v;
            foreach (CultureInfo c in Cultures)
                if (s != null && short.TryParse(s.Trim(), IntegerStyles, c, out v)) return v;
            return defaultValue;
        }

        public static int StrToInt(string s, int defaultValue = 0)
        {
            int v;
            foreach (CultureInfo c in Cultures)
                if (s != null && int.TryParse(s.Trim(), IntegerStyles, c, out v)) return v;
            return defaultValue;
        }

        public static long StrToLong(string s, long defaultValue = 0L)
        {
            long v;
            foreach (CultureInfo c in Cultures)
                if (s != null && long.TryParse(s.Trim(), IntegerStyles, c, out v)) return v;
            return defaultValue;
        }

        public static double StrToDouble(string s, double defaultValue = 0d)
        {
            double v;
            foreach (CultureInfo c in Cultures)
                if (s != null && double.TryParse(s.Trim(), RealStyles, c, out v)) return v;
            return defaultValue;
        }

        public static decimal StrToDecimal(string s, decimal defaultValue = 0m)
        {
            decimal v;
            foreach (CultureInfo c in Cultures)
                if (s != null && decimal.TryParse(s.Trim(), RealStyles, c, out v)) return v;
            return defaultValue;
        }
    }

    public static class EnvironmentUtil
    {
        /// <summary>A relative path resolved against the program's folder; a trailing '/' is kept.</summary>
        public static string GetFullPath(string path)
        {
            string full = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            bool wantsSeparator = path.EndsWith("/") || path.EndsWith("\\");
            if (wantsSeparator && !full.EndsWith(Path.DirectorySeparatorChar.ToString()))
                full += Path.DirectorySeparatorChar;
            return full;
        }
    }

    public static class JsonUtility
    {
        /// <summary>The object as JSON: its public properties by name (DataContractJsonSerializer).</summary>
        public static string ObjectToJson<T>(T obj)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
