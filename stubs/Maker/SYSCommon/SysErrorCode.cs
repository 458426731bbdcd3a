// Stand-in for the maker's host error table (SYSCommon.Library.SysErrorCode): the text for an
// error code that the server answered with (the withdraw answers' codes); a code without a text
// is shown as the code itself.
using System.Collections.Generic;

namespace SYSCommon.Library
{
    public static class SysErrorCode
    {
        /// <summary>Error code to its text.</summary>
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "-1", "挂单不存在" },
            { "-2", "挂单已成交或已撤销" }
        };

        public static string GetErrorMessageByErrorCode(string errorCode)
        {
            string code = (errorCode ?? string.Empty).Trim();
            string message;
            return Messages.TryGetValue(code, out message) ? message : "错误码" + code;
        }
    }
}
