/*
 * Sets up the bottom communication panel, two always-running timers (50 ms and 1000 ms), and the
 * main form, then resumes layout of every container.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports; //打开串口的api
using IniIO;
using System.Xml;  //Xml操作
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using AoutMatic;
using Detection;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
     
        void InitializeComponentPart10()
        {
   
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.comboBox_BuadRate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_BuadRate.Name = "comboBox_BuadRate";
            this.comboBox_BuadRate.Size = new System.Drawing.Size(120, 24);
            this.comboBox_BuadRate.TabIndex = 8;
            this.toolTip1.SetToolTip(this.comboBox_BuadRate, "N:不校验；O:奇校验；E：偶校验；M：1校验；S：0校验");
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_BuadRate);
            this.groupBox1.Controls.Add(this.comboBox_ComPort);
            this.groupBox1.Location = new System.Drawing.Point(949, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 76);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口配置";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(211, 21);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(82, 20);
            this.radioButton8.TabIndex = 11;
            this.radioButton8.Text = "TCP通讯";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(106, 21);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(90, 20);
            this.radioButton7.TabIndex = 10;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "串口通讯";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "仪表串口";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(80, 48);
            this.comboBox_ComPort.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(106, 24);
            this.comboBox_ComPort.TabIndex = 6;
            // 
            // richTextBox_ConfigShowMsg
            // 
            this.richTextBox_ConfigShowMsg.BackColor = System.Drawing.Color.Black;
            this.richTextBox_ConfigShowMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.richTextBox_ConfigShowMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ConfigShowMsg.ForeColor = System.Drawing.Color.Lime;
            this.richTextBox_ConfigShowMsg.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.richTextBox_ConfigShowMsg.Location = new System.Drawing.Point(0, 3);
            this.richTextBox_ConfigShowMsg.Name = "richTextBox_ConfigShowMsg";
            this.richTextBox_ConfigShowMsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_ConfigShowMsg.ShowSelectionMargin = true;
            this.richTextBox_ConfigShowMsg.Size = new System.Drawing.Size(949, 75);
            this.richTextBox_ConfigShowMsg.TabIndex = 14;
            this.richTextBox_ConfigShowMsg.Text = "信息提示区域\n解锁密码;10086";
            // 
            // textBox_Hex
            // 
            this.textBox_Hex.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBox_Hex.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Hex.ForeColor = System.Drawing.Color.Lime;
            this.textBox_Hex.Location = new System.Drawing.Point(0, 0);
            this.textBox_Hex.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Hex.Multiline = true;
            this.textBox_Hex.Name = "textBox_Hex";
            this.textBox_Hex.ReadOnly = true;
            this.textBox_Hex.Size = new System.Drawing.Size(1350, 27);
            this.textBox_Hex.TabIndex = 0;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel12.Controls.Add(this.groupBox1);
            this.panel12.Controls.Add(this.richTextBox_ConfigShowMsg);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 647);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1350, 82);
            this.panel12.TabIndex = 2;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox_Hex);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单机仪表类产品调试工具V1.06";
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.tabControl1.ResumeLayout(false);
            this.内部参数.ResumeLayout(false);
            this.内部参数.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabControl8.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.groupBox_Inrtrument_CtlPanel_Type.ResumeLayout(false);
            this.groupBox_Inrtrument_CtlPanel_Type.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.制动台.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.panel_zdtWorkState.ResumeLayout(false);
            this.panel_zdtWorkState.PerformLayout();
            this.panel_zdt_update_HYL.ResumeLayout(false);
            this.panel_zdt_update_HYL.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_zdtshishi)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_zdt_CourseData)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.整备质量.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.平板台.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_pbshishi)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_pb_courseData)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.轮重台.ResumeLayout(false);
            this.轮重台.PerformLayout();
            this.panel_轮重台.ResumeLayout(false);
            this.panel_轮重台.PerformLayout();
            this.侧滑台.ResumeLayout(false);
            this.侧滑台.PerformLayout();
            this.panel_ch.ResumeLayout(false);
            this.panel_ch.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.速度台.ResumeLayout(false);
            this.速度台.PerformLayout();
            this.toolStrip_sdt_PRO1.ResumeLayout(false);
            this.toolStrip_sdt_PRO1.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.toolStrip_sdt_PRO0.ResumeLayout(false);
            this.toolStrip_sdt_PRO0.PerformLayout();
            this.悬架台.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel_XJ_GD6Status.ResumeLayout(false);
            this.panel_XJ_GD6Status.PerformLayout();
            this.panel_XJ_GD5Status.ResumeLayout(false);
            this.panel_XJ_GD5Status.PerformLayout();
            this.panel_XJ_GD4Status.ResumeLayout(false);
            this.panel_XJ_GD4Status.PerformLayout();
            this.panel_XJ_GD3Status.ResumeLayout(false);
            this.panel_XJ_GD3Status.PerformLayout();
            this.panel_XJ_GD2Status.ResumeLayout(false);
            this.panel_XJ_GD2Status.PerformLayout();
            this.panel_XJ_GD1Status.ResumeLayout(false);
            this.panel_XJ_GD1Status.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_mtc_RealTIme)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.其他电子产品.ResumeLayout(false);
            this.其他电子产品.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }       
    }
}
