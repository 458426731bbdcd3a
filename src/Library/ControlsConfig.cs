/*
 * Turns the layout XML into a two-level dictionary, keyed first by Control name and then by entry
 * key.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;
using UtilCommon;

namespace DirectsellTradeView.Library
{
    /// <summary>
    /// Reads the control-layout XML: a section per control name, an entry per key, each a
    /// rectangle "X,Y,Width,Height":
    /// &lt;Controls&gt;&lt;Control name="DirectsellTrade"&gt;&lt;add key="btnSet" value="0,0,60,24"/&gt;...
    /// </summary>
    public static class ControlsConfig
    {
        public static Dictionary<string, Dictionary<string, Rectangle>> GetControlInfo(string xmlPath)
        {
            var result = new Dictionary<string, Dictionary<string, Rectangle>>();
            XmlDocument document = new XmlDocument();
            // The path is resolved through EnvironmentUtil.GetFullPath; a missing or malformed
            // file makes Load throw.
            document.Load(EnvironmentUtil.GetFullPath(xmlPath));
            foreach (XmlElement control in document.DocumentElement.SelectNodes("Control"))
            {
                var entries = new Dictionary<string, Rectangle>();
                foreach (XmlElement add in control.SelectNodes("add"))
                {
                    // The value needs at least four comma-separated integers, so "0,0,60,24" is X
                    // 0, Y 0, width 60 and height 24; fewer parts or non-numbers throw.
                    string[] v = add.GetAttribute("value").Split(',');
                    entries[add.GetAttribute("key")] = new Rectangle(
                        int.Parse(v[0], CultureInfo.InvariantCulture), int.Parse(v[1], CultureInfo.InvariantCulture),
                        int.Parse(v[2], CultureInfo.InvariantCulture), int.Parse(v[3], CultureInfo.InvariantCulture));
                }
                // A repeated control name or key replaces the earlier one instead of throwing.
                result[control.GetAttribute("name")] = entries;
            }
            return result;
        }
    }
}
