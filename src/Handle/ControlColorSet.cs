/*
 * Applies the shared SysColors palette to the custom-drawn WinForms controls, with one SetColor
 * overload per control type plus separate confirm and cancel variants for buttons. Each method
 * only assigns colour, border and style properties on the control passed in, so calling it again
 * after the palette changes re-applies the new values. Overloads whose first parameter is marked
 * this can also be called as extension methods on the control. The others must be called as
 * ControlColorSet.SetColor(control). The last method switches a DateTimePicker to a fixed
 * year-month-day display.
 */
using System.Windows.Forms;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyContextMenuStrip;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using OwnDrawControl.Zenvovel.Control.MyTabControl;

namespace DirectsellTradeView.Handle
{
    static class ControlColorSet
    {
        /// <summary>
        /// Sets the normal, hover and pressed colours. The pressed colour equals the normal back
        /// colour, so only hovering changes the button's look, not clicking.
        /// </summary>
        internal static void SetColor(ZenvovelButton button)
        {
            button.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;

            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.ButtonBackColor;

        }

        /// <summary>
        /// Applies the same scheme as the ZenvovelButton overload to MyButtonEx, including the
        /// pressed colour that matches the back colour.
        /// </summary>
        internal static void SetColor(MyButtonEx button)
        {
            button.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;

            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.ButtonBackColor;

        }

        internal static void SetColor(this ComboBoxEx combobox)
        {
            // DrawMode.Normal means the list items are drawn by the system rather than by
            // owner-draw code.
            combobox.DrawMode = DrawMode.Normal;
            combobox.IsShowBorderColor = true;
            combobox.BackColor = SYSCommon.Library.SysColors.CboBackColor;
            combobox.BaseColor = SYSCommon.Library.SysColors.CboBaseColor;
            combobox.ArrowColor = SYSCommon.Library.SysColors.CboArrowColor;
            combobox.BorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            // The hover border reuses the plain border colour, so the border stays the same when
            // the mouse is over the box.
            combobox.MouseOverBorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            combobox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            combobox.ItemBackColor = SYSCommon.Library.SysColors.CboSelectItemBackColor;
        }

        /// <summary>
        /// Numeric up-down boxes take their border, background, base and arrow colours from the Num
        /// palette entries and use the common text colour.
        /// </summary>
        internal static void SetColor(NumericUpDownEx numericUpDown)
        {
            numericUpDown.BorderColor = SYSCommon.Library.SysColors.NumBorderColor;
            numericUpDown.BackColor = SYSCommon.Library.SysColors.NumBackColor;
            numericUpDown.BaseColor = SYSCommon.Library.SysColors.NumBaseColor;
            numericUpDown.ArrowColor = SYSCommon.Library.SysColors.NumArrowColor;
            numericUpDown.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        internal static void SetColor(TabControlEx tabControl)
        {
            tabControl.TabHeaderForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            // The body background comes from IssueDgvBackColor, a grid entry, while the headers
            // use the Tab entries. Selected and unselected headers share TabHeaderForeColor for
            // their text.
            tabControl.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            tabControl.TabHeaderBackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SYSCommon.Library.SysColors.TabHeaderSelectedBackColor;
            tabControl.TabHeaderSelectedForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            tabControl.TabTitleSplitColor = SYSCommon.Library.SysColors.TabHeaderSplitColor;
        }

        /// <summary>
        /// Forces a single-line border and takes the border, background and text colours from the
        /// TextBox palette entries.
        /// </summary>
        internal static void SetColor(this MyTextBox myTextBox)
        {
            myTextBox.BorderStyle = BorderStyle.FixedSingle;
            myTextBox.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
            myTextBox.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;
            myTextBox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        /// <summary>
        /// Does the same for a plain TextBox, with the same border style and colours but no
        /// BorderColor, which this type doesn't have.
        /// </summary>
        internal static void SetColor(this TextBox myTextBox)
        {
            myTextBox.BorderStyle = BorderStyle.FixedSingle;
            myTextBox.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
            myTextBox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        internal static void SetColor(MyContextMenuStrip myContextMenuStrip)
        {
            // SplitColor reuses the border colour, and the selected-item colour comes from
            // CmsBaseColor.
            myContextMenuStrip.BackColor = SYSCommon.Library.SysColors.CmsBackColor;
            myContextMenuStrip.BorderColor = SYSCommon.Library.SysColors.CmsBorderColor;
            myContextMenuStrip.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            myContextMenuStrip.MouseOverColor = SYSCommon.Library.SysColors.CmsMouseOverColor;
            myContextMenuStrip.SplitColor = SYSCommon.Library.SysColors.CmsBorderColor;
            myContextMenuStrip.SelectedColor = SYSCommon.Library.SysColors.CmsBaseColor;
        }

        /// <summary>
        /// Sets only the back, text and hover colours for a confirm button. Unlike SetColor, it
        /// leaves MouseDownBackColor at whatever it held before.
        /// </summary>
        internal static void SetSureButtonColor(MyButtonEx button)
        {
            button.BackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SureButtonMouseMoveColor;
        }

        internal static void SetSureButtonColor(this ZenvovelButton button)
        {
            button.BackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SureButtonMouseMoveColor;
        }

        /// <summary>
        /// Does the cancel-button version of SetSureButtonColor with the Cancel palette entries,
        /// and likewise leaves the pressed colour unchanged.
        /// </summary>
        internal static void SetCancelButtonColor(MyButtonEx button)
        {
            button.BackColor = SYSCommon.Library.SysColors.CancelButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.CancelButtonMouseMoveColor;
        }

        internal static void SetCancelButtonColor(this ZenvovelButton button)
        {
            button.BackColor = SYSCommon.Library.SysColors.CancelButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.CancelButtonMouseMoveColor;
        }

        internal static void SetDateTimePicker(DateTimePicker dpt)
        {
            // The width is reduced by one before the format change and increased by one after it,
            // so the control ends at its starting width.
            dpt.Width = dpt.Width - 1;
            dpt.Format = DateTimePickerFormat.Custom;
            // Dates show as four-digit year, two-digit month and two-digit day, for example
            // 2024-03-05.
            dpt.CustomFormat = "yyyy-MM-dd";
            dpt.Width = dpt.Width + 1;
        }
    }
}
