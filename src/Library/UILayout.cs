/*
 * Static helpers that move one control relative to another and set fixed base sizes through
 * ControlLayout's width and height scaling. Each positioning method changes only desCtr.Location,
 * working from baseCtr's position and size, and leaves the other axis unchanged unless the method
 * sets both.
 */
using System.Windows.Forms;
using SYSCommon.Library;

namespace DirectsellTradeView.Library
{
    public class UILayout
    {
        /// <summary>
        /// The centres line up vertically with integer division; for a base at Y 8 with height 21
        /// and a target of height 12, Y = 8 + 10 - 6 = 12.
        /// </summary>
        public static void CenterAlign(Control baseCtr, Control desCtr)
        {
            desCtr.Location = new System.Drawing.Point(desCtr.Location.X,
                                                       baseCtr.Location.Y +
                                                       baseCtr.Height / 2 - desCtr.Height / 2);
        }

        /// <summary>
        /// The target is also placed distance pixels to the right of the base's right edge, as well
        /// as being centred vertically.
        /// </summary>
        public static void CenterAlign(Control baseCtr, Control desCtr, int distance)
        {
            desCtr.Location = new System.Drawing.Point(baseCtr.Location.X + baseCtr.Width + distance,
                                                       baseCtr.Location.Y +
                                                       baseCtr.Height / 2 - desCtr.Height / 2);
        }
        /// <summary>
        /// The right edges are made equal by subtracting the target's width from the base's right
        /// edge.
        /// </summary>
        public static void RightAlign(Control baseCtr, Control desCtr)
        {
            desCtr.Location = new System.Drawing.Point(baseCtr.Location.X + baseCtr.Width - desCtr.Width,
                                                    desCtr.Location.Y);
        }
        public static void LeftAlign(Control baseCtr, Control desCtr)
        {
            desCtr.Location = new System.Drawing.Point(baseCtr.Location.X,
                                                    desCtr.Location.Y);
        }
        /// <summary>
        /// Only X changes: the target starts distance pixels past the base's right edge.
        /// </summary>
        public static void HerizonDistance(Control baseCtr, Control desCtr, int distance)
        {
            desCtr.Location = new System.Drawing.Point(baseCtr.Location.X + baseCtr.Width + distance,
                                                    desCtr.Location.Y);
        }

        /// <summary>
        /// Only Y changes: the target starts distance pixels below the base's bottom edge.
        /// </summary>
        public static void VerticalDistance(Control baseCtr, Control desCtr, int distance)
        {
            desCtr.Location = new System.Drawing.Point(desCtr.Location.X,
                                                    baseCtr.Location.Y + baseCtr.Height + distance);
        }
        public static void ResizeTextBox(TextBox control)
        {
            // 200 and 25 are base sizes that ControlLayout converts before they are assigned.
            control.Width =   ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(25);
        }
        /// <summary>
        /// 调整标签大小
        /// </summary>
        public static void ResizeTitleLabel(Label control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(30);
        }
        /// <summary>
        /// 调整下拉框大小
        /// </summary>
        public static void ResizeCombobox(ComboBox control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            // For a combo box the scaled height is given to ItemHeight, not to the control's
            // Height.
            control.ItemHeight = ControlLayout.ResizelHeight(30);
        }
        /// <summary>
        /// 调整容器大小
        /// </summary>
        public static void ResizePanle(Panel control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(25);
        }

    }
}
