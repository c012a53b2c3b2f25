/*
 * A start window with one login button. Pressing it, or Enter through AcceptButton, hides this
 * window and shows the Main instance passed in. Closing that Main window then closes this one as
 * well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SingleMachineInstrument
{
    /// <summary>
    /// 登录窗口：登录后显示主窗口，主窗口关闭时程序结束。参数解锁的密码在主窗口里。
    /// </summary>
    public class loginForm : Form
    {
        private readonly Main main;
        private readonly Button button_login = new Button();

        public loginForm(Main main)
        {
            this.main = main;
            this.Text = "单机仪表类产品调试工具";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(320, 120);
            this.button_login.Text = "登录";
            this.button_login.Location = new Point(110, 40);
            this.button_login.Size = new Size(100, 36);
            this.button_login.Click += new EventHandler(this.button_login_Click);
            this.Controls.Add(this.button_login);
            this.AcceptButton = this.button_login;
            // Without this handler, closing Main would leave this hidden form open with nothing on
            // screen to close it.
            main.FormClosed += (sender, e) => this.Close();
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            // Hide rather than Close keeps this form alive, so the FormClosed handler above can
            // still close it later.
            this.Hide();
            main.Show();
        }
    }
}
