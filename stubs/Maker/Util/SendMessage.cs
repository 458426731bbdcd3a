// Stand-in for the maker's window-message helper (UtilSendMessage): windows register under a
// form name; a message is delivered to the registered window of its FormName on that window's UI
// thread, synchronously, as the Windows Message that the window's DefWndProc reads (Msg =
// MessageType, LParam = the marshalled MessageInfoVO, read back with
// m.GetLParam(typeof(MessageInfoVO))). There is no Win32 SendMessage on mono, so the window's
// DefWndProc is called directly (by reflection, through Control.Invoke). A message for a form
// name that no window registered (such as the host's MainForm, not part of this module) is
// written to the console with its type and content.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UtilSendMessage.Enum
{
    public enum EFormName { MainForm, DirectsellTrade, DirectableOrder, OTCDealQuery }

    public enum EMessageFormat { String, Text }
}

namespace UtilSendMessage.SendMessage
{
    using global::UtilSendMessage.Enum;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class MessageInfoVO
    {
        public EFormName SendFormName;
        public EFormName FormName;
        public int MessageType;
        public EMessageFormat MessageFormat;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string MessageContent;
    }

    public static class UtilSendMessage
    {
        private static readonly Dictionary<EFormName, IntPtr> windows = new Dictionary<EFormName, IntPtr>();
        private static readonly MethodInfo defWndProc = typeof(Control).GetMethod("DefWndProc",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null);

        /// <summary>Registers the window that receives the messages for formName.</summary>
        public static void AddHwnd(EFormName formName, IntPtr hwnd)
        {
            lock (windows)
            {
                windows[formName] = hwnd;
            }
        }

        /// <summary>Delivers the message to the window registered for info.FormName and waits until it is handled.</summary>
        public static void SendMessage(MessageInfoVO info)
        {
            IntPtr hwnd;
            bool registered;
            lock (windows)
            {
                registered = windows.TryGetValue(info.FormName, out hwnd);
            }
            Control target = registered ? Control.FromHandle(hwnd) : null;
            if (target == null || target.IsDisposed)
            {
                Console.WriteLine("[UtilSendMessage] {0} -> {1} (no window) type {2} {3}: {4}",
                    info.SendFormName, info.FormName, info.MessageType, info.MessageFormat, info.MessageContent);
                return;
            }
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MessageInfoVO)));
            try
            {
                Marshal.StructureToPtr(info, lParam, false);
                Message message = Message.Create(hwnd, info.MessageType, IntPtr.Zero, lParam);
                MethodInvoker deliver = () => defWndProc.Invoke(target, new object[] { message });
                if (target.InvokeRequired)
                    target.Invoke(deliver);
                else
                    deliver();
            }
            catch (Exception e)
            {
                Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Console.WriteLine("[UtilSendMessage] {0} -> {1} type {2} failed: {3}",
                    info.SendFormName, info.FormName, info.MessageType, cause);
            }
            finally
            {
                Marshal.DestroyStructure(lParam, typeof(MessageInfoVO));
                Marshal.FreeHGlobal(lParam);
            }
        }
    }
}
