/*
 * Everything on the page is generated from the static items table, so a new setting needs a row
 * there and a matching static field on DirectsellSetInfo. The constructor creates the controls
 * once and records them in controls by key. OnParentChanged copies field values into them through
 * reflection, and btnOK_Click reads them back as text for the ini file. Choice items store only
 * the code before the first space, while number items store the box value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DirectsellTradeView.DialogForm;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyButton;
using SYSCommon.Library;
using UtilCommon;
using UtilFile.INI;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// The settings page shown in the Set dialog: edits DirectsellTradeSet.ini, one control per
    /// key and a tab per section. 确定 writes the user's own file, reloads DirectsellSetInfo and
    /// refreshes the order form; 取消 closes without writing.
    /// </summary>
    public class UserSet : UserControl
    {
        /// <summary>
        /// The hosting Set dialog; it must be assigned before either button is clicked, since both
        /// handlers use it.
        /// </summary>
        internal Set parentForm;

        /// <summary>
        /// 设置项：节、键、名称、可选值（"值 说明"，以"|"分隔；空则填数字）。
        /// 键名首字母小写即 DirectsellSetInfo 的字段名。
        /// </summary>
        private static readonly string[][] items = new string[][]
        {
            new string[] { "SystemParameter", "InitGUI", "启动时打开的结点序号", "" },
            new string[] { "SystemParameter", "OrderType", "价格类型", "" },
            new string[] { "SystemParameter", "CalculationBuyCount", "计算委托数量方式", "0 查询可委托数量|1 不查询" },
            new string[] { "SystemParameter", "LockTime", "锁定时长", "" },
            new string[] { "SystemParameter", "WrongCount", "错误次数限制", "" },
            new string[] { "SystemParameter", "DoubleSwith", "双击切换", "" },
            new string[] { "PriceQtyStrategy", "UseQtyLimit", "使用委托数量限制", "0 是|1 否" },
            new string[] { "PriceQtyStrategy", "QtyUpperLimit", "委托数量上限", "" },
            new string[] { "PriceQtyStrategy", "DefaultBuyPrice", "默认买入委托价格", "" },
            new string[] { "PriceQtyStrategy", "DefaultBuyCount", "默认买入委托数量", "" },
            new string[] { "PriceQtyStrategy", "DefaultSellPrice", "默认卖出委托价格", "" },
            new string[] { "PriceQtyStrategy", "DefaultSellCount", "默认卖出委托数量", "" },
            new string[] { "SpeedyStrategy", "OrderShowDialog", "下单确认提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "OrderSuccessShowDialog", "下单成功提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "OrderFailureShowDialog", "下单失败提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "RevokeShowDialog", "撤单确认提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "RevokeSuccessShowDialog", "撤单成功提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "RevokeFailureShowDialog", "撤单失败提示", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "ClickHQFillOrderPrice", "单击行情时委托价格", "" },
            new string[] { "SpeedyStrategy", "TradeReturnYN", "委托后保留下单界面", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "PopStay", "提示停留时长", "" },
            new string[] { "SpeedyStrategy", "SetFocusYN", "委托后设置焦点", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "SetFocus", "焦点位置", "0 商品代码|1 价格|2 数量" },
            new string[] { "SpeedyStrategy", "ClearOrderInfoYN", "委托后清空界面", "0 是|1 否" },
            new string[] { "SpeedyStrategy", "ClearOrderInfo", "清空内容", "0 价格和数量|1 价格|2 数量" },
            new string[] { "SpeedyStrategy", "CloseMode", "转让方式", "1 使用客户端默认设置|2 时段转让|3 价格转让|4 指定单号转让" },
            new string[] { "SoundStrategy", "OpenClose", "打开声音", "" },
            new string[] { "SoundStrategy", "SoundSource", "声音来源", "" }
        };

        /// <summary>
        /// Tab titles by section; every section used in items needs an entry here, or the
        /// constructor throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> sectionNames = new Dictionary<string, string>
        {
            { "SystemParameter", "系统参数" },
            { "PriceQtyStrategy", "价量策略" },
            { "SpeedyStrategy", "快捷策略" },
            { "SoundStrategy", "声音策略" }
        };

        /// <summary>
        /// One control per key; keys must be unique across all sections, as Dictionary.Add rejects
        /// a repeat.
        /// </summary>
        private readonly Dictionary<string, Control> controls = new Dictionary<string, Control>();
        private TabControl tabControl;
        private ZenvovelButton btnOK;
        private ZenvovelButton btnCancel;

        public UserSet()
        {
            Name = "UserSet";
            Font = FormStyleConfig.QueryFont;
            BackColor = SysColors.ShowDialogContentColor;
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            foreach (string[] item in items)
            {
                // Tabs appear in the order their sections first occur in items.
                if (!tabControl.TabPages.ContainsKey(item[0]))
                {
                    TabPage page = new TabPage(sectionNames[item[0]]);
                    page.Name = item[0];
                    page.AutoScroll = true;
                    page.BackColor = SysColors.ShowDialogContentColor;
                    tabControl.TabPages.Add(page);
                }
                TabPage tabPage = tabControl.TabPages[item[0]];
                // Each row adds a label and a control, so half the page's control count is the row
                // index; the multiplication runs first, so the third row sees 4 controls and gets
                // y = 10 + 112 / 2 = 66.
                int y = 10 + 28 * tabPage.Controls.Count / 2;
                Label label = new Label();
                label.Text = item[2];
                label.AutoSize = true;
                label.ForeColor = SysColors.ForeColor;
                // Labels start at x 10 and 3 pixels below their row's y; controls start at x 160.
                label.Location = new Point(10, y + 3);
                Control control;
                // A non-empty fourth column gives a fixed-list drop-down whose items are the full
                // "code text" strings.
                if (item[3].Length > 0)
                {
                    ComboBox comboBox = new ComboBox();
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Items.AddRange(item[3].Split('|'));
                    control = comboBox;
                }
                else
                {
                    NumericUpDown numericUpDown = new NumericUpDown();
                    // Every number item needs a public static field named after the key with a
                    // lowercase first letter; otherwise GetField returns null and this line
                    // throws.
                    Type type = GetField(item[1]).FieldType;
                    // The upper bound follows the field type: 32767 for short, int.MaxValue for
                    // int and 999999999999 for any other type; the lower bound stays at
                    // NumericUpDown's default of 0.
                    numericUpDown.Maximum = type == typeof(short) ? short.MaxValue : type == typeof(int) ? int.MaxValue : 999999999999m;
                    // Only double fields take one decimal place.
                    numericUpDown.DecimalPlaces = type == typeof(double) ? 1 : 0;
                    control = numericUpDown;
                }
                control.Name = item[1];
                control.Location = new Point(160, y);
                control.Width = 180;
                tabPage.Controls.Add(label);
                tabPage.Controls.Add(control);
                controls.Add(item[1], control);
            }

            Panel pnlButton = new Panel();
            pnlButton.Dock = DockStyle.Bottom;
            pnlButton.Height = 36;
            btnOK = new ZenvovelButton();
            btnOK.Name = "btnOK";
            btnOK.Text = "确 定";
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.Size = new Size(70, 24);
            btnOK.Location = new Point(110, 6);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new ZenvovelButton();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取 消";
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.Size = new Size(70, 24);
            btnCancel.Location = new Point(200, 6);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetCancelButtonColor(btnCancel);
            pnlButton.Controls.Add(btnOK);
            pnlButton.Controls.Add(btnCancel);

            // The Fill tab control is added before the Bottom panel, so docking gives the panel
            // its 36-pixel strip and the tabs the rest.
            Controls.Add(tabControl);
            Controls.Add(pnlButton);
        }

        /// <summary>
        /// The same page is handed to each new Set dialog: it shows the settings in force, so
        /// what was changed and then cancelled last time is gone.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            foreach (string[] item in items)
            {
                // Invariant culture writes a double such as 1.5 with a point, the same form
                // btnOK_Click writes.
                string value = Convert.ToString(GetField(item[1]).GetValue(null), CultureInfo.InvariantCulture);
                Control control = controls[item[1]];
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    // The selection is cleared first so the check below can tell whether any
                    // choice matched.
                    comboBox.SelectedIndex = -1;
                    foreach (string choice in comboBox.Items)
                    {
                        // Only the code before the first space is compared; "1 否" matches a field
                        // value of 1.
                        if (choice.Split(' ')[0] == value)
                        {
                            comboBox.SelectedItem = choice;
                        }
                    }
                    // A value that none of the choices names is kept as it is.
                    if (comboBox.SelectedIndex < 0)
                    {
                        // The added item has no description, so btnOK_Click writes it back
                        // unchanged.
                        comboBox.SelectedIndex = comboBox.Items.Add(value);
                    }
                }
                else
                {
                    ((NumericUpDown)control).Value = Convert.ToDecimal(GetField(item[1]).GetValue(null));
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Settings go to a file named after the logged-in user's ID, under
            // DirectsellModule/Config.
            string curLoginUserID = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            IniFile myIniFile = new IniFile(EnvironmentUtil.GetFullPath("DirectsellModule/Config/" + curLoginUserID + "_DirectsellTradeSet.ini"));
            foreach (string[] item in items)
            {
                Control control = controls[item[1]];
                string value;
                if (control is ComboBox)
                {
                    // Only the code is written, so "2 时段转让" becomes 2.
                    value = ((ComboBox)control).Text.Split(' ')[0];
                }
                else
                {
                    NumericUpDown numericUpDown = (NumericUpDown)control;
                    // A box without decimals writes a whole number, and a double box writes its
                    // one decimal; both use a point.
                    value = (numericUpDown.DecimalPlaces == 0 ? decimal.Truncate(numericUpDown.Value) : numericUpDown.Value).ToString(CultureInfo.InvariantCulture);
                }
                myIniFile.IniWriteValue(item[0], item[1], value);
            }
            // The reload and the order-form refresh run only after every key is written.
            DirectsellSetInfo.InitDirectsellSetInfo();
            parentForm.RefreshOrderForm();
            // Setting DialogResult closes the modal dialog, and the caller sees OK.
            parentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written; edits made here are replaced from DirectsellSetInfo the next
            // time the page gets a parent.
            parentForm.DialogResult = DialogResult.Cancel;
        }

        private static FieldInfo GetField(string key)
        {
            // Maps an ini key to its field name, so InitGUI becomes initGUI; only public fields
            // are found, and callers read them with a null target, so they must be static.
            return typeof(DirectsellSetInfo).GetField(char.ToLower(key[0]) + key.Substring(1));
        }
    }
}
