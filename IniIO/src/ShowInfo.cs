using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShowInfo
{
    /// <summary>
    /// 日志窗显示
    /// </summary>
    public class Wshow
    {
        /// <summary>
        /// Appends one line to a log box; from a worker thread the append is queued to the box's UI thread.
        /// </summary>
        public static void textbox_thread_ShowMsg2(string msg, RichTextBox richtextbox)
        {
            ShowMsg(msg, richtextbox);
        }

        public static void textbox_thread_ShowMsg2(string msg, ref TextBox textbox)
        {
            ShowMsg(msg, textbox);
        }

        private static void ShowMsg(string msg, TextBoxBase box)
        {
            if (box.InvokeRequired)
                box.BeginInvoke(new Action(() => box.AppendText(msg + Environment.NewLine)));
            else
                box.AppendText(msg + Environment.NewLine);
        }
    }

    public class TypeConvert
    {
        /// <summary>
        /// 两个数值字符串相加
        /// </summary>
        public static string addStr(string str1, string str2)
        {
            return (Convert.ToDecimal(str1) + Convert.ToDecimal(str2)).ToString();
        }

        /// <summary>
        /// The instrument's three-character code as it is shown.
        /// </summary>
        public static string StrConvert(string code)
        {
            return code.Trim();
        }

        /// <summary>
        /// The larger of the list's length and the running maximum.
        /// </summary>
        public static int CompareMAX(List<short> data, int max)
        {
            return Math.Max(data.Count, max);
        }
    }

    /// <summary>
    /// A TextBox that shows WaterMarkText in grey while it is empty and not focused.
    /// </summary>
    public class WaterMarkTextBox : TextBox
    {
        private string waterMarkText = "";

        public string WaterMarkText
        {
            get { return waterMarkText; }
            set { waterMarkText = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT: the watermark is drawn over the empty box once the box has painted itself.
            if (m.Msg == 0x000F && Text.Length == 0 && !Focused && waterMarkText.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, waterMarkText, Font, ClientRectangle, SystemColors.GrayText, BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
