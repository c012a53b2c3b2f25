/*
 * Converts between a decimal float and its four single-precision bytes shown as hex. BitConverter
 * uses the machine's byte order, so on a little-endian machine 1.0 shows as "00 00 80 3F".
 * Conversion goes either way by button, and each result is written into the other text box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using IniIO;
namespace SingleMachineInstrument
{
  public  class floatTobyte: System.Windows.Forms.Form
    {
         private  System.Windows.Forms.Label label4;
private  System.Windows.Forms.Label label3;
private  System.Windows.Forms.Button button2;
private  System.Windows.Forms.Button button1;
private  System.Windows.Forms.TextBox textBox_byte;
private  System.Windows.Forms.Label label2;
private  System.Windows.Forms.Label label1;
private  System.Windows.Forms.TextBox textBox_float;

       public floatTobyte()
       {
           InitializeComponent();
       }

       private void button1_Click(object sender, EventArgs e)
       {
           if (textBox_float.Text.Trim() == String.Empty)
           {
               MessageBox.Show("请填写正确的小数", "提示");
               return;
           }
           byte[] bTest = new byte[4];
           string bTestShow = null;

           // Parsed with the current culture. Text that is not a number throws from the handler.
           float fTest = System.Convert.ToSingle(textBox_float.Text.Trim());

           bTest = System.BitConverter.GetBytes(fTest);

           for (int j = 0; j < bTest.Length; j++)
           {
               // Bytes under 0x10 are padded, so 5 prints as "05 ".
               bTestShow += (bTest[j].ToString("X").Length == 1 ? "0" + bTest[j].ToString("X") + " " : bTest[j].ToString("X") + " ");
           }

           textBox_byte.Text = bTestShow;

       }

       private void button2_Click(object sender, EventArgs e)
       {
           if (textBox_byte.Text.Trim() == String.Empty)
           {
               MessageBox.Show("请填写正确的字节用空格隔开", "提示");
               return;
           }

           string bltString = textBox_byte.Text.Trim();
           float fTest = 0.00f;
           byte[] bTest = new byte[4];
           int spaceIndex = 0;
           // Reads up to four space-separated hex tokens in order. "00 00 80 3F" becomes 0x00,
           // 0x00, 0x80, 0x3F.
           for (int i = 0; i < bTest.Length; i++)
           {
               spaceIndex = bltString.IndexOf(" ");
               // For the last token there is no space, so a one-character token is read whole and
               // otherwise only its first two characters are read (IndexOf is −1, so the length is
               // 2).
               bTest[i] = bltString.IndexOf(" ") != -1 ? Convert.ToByte(bltString.Substring(0, bltString.IndexOf(" ")), 16) : bltString.Length == 1 ? Convert.ToByte(bltString.Substring(0, 1), 16) : Convert.ToByte(bltString.Substring(0, bltString.IndexOf(" ") + 3), 16);
               // When no space remains, spaceIndex is −1 and nothing is removed, so with fewer
               // than four tokens the last one is reused: "3F" alone fills all four bytes with
               // 0x3F.
               bltString = bltString.Remove(0, spaceIndex + 1);
           }

           // Bytes are read in machine order, the reverse of button1_Click, so its output pasted
           // back gives the same float.
           fTest = System.BitConverter.ToSingle(bTest, 0);
           textBox_float.Text = fTest.ToString();



       }

       protected override void Dispose(bool disposing)
       {
           if (disposing && components != null)
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       private void InitializeComponent()
       {
           this.label4 = new System.Windows.Forms.Label();
           this.label3 = new System.Windows.Forms.Label();
           this.button2 = new System.Windows.Forms.Button();
           this.button1 = new System.Windows.Forms.Button();
           this.textBox_byte = new System.Windows.Forms.TextBox();
           this.label2 = new System.Windows.Forms.Label();
           this.label1 = new System.Windows.Forms.Label();
           this.textBox_float = new System.Windows.Forms.TextBox();
           this.SuspendLayout();

           this.label4.AutoSize = true;
           this.label4.Font = new System.Drawing.Font("宋体", 12F);
           this.label4.Location = new System.Drawing.Point(666, 208);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(112, 16);
           this.label4.TabIndex = 23;
           this.label4.Text = "十六进制(Hex)";

           this.label3.AutoSize = true;
           this.label3.Font = new System.Drawing.Font("宋体", 12F);
           this.label3.Location = new System.Drawing.Point(666, 144);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(128, 16);
           this.label3.TabIndex = 22;
           this.label3.Text = "十进制(Decimal)";

           this.button2.Font = new System.Drawing.Font("宋体", 12F);
           this.button2.Location = new System.Drawing.Point(525, 246);
           this.button2.Name = "button2";
           this.button2.Size = new System.Drawing.Size(115, 35);
           this.button2.TabIndex = 21;
           this.button2.Text = "字节转小数";
           this.button2.UseVisualStyleBackColor = true;
           this.button2.Click += new System.EventHandler(this.button2_Click);

           this.button1.Font = new System.Drawing.Font("宋体", 12F);
           this.button1.Location = new System.Drawing.Point(377, 246);
           this.button1.Name = "button1";
           this.button1.Size = new System.Drawing.Size(115, 35);
           this.button1.TabIndex = 20;
           this.button1.Text = "小数转字节";
           this.button1.UseVisualStyleBackColor = true;
           this.button1.Click += new System.EventHandler(this.button1_Click);

           this.textBox_byte.Font = new System.Drawing.Font("宋体", 15F);
           this.textBox_byte.Location = new System.Drawing.Point(390, 201);
           this.textBox_byte.Name = "textBox_byte";
           this.textBox_byte.Size = new System.Drawing.Size(268, 30);
           this.textBox_byte.TabIndex = 19;

           this.label2.AutoSize = true;
           this.label2.Font = new System.Drawing.Font("宋体", 15F);
           this.label2.Location = new System.Drawing.Point(260, 207);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(129, 20);
           this.label2.TabIndex = 18;
           this.label2.Text = "Byte(字节)：";

           this.label1.AutoSize = true;
           this.label1.Font = new System.Drawing.Font("宋体", 15F);
           this.label1.Location = new System.Drawing.Point(250, 143);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(139, 20);
           this.label1.TabIndex = 17;
           this.label1.Text = "Float(小数)：";

           this.textBox_float.Font = new System.Drawing.Font("宋体", 15F);
           this.textBox_float.Location = new System.Drawing.Point(390, 140);
           this.textBox_float.Name = "textBox_float";
           this.textBox_float.Size = new System.Drawing.Size(268, 30);
           this.textBox_float.TabIndex = 16;

           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(800, 450);
           this.Controls.Add(this.label4);
           this.Controls.Add(this.label3);
           this.Controls.Add(this.button2);
           this.Controls.Add(this.button1);
           this.Controls.Add(this.textBox_byte);
           this.Controls.Add(this.label2);
           this.Controls.Add(this.label1);
           this.Controls.Add(this.textBox_float);
           
           this.Name = "floatTobyte";
           this.Text = "floatTobyte";
           this.ResumeLayout(false);
           this.PerformLayout();
       }
        
private System.ComponentModel.IContainer components;
    }

}
