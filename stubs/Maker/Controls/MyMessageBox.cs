// Stand-in for the maker's message box (OwnDrawControl MyMessageBox): a small modal form with the
// text (in TextColor), the buttons asked for and the window icon given; Show returns the button
// the user pressed (Cancel/No when the box is closed otherwise).
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyMessageBox
{
    public class MyMessageBox : Form
    {
        private readonly Label lblText;

        public MyMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon formIcon)
        {
            Text = caption;
            if (formIcon != null)
                Icon = formIcon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12) };
            FlowLayoutPanel textPanel = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(3, 3, 3, 12) };
            Icon symbol = IconImage(icon);
            if (symbol != null)
                textPanel.Controls.Add(new PictureBox { Image = symbol.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
            lblText = new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) };
            textPanel.Controls.Add(lblText);
            layout.Controls.Add(textPanel);

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right, FlowDirection = FlowDirection.LeftToRight };
            foreach (DialogResult result in ButtonResults(buttons))
            {
                Button button = new Button { Text = ButtonText(result), DialogResult = result, AutoSize = true };
                buttonPanel.Controls.Add(button);
                if (AcceptButton == null)
                    AcceptButton = button;
                if (result == DialogResult.Cancel || result == DialogResult.No)
                    CancelButton = button;
            }
            layout.Controls.Add(buttonPanel);
            Controls.Add(layout);
        }

        public MyMessageBox(string text, string caption, MessageBoxButtons buttons, Icon formIcon)
            : this(text, caption, buttons, MessageBoxIcon.None, formIcon)
        {
        }

        /// <summary>Colour of the message text.</summary>
        public Color TextColor
        {
            get { return lblText.ForeColor; }
            set { lblText.ForeColor = value; }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon formIcon)
        {
            using (MyMessageBox box = new MyMessageBox(text, caption, buttons, icon, formIcon))
            {
                return box.ShowDialog();
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, Icon formIcon)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None, formIcon);
        }

        private static DialogResult[] ButtonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string ButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return "确定";
                case DialogResult.Cancel: return "取消";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                case DialogResult.Retry: return "重试";
                case DialogResult.Abort: return "中止";
                default: return "忽略";
            }
        }

        private static Icon IconImage(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
