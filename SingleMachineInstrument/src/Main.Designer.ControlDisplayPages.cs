/*
 * Sets layout, captions, dropdown choices and tooltips for the relay, control-parameter, display
 * and other-settings tab pages, and hooks their read/set buttons to click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using System.Net.Sockets;



namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// Only assigns properties and event handlers, so every control it touches must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label55.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(7, 56);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 16);
            this.label55.TabIndex = 64;
            this.label55.Text = "右电机";
            // 
            // button_xjt_Relay_read
            // 
            this.button_xjt_Relay_read.Location = new System.Drawing.Point(158, 25);
            this.button_xjt_Relay_read.Name = "button_xjt_Relay_read";
            this.button_xjt_Relay_read.Size = new System.Drawing.Size(52, 52);
            this.button_xjt_Relay_read.TabIndex = 67;
            this.button_xjt_Relay_read.Text = "读取";
            this.button_xjt_Relay_read.UseVisualStyleBackColor = true;
            this.button_xjt_Relay_read.Click += new System.EventHandler(this.button_xjt_Relay_read_Click);
            // 
            // combobox_xjt_Relay_L_motor
            // 
            this.combobox_xjt_Relay_L_motor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_xjt_Relay_L_motor.FormattingEnabled = true;
            this.combobox_xjt_Relay_L_motor.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combobox_xjt_Relay_L_motor.Location = new System.Drawing.Point(82, 25);
            this.combobox_xjt_Relay_L_motor.Name = "combobox_xjt_Relay_L_motor";
            this.combobox_xjt_Relay_L_motor.Size = new System.Drawing.Size(70, 24);
            this.combobox_xjt_Relay_L_motor.TabIndex = 65;
            // 
            // combobox_xjt_Relay_R_motor
            // 
            this.combobox_xjt_Relay_R_motor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_xjt_Relay_R_motor.FormattingEnabled = true;
            this.combobox_xjt_Relay_R_motor.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combobox_xjt_Relay_R_motor.Location = new System.Drawing.Point(82, 53);
            this.combobox_xjt_Relay_R_motor.Name = "combobox_xjt_Relay_R_motor";
            this.combobox_xjt_Relay_R_motor.Size = new System.Drawing.Size(70, 24);
            this.combobox_xjt_Relay_R_motor.TabIndex = 68;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.button_sdt_Relay_set);
            this.groupBox19.Controls.Add(this.button_sdt_Relay_read);
            this.groupBox19.Controls.Add(this.comboBox_Relay_sdt_airdwon);
            this.groupBox19.Controls.Add(this.comboBox_Relay_sdt_airup);
            this.groupBox19.Controls.Add(this.label61);
            this.groupBox19.Controls.Add(this.label62);
            this.groupBox19.Enabled = false;
            this.groupBox19.Location = new System.Drawing.Point(12, 127);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(271, 93);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "速度台";
            // 
            // button_sdt_Relay_set
            // 
            this.button_sdt_Relay_set.Location = new System.Drawing.Point(214, 25);
            this.button_sdt_Relay_set.Name = "button_sdt_Relay_set";
            this.button_sdt_Relay_set.Size = new System.Drawing.Size(52, 52);
            this.button_sdt_Relay_set.TabIndex = 56;
            this.button_sdt_Relay_set.Text = "设置";
            this.button_sdt_Relay_set.UseVisualStyleBackColor = true;
            this.button_sdt_Relay_set.Click += new System.EventHandler(this.button_sdt_Relay_set_Click);
            // 
            // button_sdt_Relay_read
            // 
            this.button_sdt_Relay_read.Location = new System.Drawing.Point(160, 25);
            this.button_sdt_Relay_read.Name = "button_sdt_Relay_read";
            this.button_sdt_Relay_read.Size = new System.Drawing.Size(52, 52);
            this.button_sdt_Relay_read.TabIndex = 56;
            this.button_sdt_Relay_read.Text = "读取";
            this.button_sdt_Relay_read.UseVisualStyleBackColor = true;
            this.button_sdt_Relay_read.Click += new System.EventHandler(this.button_sdt_Relay_read_Click);
            // 
            // comboBox_Relay_sdt_airdwon
            // 
            this.comboBox_Relay_sdt_airdwon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_sdt_airdwon.FormattingEnabled = true;
            this.comboBox_Relay_sdt_airdwon.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_sdt_airdwon.Location = new System.Drawing.Point(84, 53);
            this.comboBox_Relay_sdt_airdwon.Name = "comboBox_Relay_sdt_airdwon";
            this.comboBox_Relay_sdt_airdwon.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_sdt_airdwon.TabIndex = 56;
            // 
            // comboBox_Relay_sdt_airup
            // 
            this.comboBox_Relay_sdt_airup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_sdt_airup.FormattingEnabled = true;
            this.comboBox_Relay_sdt_airup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_sdt_airup.Location = new System.Drawing.Point(84, 25);
            this.comboBox_Relay_sdt_airup.Name = "comboBox_Relay_sdt_airup";
            this.comboBox_Relay_sdt_airup.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_sdt_airup.TabIndex = 55;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(9, 56);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 16);
            this.label61.TabIndex = 54;
            this.label61.Text = "举升降";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(9, 29);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(59, 16);
            this.label62.TabIndex = 53;
            this.label62.Text = "举升升";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_YY_dwon);
            this.groupBox20.Controls.Add(this.label69);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_YY_up40);
            this.groupBox20.Controls.Add(this.label68);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_YY_up100);
            this.groupBox20.Controls.Add(this.label67);
            this.groupBox20.Controls.Add(this.button_zdt_Relay_set);
            this.groupBox20.Controls.Add(this.button_zdt_Relay_read);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_R_motor);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_L_motor);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_dwon);
            this.groupBox20.Controls.Add(this.comboBox_Relay_zdt_up);
            this.groupBox20.Controls.Add(this.label63);
            this.groupBox20.Controls.Add(this.label64);
            this.groupBox20.Controls.Add(this.label65);
            this.groupBox20.Controls.Add(this.label66);
            this.groupBox20.Enabled = false;
            this.groupBox20.Location = new System.Drawing.Point(12, 24);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(678, 85);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "滚筒制动";
            // 
            // comboBox_Relay_zdt_YY_dwon
            // 
            this.comboBox_Relay_zdt_YY_dwon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_YY_dwon.FormattingEnabled = true;
            this.comboBox_Relay_zdt_YY_dwon.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_YY_dwon.Location = new System.Drawing.Point(481, 49);
            this.comboBox_Relay_zdt_YY_dwon.Name = "comboBox_Relay_zdt_YY_dwon";
            this.comboBox_Relay_zdt_YY_dwon.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_YY_dwon.TabIndex = 61;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.Location = new System.Drawing.Point(421, 53);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(59, 16);
            this.label69.TabIndex = 60;
            this.label69.Text = "台体降";
            // 
            // comboBox_Relay_zdt_YY_up40
            // 
            this.comboBox_Relay_zdt_YY_up40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_YY_up40.FormattingEnabled = true;
            this.comboBox_Relay_zdt_YY_up40.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_YY_up40.Location = new System.Drawing.Point(338, 49);
            this.comboBox_Relay_zdt_YY_up40.Name = "comboBox_Relay_zdt_YY_up40";
            this.comboBox_Relay_zdt_YY_up40.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_YY_up40.TabIndex = 59;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(220, 53);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(112, 16);
            this.label68.TabIndex = 58;
            this.label68.Text = "台体上升40mm";
            // 
            // comboBox_Relay_zdt_YY_up100
            // 
            this.comboBox_Relay_zdt_YY_up100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_YY_up100.FormattingEnabled = true;
            this.comboBox_Relay_zdt_YY_up100.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_YY_up100.Location = new System.Drawing.Point(142, 49);
            this.comboBox_Relay_zdt_YY_up100.Name = "comboBox_Relay_zdt_YY_up100";
            this.comboBox_Relay_zdt_YY_up100.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_YY_up100.TabIndex = 57;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(6, 53);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(121, 16);
            this.label67.TabIndex = 56;
            this.label67.Text = "台体上升100mm";
            // 
            // button_zdt_Relay_set
            // 
            this.button_zdt_Relay_set.Location = new System.Drawing.Point(623, 21);
            this.button_zdt_Relay_set.Name = "button_zdt_Relay_set";
            this.button_zdt_Relay_set.Size = new System.Drawing.Size(52, 57);
            this.button_zdt_Relay_set.TabIndex = 55;
            this.button_zdt_Relay_set.Text = "设置";
            this.button_zdt_Relay_set.UseVisualStyleBackColor = true;
            this.button_zdt_Relay_set.Click += new System.EventHandler(this.button_zdt_Relay_set_Click);
            // 
            // button_zdt_Relay_read
            // 
            this.button_zdt_Relay_read.Location = new System.Drawing.Point(571, 21);
            this.button_zdt_Relay_read.Name = "button_zdt_Relay_read";
            this.button_zdt_Relay_read.Size = new System.Drawing.Size(52, 57);
            this.button_zdt_Relay_read.TabIndex = 47;
            this.button_zdt_Relay_read.Text = "读取";
            this.button_zdt_Relay_read.UseVisualStyleBackColor = true;
            this.button_zdt_Relay_read.Click += new System.EventHandler(this.button_zdt_Relay_read_Click);
            // 
            // comboBox_Relay_zdt_R_motor
            // 
            this.comboBox_Relay_zdt_R_motor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_R_motor.FormattingEnabled = true;
            this.comboBox_Relay_zdt_R_motor.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_R_motor.Location = new System.Drawing.Point(493, 21);
            this.comboBox_Relay_zdt_R_motor.Name = "comboBox_Relay_zdt_R_motor";
            this.comboBox_Relay_zdt_R_motor.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_R_motor.TabIndex = 54;
            // 
            // comboBox_Relay_zdt_L_motor
            // 
            this.comboBox_Relay_zdt_L_motor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_L_motor.FormattingEnabled = true;
            this.comboBox_Relay_zdt_L_motor.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_L_motor.Location = new System.Drawing.Point(352, 21);
            this.comboBox_Relay_zdt_L_motor.Name = "comboBox_Relay_zdt_L_motor";
            this.comboBox_Relay_zdt_L_motor.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_L_motor.TabIndex = 53;
            // 
            // comboBox_Relay_zdt_dwon
            // 
            this.comboBox_Relay_zdt_dwon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_dwon.FormattingEnabled = true;
            this.comboBox_Relay_zdt_dwon.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_dwon.Location = new System.Drawing.Point(212, 21);
            this.comboBox_Relay_zdt_dwon.Name = "comboBox_Relay_zdt_dwon";
            this.comboBox_Relay_zdt_dwon.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_dwon.TabIndex = 52;
            // 
            // comboBox_Relay_zdt_up
            // 
            this.comboBox_Relay_zdt_up.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Relay_zdt_up.FormattingEnabled = true;
            this.comboBox_Relay_zdt_up.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_zdt_up.Location = new System.Drawing.Point(71, 21);
            this.comboBox_Relay_zdt_up.Name = "comboBox_Relay_zdt_up";
            this.comboBox_Relay_zdt_up.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Relay_zdt_up.TabIndex = 51;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label63.Location = new System.Drawing.Point(287, 25);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(59, 16);
            this.label63.TabIndex = 50;
            this.label63.Text = "左电机";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.Location = new System.Drawing.Point(428, 25);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(59, 16);
            this.label64.TabIndex = 49;
            this.label64.Text = "右电机";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.Location = new System.Drawing.Point(147, 25);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(59, 16);
            this.label65.TabIndex = 48;
            this.label65.Text = "举升降";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(6, 25);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(59, 16);
            this.label66.TabIndex = 47;
            this.label66.Text = "举升升";
            // 
            // tabPage14
            // 
            this.tabPage14.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage14.Controls.Add(this.groupBox_Inrtrument_CtlPanel_Type);
            this.tabPage14.Controls.Add(this.groupBox21);
            this.tabPage14.Controls.Add(this.groupBox18);
            this.tabPage14.Location = new System.Drawing.Point(4, 26);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(1322, 503);
            this.tabPage14.TabIndex = 4;
            this.tabPage14.Text = "控制参数";
            // 
            // groupBox_Inrtrument_CtlPanel_Type
            // 
            this.groupBox_Inrtrument_CtlPanel_Type.Controls.Add(this.button15);
            this.groupBox_Inrtrument_CtlPanel_Type.Controls.Add(this.button14);
            this.groupBox_Inrtrument_CtlPanel_Type.Controls.Add(this.comboBox_instrument_Ctlpanel_Type);
            this.groupBox_Inrtrument_CtlPanel_Type.Controls.Add(this.label92);
            this.groupBox_Inrtrument_CtlPanel_Type.Location = new System.Drawing.Point(377, 208);
            this.groupBox_Inrtrument_CtlPanel_Type.Name = "groupBox_Inrtrument_CtlPanel_Type";
            this.groupBox_Inrtrument_CtlPanel_Type.Size = new System.Drawing.Size(311, 108);
            this.groupBox_Inrtrument_CtlPanel_Type.TabIndex = 2;
            this.groupBox_Inrtrument_CtlPanel_Type.TabStop = false;
            this.groupBox_Inrtrument_CtlPanel_Type.Text = "仪表面板类型";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(188, 44);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(52, 26);
            this.button15.TabIndex = 76;
            this.button15.Text = "读取";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(242, 44);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(52, 26);
            this.button14.TabIndex = 75;
            this.button14.Text = "设置";
            this.toolTip1.SetToolTip(this.button14, "0-老面板(标定带自锁，按下进入标定，通过按11键切换标定通道，标定按键弹起后退出标定)\r\n" +
        "1-新面板(标定不带自锁，每次按下标定按扭，仪表状态按下列顺序进行切换：测量-项目1标定-项目2标定-……-测量)");
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // comboBox_instrument_Ctlpanel_Type
            // 
            this.comboBox_instrument_Ctlpanel_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_instrument_Ctlpanel_Type.FormattingEnabled = true;
            this.comboBox_instrument_Ctlpanel_Type.Items.AddRange(new object[] {
            "老面板",
            "新面板"});
            this.comboBox_instrument_Ctlpanel_Type.Location = new System.Drawing.Point(95, 45);
            this.comboBox_instrument_Ctlpanel_Type.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_instrument_Ctlpanel_Type.Name = "comboBox_instrument_Ctlpanel_Type";
            this.comboBox_instrument_Ctlpanel_Type.Size = new System.Drawing.Size(91, 24);
            this.comboBox_instrument_Ctlpanel_Type.TabIndex = 11;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(21, 49);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(72, 16);
            this.label92.TabIndex = 0;
            this.label92.Text = "面板类型";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.panel3);
            this.groupBox21.Controls.Add(this.panel2);
            this.groupBox21.Controls.Add(this.panel1);
            this.groupBox21.Controls.Add(this.groupBox24);
            this.groupBox21.Controls.Add(this.groupBox23);
            this.groupBox21.Controls.Add(this.groupBox22);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox21.Location = new System.Drawing.Point(3, 3);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(1316, 199);
            this.groupBox21.TabIndex = 1;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "采样设置";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_Ctl_dwgd_read_para);
            this.panel3.Controls.Add(this.button_Ctl_dwgd_set_para);
            this.panel3.Controls.Add(this.button_Ctl_dwgd_para);
            this.panel3.Controls.Add(this.label74);
            this.panel3.Location = new System.Drawing.Point(336, 144);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(349, 42);
            this.panel3.TabIndex = 78;
            this.toolTip1.SetToolTip(this.panel3, "制动、速度、轮重、悬架");
            // 
            // button_Ctl_dwgd_read_para
            // 
            this.button_Ctl_dwgd_read_para.Location = new System.Drawing.Point(235, 4);
            this.button_Ctl_dwgd_read_para.Name = "button_Ctl_dwgd_read_para";
            this.button_Ctl_dwgd_read_para.Size = new System.Drawing.Size(52, 26);
            this.button_Ctl_dwgd_read_para.TabIndex = 76;
            this.button_Ctl_dwgd_read_para.Text = "读取";
            this.button_Ctl_dwgd_read_para.UseVisualStyleBackColor = true;
            this.button_Ctl_dwgd_read_para.Click += new System.EventHandler(this.button_Ctl_dwgd_read_para_Click);
            // 
            // button_Ctl_dwgd_set_para
            // 
            this.button_Ctl_dwgd_set_para.Location = new System.Drawing.Point(290, 4);
            this.button_Ctl_dwgd_set_para.Name = "button_Ctl_dwgd_set_para";
            this.button_Ctl_dwgd_set_para.Size = new System.Drawing.Size(52, 26);
            this.button_Ctl_dwgd_set_para.TabIndex = 75;
            this.button_Ctl_dwgd_set_para.Text = "设置";
            this.button_Ctl_dwgd_set_para.UseVisualStyleBackColor = true;
            this.button_Ctl_dwgd_set_para.Click += new System.EventHandler(this.button_Ctl_dwgd_set_para_Click);
            // 
            // button_Ctl_dwgd_para
            // 
            this.button_Ctl_dwgd_para.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.button_Ctl_dwgd_para.FormattingEnabled = true;
            this.button_Ctl_dwgd_para.Items.AddRange(new object[] {
            "单光电",
            "双光电"});
            this.button_Ctl_dwgd_para.Location = new System.Drawing.Point(142, 5);
            this.button_Ctl_dwgd_para.Margin = new System.Windows.Forms.Padding(4);
            this.button_Ctl_dwgd_para.Name = "button_Ctl_dwgd_para";
            this.button_Ctl_dwgd_para.Size = new System.Drawing.Size(91, 24);
            this.button_Ctl_dwgd_para.TabIndex = 74;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(4, 9);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(136, 16);
            this.label74.TabIndex = 73;
            this.label74.Text = "到位光电判断方式";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.textBox_Ctl_filter_K);
            this.panel2.Controls.Add(this.button_Ctl_filter_read_para);
            this.panel2.Controls.Add(this.button_Ctl_filter_set_para);
            this.panel2.Location = new System.Drawing.Point(8, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 42);
            this.panel2.TabIndex = 77;
            this.toolTip1.SetToolTip(this.panel2, "仅滚筒制动台、平板制动使用");
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(112, 16);
            this.label52.TabIndex = 47;
            this.label52.Text = "低通滤波系数:";
            // 
            // textBox_Ctl_filter_K
            // 
            this.textBox_Ctl_filter_K.Location = new System.Drawing.Point(121, 6);
            this.textBox_Ctl_filter_K.Name = "textBox_Ctl_filter_K";
            this.textBox_Ctl_filter_K.Size = new System.Drawing.Size(69, 26);
            this.textBox_Ctl_filter_K.TabIndex = 48;
            this.textBox_Ctl_filter_K.Text = "0.3";
            this.toolTip1.SetToolTip(this.textBox_Ctl_filter_K, "Y（n）=αX（n） （1-α）Y（n-1）");
            // 
            // button_Ctl_filter_read_para
            // 
            this.button_Ctl_filter_read_para.Location = new System.Drawing.Point(193, 6);
            this.button_Ctl_filter_read_para.Name = "button_Ctl_filter_read_para";
            this.button_Ctl_filter_read_para.Size = new System.Drawing.Size(52, 26);
            this.button_Ctl_filter_read_para.TabIndex = 75;
            this.button_Ctl_filter_read_para.Text = "读取";
            this.button_Ctl_filter_read_para.UseVisualStyleBackColor = true;
            this.button_Ctl_filter_read_para.Click += new System.EventHandler(this.button_Ctl_filter_read_para_Click);
            // 
            // button_Ctl_filter_set_para
            // 
            this.button_Ctl_filter_set_para.Location = new System.Drawing.Point(248, 6);
            this.button_Ctl_filter_set_para.Name = "button_Ctl_filter_set_para";
            this.button_Ctl_filter_set_para.Size = new System.Drawing.Size(52, 26);
            this.button_Ctl_filter_set_para.TabIndex = 74;
            this.button_Ctl_filter_set_para.Text = "设置";
            this.button_Ctl_filter_set_para.UseVisualStyleBackColor = true;
            this.button_Ctl_filter_set_para.Click += new System.EventHandler(this.button_Ctl_filter_set_para_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label56);
            this.panel1.Controls.Add(this.comboBox_Ctl_dcf_set_para);
            this.panel1.Controls.Add(this.textBox_Ctl_dcf_turnON_SJ);
            this.panel1.Controls.Add(this.comboBox_Ctl_dcf_read_para);
            this.panel1.Controls.Add(this.comboBox_Ctl_dcf_set_workmode);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Location = new System.Drawing.Point(706, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(583, 43);
            this.panel1.TabIndex = 76;
            this.toolTip1.SetToolTip(this.panel1, "仅滚筒制动、速度台、侧滑台、转角仪");
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(228, 9);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(160, 16);
            this.label56.TabIndex = 51;
            this.label56.Text = "电磁阀通电时间(ms):";
            // 
            // comboBox_Ctl_dcf_set_para
            // 
            this.comboBox_Ctl_dcf_set_para.Location = new System.Drawing.Point(515, 4);
            this.comboBox_Ctl_dcf_set_para.Name = "comboBox_Ctl_dcf_set_para";
            this.comboBox_Ctl_dcf_set_para.Size = new System.Drawing.Size(52, 26);
            this.comboBox_Ctl_dcf_set_para.TabIndex = 46;
            this.comboBox_Ctl_dcf_set_para.Text = "设置";
            this.toolTip1.SetToolTip(this.comboBox_Ctl_dcf_set_para, "仪表共享该功能");
            this.comboBox_Ctl_dcf_set_para.UseVisualStyleBackColor = true;
            this.comboBox_Ctl_dcf_set_para.Click += new System.EventHandler(this.comboBox_Ctl_dcf_set_para_Click);
            // 
            // textBox_Ctl_dcf_turnON_SJ
            // 
            this.textBox_Ctl_dcf_turnON_SJ.Location = new System.Drawing.Point(394, 4);
            this.textBox_Ctl_dcf_turnON_SJ.Name = "textBox_Ctl_dcf_turnON_SJ";
            this.textBox_Ctl_dcf_turnON_SJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_dcf_turnON_SJ.TabIndex = 52;
            this.textBox_Ctl_dcf_turnON_SJ.Text = "5000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_dcf_turnON_SJ, "设定范围：200~5000");
            // 
            // comboBox_Ctl_dcf_read_para
            // 
            this.comboBox_Ctl_dcf_read_para.Location = new System.Drawing.Point(460, 3);
            this.comboBox_Ctl_dcf_read_para.Name = "comboBox_Ctl_dcf_read_para";
            this.comboBox_Ctl_dcf_read_para.Size = new System.Drawing.Size(49, 29);
            this.comboBox_Ctl_dcf_read_para.TabIndex = 73;
            this.comboBox_Ctl_dcf_read_para.Text = "读取";
            this.comboBox_Ctl_dcf_read_para.UseVisualStyleBackColor = true;
            this.comboBox_Ctl_dcf_read_para.Click += new System.EventHandler(this.comboBox_Ctl_dcf_read_para_Click);
            // 
            // comboBox_Ctl_dcf_set_workmode
            // 
            this.comboBox_Ctl_dcf_set_workmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_dcf_set_workmode.FormattingEnabled = true;
            this.comboBox_Ctl_dcf_set_workmode.Items.AddRange(new object[] {
            "单线圈",
            "双线圈"});
            this.comboBox_Ctl_dcf_set_workmode.Location = new System.Drawing.Point(142, 5);
            this.comboBox_Ctl_dcf_set_workmode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_dcf_set_workmode.Name = "comboBox_Ctl_dcf_set_workmode";
            this.comboBox_Ctl_dcf_set_workmode.Size = new System.Drawing.Size(80, 24);
            this.comboBox_Ctl_dcf_set_workmode.TabIndex = 50;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 9);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(128, 16);
            this.label53.TabIndex = 49;
            this.label53.Text = "电磁阀工作方式:";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.button_Ctl_zbzl_pbdw_mode_read);
            this.groupBox24.Controls.Add(this.button_Ctl_zbzl_pbdw_mode_set);
            this.groupBox24.Controls.Add(this.comboBox_Ctl_pb_dw_mode);
            this.groupBox24.Controls.Add(this.label78);
            this.groupBox24.Location = new System.Drawing.Point(1004, 21);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(285, 55);
            this.groupBox24.TabIndex = 67;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "平板";
            // 
            // button_Ctl_zbzl_pbdw_mode_read
            // 
            this.button_Ctl_zbzl_pbdw_mode_read.Location = new System.Drawing.Point(177, 18);
            this.button_Ctl_zbzl_pbdw_mode_read.Name = "button_Ctl_zbzl_pbdw_mode_read";
            this.button_Ctl_zbzl_pbdw_mode_read.Size = new System.Drawing.Size(49, 29);
            this.button_Ctl_zbzl_pbdw_mode_read.TabIndex = 72;
            this.button_Ctl_zbzl_pbdw_mode_read.Text = "读取";
            this.button_Ctl_zbzl_pbdw_mode_read.UseVisualStyleBackColor = true;
            this.button_Ctl_zbzl_pbdw_mode_read.Click += new System.EventHandler(this.button_Ctl_zbzl_pbdw_mode_read_Click);
            // 
            // button_Ctl_zbzl_pbdw_mode_set
            // 
            this.button_Ctl_zbzl_pbdw_mode_set.Location = new System.Drawing.Point(230, 18);
            this.button_Ctl_zbzl_pbdw_mode_set.Name = "button_Ctl_zbzl_pbdw_mode_set";
            this.button_Ctl_zbzl_pbdw_mode_set.Size = new System.Drawing.Size(49, 29);
            this.button_Ctl_zbzl_pbdw_mode_set.TabIndex = 12;
            this.button_Ctl_zbzl_pbdw_mode_set.Text = "设置";
            this.button_Ctl_zbzl_pbdw_mode_set.UseVisualStyleBackColor = true;
            this.button_Ctl_zbzl_pbdw_mode_set.Click += new System.EventHandler(this.button_Ctl_zbzl_pbdw_mode_set_Click);
            // 
            // comboBox_Ctl_pb_dw_mode
            // 
            this.comboBox_Ctl_pb_dw_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_pb_dw_mode.FormattingEnabled = true;
            this.comboBox_Ctl_pb_dw_mode.Items.AddRange(new object[] {
            "光电",
            "轴重"});
            this.comboBox_Ctl_pb_dw_mode.Location = new System.Drawing.Point(82, 20);
            this.comboBox_Ctl_pb_dw_mode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_pb_dw_mode.Name = "comboBox_Ctl_pb_dw_mode";
            this.comboBox_Ctl_pb_dw_mode.Size = new System.Drawing.Size(91, 24);
            this.comboBox_Ctl_pb_dw_mode.TabIndex = 10;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 24);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(72, 16);
            this.label78.TabIndex = 1;
            this.label78.Text = "到位方式";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.button_Ctl_zbzl_chengzhong_mode_read);
            this.groupBox23.Controls.Add(this.button_Ctl_zbzl_chengzhong_mode_set);
            this.groupBox23.Controls.Add(this.comboBox_Ctl_zbzl_chengzhong_mode);
            this.groupBox23.Controls.Add(this.label75);
            this.groupBox23.Location = new System.Drawing.Point(1004, 82);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(285, 55);
            this.groupBox23.TabIndex = 66;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "整备质量";
            // 
            // button_Ctl_zbzl_chengzhong_mode_read
            // 
            this.button_Ctl_zbzl_chengzhong_mode_read.Location = new System.Drawing.Point(178, 19);
            this.button_Ctl_zbzl_chengzhong_mode_read.Name = "button_Ctl_zbzl_chengzhong_mode_read";
            this.button_Ctl_zbzl_chengzhong_mode_read.Size = new System.Drawing.Size(49, 29);
            this.button_Ctl_zbzl_chengzhong_mode_read.TabIndex = 72;
            this.button_Ctl_zbzl_chengzhong_mode_read.Text = "读取";
            this.button_Ctl_zbzl_chengzhong_mode_read.UseVisualStyleBackColor = true;
            this.button_Ctl_zbzl_chengzhong_mode_read.Click += new System.EventHandler(this.button_Ctl_zbzl_chengzhong_mode_read_Click);
            // 
            // button_Ctl_zbzl_chengzhong_mode_set
            // 
            this.button_Ctl_zbzl_chengzhong_mode_set.Location = new System.Drawing.Point(229, 19);
            this.button_Ctl_zbzl_chengzhong_mode_set.Name = "button_Ctl_zbzl_chengzhong_mode_set";
            this.button_Ctl_zbzl_chengzhong_mode_set.Size = new System.Drawing.Size(49, 29);
            this.button_Ctl_zbzl_chengzhong_mode_set.TabIndex = 12;
            this.button_Ctl_zbzl_chengzhong_mode_set.Text = "设置";
            this.button_Ctl_zbzl_chengzhong_mode_set.UseVisualStyleBackColor = true;
            this.button_Ctl_zbzl_chengzhong_mode_set.Click += new System.EventHandler(this.button_Ctl_zbzl_chengzhong_mode_set_Click);
            // 
            // comboBox_Ctl_zbzl_chengzhong_mode
            // 
            this.comboBox_Ctl_zbzl_chengzhong_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_zbzl_chengzhong_mode.FormattingEnabled = true;
            this.comboBox_Ctl_zbzl_chengzhong_mode.Items.AddRange(new object[] {
            "遥控称重",
            "光电称重"});
            this.comboBox_Ctl_zbzl_chengzhong_mode.Location = new System.Drawing.Point(85, 21);
            this.comboBox_Ctl_zbzl_chengzhong_mode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_zbzl_chengzhong_mode.Name = "comboBox_Ctl_zbzl_chengzhong_mode";
            this.comboBox_Ctl_zbzl_chengzhong_mode.Size = new System.Drawing.Size(91, 24);
            this.comboBox_Ctl_zbzl_chengzhong_mode.TabIndex = 10;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(11, 25);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 16);
            this.label75.TabIndex = 1;
            this.label75.Text = "称重方式";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.button_Ctl_zdt_Read_para);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_YY_UP40SJ);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_YY_DOWNSJ);
            this.groupBox22.Controls.Add(this.label70);
            this.groupBox22.Controls.Add(this.label71);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_YY_UP100SJ);
            this.groupBox22.Controls.Add(this.label60);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_HYL_TJSJ);
            this.groupBox22.Controls.Add(this.comboBox_Ctl_zdt_ISHYL_TJ);
            this.groupBox22.Controls.Add(this.label58);
            this.groupBox22.Controls.Add(this.label59);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_GT_TJSJ);
            this.groupBox22.Controls.Add(this.label57);
            this.groupBox22.Controls.Add(this.label50);
            this.groupBox22.Controls.Add(this.label51);
            this.groupBox22.Controls.Add(this.button_Ctl_zdt_set_para);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_HYL_ZXZ);
            this.groupBox22.Controls.Add(this.textBox_Ctl_zdt_HYL_YXZ);
            this.groupBox22.Location = new System.Drawing.Point(8, 21);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(985, 116);
            this.groupBox22.TabIndex = 65;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "制动台";
            // 
            // button_Ctl_zdt_Read_para
            // 
            this.button_Ctl_zdt_Read_para.Location = new System.Drawing.Point(880, 26);
            this.button_Ctl_zdt_Read_para.Name = "button_Ctl_zdt_Read_para";
            this.button_Ctl_zdt_Read_para.Size = new System.Drawing.Size(49, 64);
            this.button_Ctl_zdt_Read_para.TabIndex = 71;
            this.button_Ctl_zdt_Read_para.Text = "读取";
            this.button_Ctl_zdt_Read_para.UseVisualStyleBackColor = true;
            this.button_Ctl_zdt_Read_para.Click += new System.EventHandler(this.button_Ctl_zdt_Read_para_Click);
            // 
            // textBox_Ctl_zdt_YY_UP40SJ
            // 
            this.textBox_Ctl_zdt_YY_UP40SJ.Location = new System.Drawing.Point(163, 64);
            this.textBox_Ctl_zdt_YY_UP40SJ.Name = "textBox_Ctl_zdt_YY_UP40SJ";
            this.textBox_Ctl_zdt_YY_UP40SJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_zdt_YY_UP40SJ.TabIndex = 70;
            this.textBox_Ctl_zdt_YY_UP40SJ.Text = "5000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_YY_UP40SJ, "设定范围：5000~20000");
            // 
            // textBox_Ctl_zdt_YY_DOWNSJ
            // 
            this.textBox_Ctl_zdt_YY_DOWNSJ.Location = new System.Drawing.Point(599, 64);
            this.textBox_Ctl_zdt_YY_DOWNSJ.Name = "textBox_Ctl_zdt_YY_DOWNSJ";
            this.textBox_Ctl_zdt_YY_DOWNSJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_zdt_YY_DOWNSJ.TabIndex = 64;
            this.textBox_Ctl_zdt_YY_DOWNSJ.Text = "5000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_YY_DOWNSJ, "设定范围：5000~20000");
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 69);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(144, 16);
            this.label70.TabIndex = 69;
            this.label70.Text = "液压升40时间(ms):";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(462, 69);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(128, 16);
            this.label71.TabIndex = 63;
            this.label71.Text = "液压降时间(ms):";
            // 
            // textBox_Ctl_zdt_YY_UP100SJ
            // 
            this.textBox_Ctl_zdt_YY_UP100SJ.Location = new System.Drawing.Point(393, 64);
            this.textBox_Ctl_zdt_YY_UP100SJ.Name = "textBox_Ctl_zdt_YY_UP100SJ";
            this.textBox_Ctl_zdt_YY_UP100SJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_zdt_YY_UP100SJ.TabIndex = 68;
            this.textBox_Ctl_zdt_YY_UP100SJ.Text = "5000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_YY_UP100SJ, "设定范围：5000~20000");
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(232, 69);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(152, 16);
            this.label60.TabIndex = 67;
            this.label60.Text = "液压升100时间(ms):";
            // 
            // textBox_Ctl_zdt_HYL_TJSJ
            // 
            this.textBox_Ctl_zdt_HYL_TJSJ.Location = new System.Drawing.Point(566, 26);
            this.textBox_Ctl_zdt_HYL_TJSJ.Name = "textBox_Ctl_zdt_HYL_TJSJ";
            this.textBox_Ctl_zdt_HYL_TJSJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_zdt_HYL_TJSJ.TabIndex = 66;
            this.textBox_Ctl_zdt_HYL_TJSJ.Text = "1000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_HYL_TJSJ, "设定范围：1000~10000；当滑移率小于设定阀值时，超过该时间就停电机");
            // 
            // comboBox_Ctl_zdt_ISHYL_TJ
            // 
            this.comboBox_Ctl_zdt_ISHYL_TJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_zdt_ISHYL_TJ.FormattingEnabled = true;
            this.comboBox_Ctl_zdt_ISHYL_TJ.Items.AddRange(new object[] {
            "是",
            "否"});
            this.comboBox_Ctl_zdt_ISHYL_TJ.Location = new System.Drawing.Point(805, 65);
            this.comboBox_Ctl_zdt_ISHYL_TJ.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_zdt_ISHYL_TJ.Name = "comboBox_Ctl_zdt_ISHYL_TJ";
            this.comboBox_Ctl_zdt_ISHYL_TJ.Size = new System.Drawing.Size(71, 24);
            this.comboBox_Ctl_zdt_ISHYL_TJ.TabIndex = 58;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(404, 31);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(160, 16);
            this.label58.TabIndex = 65;
            this.label58.Text = "滑移率停机时间(ms):";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(668, 69);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(128, 16);
            this.label59.TabIndex = 57;
            this.label59.Text = "使用滑移率停机:";
            // 
            // textBox_Ctl_zdt_GT_TJSJ
            // 
            this.textBox_Ctl_zdt_GT_TJSJ.Location = new System.Drawing.Point(814, 26);
            this.textBox_Ctl_zdt_GT_TJSJ.Name = "textBox_Ctl_zdt_GT_TJSJ";
            this.textBox_Ctl_zdt_GT_TJSJ.Size = new System.Drawing.Size(60, 26);
            this.textBox_Ctl_zdt_GT_TJSJ.TabIndex = 64;
            this.textBox_Ctl_zdt_GT_TJSJ.Text = "10000";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_GT_TJSJ, "设定范围：10000~30000");
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(628, 31);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(184, 16);
            this.label57.TabIndex = 63;
            this.label57.Text = "制动电机停机时间(ms)：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 31);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(144, 16);
            this.label50.TabIndex = 1;
            this.label50.Text = "左滑移率限值(Hz):";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(206, 31);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(144, 16);
            this.label51.TabIndex = 2;
            this.label51.Text = "右滑移率限值(Hz):";
            // 
            // button_Ctl_zdt_set_para
            // 
            this.button_Ctl_zdt_set_para.Location = new System.Drawing.Point(931, 26);
            this.button_Ctl_zdt_set_para.Name = "button_Ctl_zdt_set_para";
            this.button_Ctl_zdt_set_para.Size = new System.Drawing.Size(49, 64);
            this.button_Ctl_zdt_set_para.TabIndex = 13;
            this.button_Ctl_zdt_set_para.Text = "设置";
            this.button_Ctl_zdt_set_para.UseVisualStyleBackColor = true;
            this.button_Ctl_zdt_set_para.Click += new System.EventHandler(this.button_Ctl_zdt_set_para_Click);
            // 
            // textBox_Ctl_zdt_HYL_ZXZ
            // 
            this.textBox_Ctl_zdt_HYL_ZXZ.Location = new System.Drawing.Point(154, 26);
            this.textBox_Ctl_zdt_HYL_ZXZ.Name = "textBox_Ctl_zdt_HYL_ZXZ";
            this.textBox_Ctl_zdt_HYL_ZXZ.Size = new System.Drawing.Size(50, 26);
            this.textBox_Ctl_zdt_HYL_ZXZ.TabIndex = 44;
            this.textBox_Ctl_zdt_HYL_ZXZ.Text = "5";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_HYL_ZXZ, "通常设定为5");
            // 
            // textBox_Ctl_zdt_HYL_YXZ
            // 
            this.textBox_Ctl_zdt_HYL_YXZ.Location = new System.Drawing.Point(352, 26);
            this.textBox_Ctl_zdt_HYL_YXZ.Name = "textBox_Ctl_zdt_HYL_YXZ";
            this.textBox_Ctl_zdt_HYL_YXZ.Size = new System.Drawing.Size(50, 26);
            this.textBox_Ctl_zdt_HYL_YXZ.TabIndex = 45;
            this.textBox_Ctl_zdt_HYL_YXZ.Text = "5";
            this.toolTip1.SetToolTip(this.textBox_Ctl_zdt_HYL_YXZ, "通常设定为5");
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_Ctl_Communication_Read);
            this.groupBox18.Controls.Add(this.button_Ctl_Communication_set);
            this.groupBox18.Controls.Add(this.comboBox_Ctl_Mcu_sampling_Frequency);
            this.groupBox18.Controls.Add(this.comboBox_Ctl_serial_use_prototcol);
            this.groupBox18.Controls.Add(this.comboBox_Ctl_serial_use_buadrate);
            this.groupBox18.Controls.Add(this.label49);
            this.groupBox18.Controls.Add(this.label48);
            this.groupBox18.Controls.Add(this.label47);
            this.groupBox18.Location = new System.Drawing.Point(6, 208);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(360, 108);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "通讯设置";
            // 
            // button_Ctl_Communication_Read
            // 
            this.button_Ctl_Communication_Read.Location = new System.Drawing.Point(182, 62);
            this.button_Ctl_Communication_Read.Name = "button_Ctl_Communication_Read";
            this.button_Ctl_Communication_Read.Size = new System.Drawing.Size(75, 26);
            this.button_Ctl_Communication_Read.TabIndex = 13;
            this.button_Ctl_Communication_Read.Text = "读取";
            this.button_Ctl_Communication_Read.UseVisualStyleBackColor = true;
            this.button_Ctl_Communication_Read.Click += new System.EventHandler(this.button_Ctl_Communication_Read_Click);
            // 
            // button_Ctl_Communication_set
            // 
            this.button_Ctl_Communication_set.Location = new System.Drawing.Point(259, 62);
            this.button_Ctl_Communication_set.Name = "button_Ctl_Communication_set";
            this.button_Ctl_Communication_set.Size = new System.Drawing.Size(75, 26);
            this.button_Ctl_Communication_set.TabIndex = 12;
            this.button_Ctl_Communication_set.Text = "设置";
            this.toolTip1.SetToolTip(this.button_Ctl_Communication_set, "设置后需要重新选择波特率");
            this.button_Ctl_Communication_set.UseVisualStyleBackColor = true;
            this.button_Ctl_Communication_set.Click += new System.EventHandler(this.button_Ctl_Communication_set_Click);
            // 
            // comboBox_Ctl_Mcu_sampling_Frequency
            // 
            this.comboBox_Ctl_Mcu_sampling_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_Mcu_sampling_Frequency.FormattingEnabled = true;
            this.comboBox_Ctl_Mcu_sampling_Frequency.Items.AddRange(new object[] {
            "100",
            "50",
            "40",
            "20",
            "10"});
            this.comboBox_Ctl_Mcu_sampling_Frequency.Location = new System.Drawing.Point(113, 63);
            this.comboBox_Ctl_Mcu_sampling_Frequency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_Mcu_sampling_Frequency.Name = "comboBox_Ctl_Mcu_sampling_Frequency";
            this.comboBox_Ctl_Mcu_sampling_Frequency.Size = new System.Drawing.Size(67, 24);
            this.comboBox_Ctl_Mcu_sampling_Frequency.TabIndex = 11;
            // 
            // comboBox_Ctl_serial_use_prototcol
            // 
            this.comboBox_Ctl_serial_use_prototcol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_serial_use_prototcol.FormattingEnabled = true;
            this.comboBox_Ctl_serial_use_prototcol.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.comboBox_Ctl_serial_use_prototcol.Location = new System.Drawing.Point(244, 32);
            this.comboBox_Ctl_serial_use_prototcol.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_serial_use_prototcol.Name = "comboBox_Ctl_serial_use_prototcol";
            this.comboBox_Ctl_serial_use_prototcol.Size = new System.Drawing.Size(91, 24);
            this.comboBox_Ctl_serial_use_prototcol.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBox_Ctl_serial_use_prototcol, "0代表北京");
            // 
            // comboBox_Ctl_serial_use_buadrate
            // 
            this.comboBox_Ctl_serial_use_buadrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ctl_serial_use_buadrate.FormattingEnabled = true;
            this.comboBox_Ctl_serial_use_buadrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_Ctl_serial_use_buadrate.Location = new System.Drawing.Point(69, 32);
            this.comboBox_Ctl_serial_use_buadrate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Ctl_serial_use_buadrate.Name = "comboBox_Ctl_serial_use_buadrate";
            this.comboBox_Ctl_serial_use_buadrate.Size = new System.Drawing.Size(91, 24);
            this.comboBox_Ctl_serial_use_buadrate.TabIndex = 9;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(7, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(104, 16);
            this.label49.TabIndex = 2;
            this.label49.Text = "采样频率(Hz)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(166, 36);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(72, 16);
            this.label48.TabIndex = 1;
            this.label48.Text = "协议版本";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(7, 36);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(56, 16);
            this.label47.TabIndex = 0;
            this.label47.Text = "波特率";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage9.Controls.Add(this.groupBox34);
            this.tabPage9.Controls.Add(this.groupBox25);
            this.tabPage9.Location = new System.Drawing.Point(4, 26);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1322, 503);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "显示设置";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.button20);
            this.groupBox34.Controls.Add(this.comboBox_Led_dynamic_Clear);
            this.groupBox34.Controls.Add(this.label95);
            this.groupBox34.Controls.Add(this.waterMarkText_LED_Row2Dynamic_DIsplay_Info);
            this.groupBox34.Controls.Add(this.waterMarkText_LED_Row1Dynamic_DIsplay_Info);
            this.groupBox34.Controls.Add(this.label93);
            this.groupBox34.Controls.Add(this.label94);
            this.groupBox34.Controls.Add(this.button18);
            this.groupBox34.Enabled = false;
            this.groupBox34.Location = new System.Drawing.Point(431, 16);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(391, 118);
            this.groupBox34.TabIndex = 1;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "LED动态参数";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(282, 23);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(99, 30);
            this.button20.TabIndex = 85;
            this.button20.Text = "确定";
            this.toolTip1.SetToolTip(this.button20, "仪表共享该功能");
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // comboBox_Led_dynamic_Clear
            // 
            this.comboBox_Led_dynamic_Clear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Led_dynamic_Clear.FormattingEnabled = true;
            this.comboBox_Led_dynamic_Clear.Items.AddRange(new object[] {
            "Row1",
            "Row2"});
            this.comboBox_Led_dynamic_Clear.Location = new System.Drawing.Point(138, 26);
            this.comboBox_Led_dynamic_Clear.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Led_dynamic_Clear.Name = "comboBox_Led_dynamic_Clear";
            this.comboBox_Led_dynamic_Clear.Size = new System.Drawing.Size(141, 24);
            this.comboBox_Led_dynamic_Clear.TabIndex = 84;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(55, 30);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(72, 16);
            this.label95.TabIndex = 83;
            this.label95.Text = "信息擦除";
            // 
            // waterMarkText_LED_Row2Dynamic_DIsplay_Info
            // 
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.Location = new System.Drawing.Point(138, 86);
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.Name = "waterMarkText_LED_Row2Dynamic_DIsplay_Info";
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.Size = new System.Drawing.Size(141, 26);
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.TabIndex = 82;
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.Text = "北冥有鱼其名为鲲";
            this.toolTip1.SetToolTip(this.waterMarkText_LED_Row2Dynamic_DIsplay_Info, "ASCII字符串，英文16字，汉语8字");
            this.waterMarkText_LED_Row2Dynamic_DIsplay_Info.WaterMarkText = "ASCII字符串，英文16字，汉语8字";
            // 
            // waterMarkText_LED_Row1Dynamic_DIsplay_Info
            // 
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.Location = new System.Drawing.Point(138, 55);
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.Name = "waterMarkText_LED_Row1Dynamic_DIsplay_Info";
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.Size = new System.Drawing.Size(141, 26);
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.TabIndex = 81;
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.Text = "千里之行始于足下";
            this.toolTip1.SetToolTip(this.waterMarkText_LED_Row1Dynamic_DIsplay_Info, "ASCII字符串，英文16字，汉语8字");
            this.waterMarkText_LED_Row1Dynamic_DIsplay_Info.WaterMarkText = "ASCII字符串，英文16字，汉语8字";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(7, 91);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(120, 16);
            this.label93.TabIndex = 78;
            this.label93.Text = "第二行显示内容";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(7, 57);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(120, 16);
            this.label94.TabIndex = 76;
            this.label94.Text = "第一行显示内容";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(282, 55);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(99, 56);
            this.button18.TabIndex = 74;
            this.button18.Text = "设置";
            this.toolTip1.SetToolTip(this.button18, "发送该信息后，仪表标定功能禁用；需要信息擦除后标定功能启用！");
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.waterMarkText_LED_Row2Default_DIsplay_Info);
            this.groupBox25.Controls.Add(this.waterMarkText_LED_Row1Default_DIsplay_Info);
            this.groupBox25.Controls.Add(this.label82);
            this.groupBox25.Controls.Add(this.label80);
            this.groupBox25.Controls.Add(this.button4);
            this.groupBox25.Controls.Add(this.button5);
            this.groupBox25.Controls.Add(this.comboBox_LED_Is_Display);
            this.groupBox25.Controls.Add(this.label79);
            this.groupBox25.Enabled = false;
            this.groupBox25.Location = new System.Drawing.Point(35, 16);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(390, 118);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "开机Logo参数";
            // 
            // waterMarkText_LED_Row2Default_DIsplay_Info
            // 
            this.waterMarkText_LED_Row2Default_DIsplay_Info.Location = new System.Drawing.Point(129, 83);
            this.waterMarkText_LED_Row2Default_DIsplay_Info.Name = "waterMarkText_LED_Row2Default_DIsplay_Info";
            this.waterMarkText_LED_Row2Default_DIsplay_Info.Size = new System.Drawing.Size(141, 26);
            this.waterMarkText_LED_Row2Default_DIsplay_Info.TabIndex = 80;
            this.waterMarkText_LED_Row2Default_DIsplay_Info.Text = "    欢迎使用";
            this.toolTip1.SetToolTip(this.waterMarkText_LED_Row2Default_DIsplay_Info, "ASCII字符串，英文16字，汉语8字");
            this.waterMarkText_LED_Row2Default_DIsplay_Info.WaterMarkText = "ASCII字符串，英文16字，汉语8字";
            // 
            // waterMarkText_LED_Row1Default_DIsplay_Info
            // 
            this.waterMarkText_LED_Row1Default_DIsplay_Info.Location = new System.Drawing.Point(129, 51);
            this.waterMarkText_LED_Row1Default_DIsplay_Info.Name = "waterMarkText_LED_Row1Default_DIsplay_Info";
            this.waterMarkText_LED_Row1Default_DIsplay_Info.Size = new System.Drawing.Size(141, 26);
            this.waterMarkText_LED_Row1Default_DIsplay_Info.TabIndex = 79;
            this.waterMarkText_LED_Row1Default_DIsplay_Info.Text = "汽车智能检测仪表";
            this.toolTip1.SetToolTip(this.waterMarkText_LED_Row1Default_DIsplay_Info, "ASCII字符串，英文16字，汉语8字");
            this.waterMarkText_LED_Row1Default_DIsplay_Info.WaterMarkText = "ASCII字符串，英文16字，汉语8字";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(9, 90);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(120, 16);
            this.label82.TabIndex = 78;
            this.label82.Text = "第二行显示内容";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(9, 57);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(120, 16);
            this.label80.TabIndex = 76;
            this.label80.Text = "第一行显示内容";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(325, 21);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(49, 88);
            this.button4.TabIndex = 74;
            this.button4.Text = "设置";
            this.toolTip1.SetToolTip(this.button4, "仪表共享该功能");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(274, 21);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(49, 88);
            this.button5.TabIndex = 75;
            this.button5.Text = "读取";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // comboBox_LED_Is_Display
            // 
            this.comboBox_LED_Is_Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LED_Is_Display.FormattingEnabled = true;
            this.comboBox_LED_Is_Display.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_LED_Is_Display.Location = new System.Drawing.Point(129, 21);
            this.comboBox_LED_Is_Display.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_LED_Is_Display.Name = "comboBox_LED_Is_Display";
            this.comboBox_LED_Is_Display.Size = new System.Drawing.Size(141, 24);
            this.comboBox_LED_Is_Display.TabIndex = 52;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(57, 24);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(72, 16);
            this.label79.TabIndex = 51;
            this.label79.Text = "是否显示";
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage12.Controls.Add(this.groupBox40);
            this.tabPage12.Controls.Add(this.groupBox31);
            this.tabPage12.Controls.Add(this.groupBox28);
            this.tabPage12.Controls.Add(this.groupBox27);
            this.tabPage12.Controls.Add(this.groupBox26);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1322, 503);
            this.tabPage12.TabIndex = 6;
            this.tabPage12.Text = "其他设置";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.label200);
            this.groupBox40.Controls.Add(this.comboBox_ZB_protocal_Type);
            this.groupBox40.Controls.Add(this.label140);
            this.groupBox40.Controls.Add(this.comboBox_PB_protocal_Type);
            this.groupBox40.Controls.Add(this.button44);
            this.groupBox40.Location = new System.Drawing.Point(19, 204);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(343, 78);
            this.groupBox40.TabIndex = 60;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "仪表使用特殊协议";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(16, 52);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(72, 16);
            this.label200.TabIndex = 13;
            this.label200.Text = "整备质量";
            // 
            // comboBox_ZB_protocal_Type
            // 
            this.comboBox_ZB_protocal_Type.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.comboBox_ZB_protocal_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ZB_protocal_Type.FormattingEnabled = true;
            this.comboBox_ZB_protocal_Type.Items.AddRange(new object[] {
            "单机仪表",
            "通用采集卡"});
            this.comboBox_ZB_protocal_Type.Location = new System.Drawing.Point(88, 48);
            this.comboBox_ZB_protocal_Type.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_ZB_protocal_Type.Name = "comboBox_ZB_protocal_Type";
            this.comboBox_ZB_protocal_Type.Size = new System.Drawing.Size(159, 24);
            this.comboBox_ZB_protocal_Type.TabIndex = 14;
            this.comboBox_ZB_protocal_Type.UseWaitCursor = true;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(16, 23);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(72, 16);
            this.label140.TabIndex = 10;
            this.label140.Text = "平板制动";
            // 
            // comboBox_PB_protocal_Type
            // 
            this.comboBox_PB_protocal_Type.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.comboBox_PB_protocal_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PB_protocal_Type.FormattingEnabled = true;
            this.comboBox_PB_protocal_Type.Items.AddRange(new object[] {
            "单机仪表",
            "通用采集卡"});
            this.comboBox_PB_protocal_Type.Location = new System.Drawing.Point(88, 19);
            this.comboBox_PB_protocal_Type.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_PB_protocal_Type.Name = "comboBox_PB_protocal_Type";
            this.comboBox_PB_protocal_Type.Size = new System.Drawing.Size(159, 24);
            this.comboBox_PB_protocal_Type.TabIndex = 11;
            this.comboBox_PB_protocal_Type.UseWaitCursor = true;
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(250, 18);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(88, 54);
            this.button44.TabIndex = 12;
            this.button44.Text = "设置";
            this.toolTip1.SetToolTip(this.button44, "设置完后重启程序");
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.radioButton5);
            this.groupBox31.Controls.Add(this.radioButton6);
            this.groupBox31.Controls.Add(this.button12);
            this.groupBox31.Location = new System.Drawing.Point(19, 116);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(343, 82);
            this.groupBox31.TabIndex = 59;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "开关量信息";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(141, 36);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(90, 20);
            this.radioButton5.TabIndex = 58;
            this.radioButton5.TabStop = true;
        }
    }
}
