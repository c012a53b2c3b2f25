namespace SingleMachineInstrument
{
    partial class Main
    {
        /// <summary>
        /// Lays out the signal-mode and general settings groups of tabPage12, the relay and lift
        /// tool strip of 内部参数, and the 制动台 page (real-time data and process curves).
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.radioButton5.Text = "手动获取";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(30, 36);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "自动获取";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(250, 20);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(85, 52);
            this.button12.Text = "设置";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.button8);
            this.groupBox28.Controls.Add(this.label2);
            this.groupBox28.Controls.Add(this.textBox_samplingVol);
            this.groupBox28.Controls.Add(this.comboBox_InstrumentPerotry);
            this.groupBox28.Controls.Add(this.button2);
            this.groupBox28.Controls.Add(this.label21);
            this.groupBox28.Enabled = false;
            this.groupBox28.Location = new System.Drawing.Point(380, 150);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(343, 138);
            this.groupBox28.Text = "总体设置";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(14, 100);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(321, 28);
            this.button8.Text = "恢复默认参数";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 32);
            this.label2.Name = "label2";
            this.label2.Text = "仪表用途";
            // 
            // textBox_samplingVol
            // 
            this.textBox_samplingVol.Location = new System.Drawing.Point(94, 64);
            this.textBox_samplingVol.Name = "textBox_samplingVol";
            this.textBox_samplingVol.Size = new System.Drawing.Size(150, 26);
            // 
            // comboBox_InstrumentPerotry
            // 
            this.comboBox_InstrumentPerotry.Items.AddRange(new object[] {
            "制动检验台",
            "速度检验台",
            "侧滑检验台",
            "轮重检验台",
            "悬架检验台",
            "平板检验台",
            "整备质量检验台",
            "摩托车检验台"});
            this.comboBox_InstrumentPerotry.Location = new System.Drawing.Point(94, 28);
            this.comboBox_InstrumentPerotry.Name = "comboBox_InstrumentPerotry";
            this.comboBox_InstrumentPerotry.Size = new System.Drawing.Size(150, 24);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(250, 24);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 64);
            this.button2.Text = "设置";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 68);
            this.label21.Name = "label21";
            this.label21.Text = "采样电压";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.radioButton3);
            this.groupBox27.Controls.Add(this.radioButton4);
            this.groupBox27.Controls.Add(this.button7);
            this.groupBox27.Location = new System.Drawing.Point(19, 28);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(343, 82);
            this.groupBox27.Text = "脉冲信号";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(141, 36);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "手动获取";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(30, 36);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "自动获取";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(250, 20);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(85, 52);
            this.button7.Text = "设置";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.radioButton2);
            this.groupBox26.Controls.Add(this.radioButton1);
            this.groupBox26.Controls.Add(this.label23);
            this.groupBox26.Controls.Add(this.button6);
            this.groupBox26.Controls.Add(this.comboBox_Ad_Iteam);
            this.groupBox26.Location = new System.Drawing.Point(380, 28);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(343, 116);
            this.groupBox26.Text = "模拟信号";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(141, 30);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "手动获取";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(30, 30);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "自动获取";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(30, 72);
            this.label23.Name = "label23";
            this.label23.Text = "信号类别";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(250, 24);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(85, 78);
            this.button6.Text = "设置";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // comboBox_Ad_Iteam
            // 
            this.comboBox_Ad_Iteam.Items.AddRange(new object[] {
            "AD值",
            "扭力1组",
            "扭力2组"});
            this.comboBox_Ad_Iteam.Location = new System.Drawing.Point(110, 68);
            this.comboBox_Ad_Iteam.Name = "comboBox_Ad_Iteam";
            this.comboBox_Ad_Iteam.Size = new System.Drawing.Size(120, 24);
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton20});
            this.ToolStrip1.Location = new System.Drawing.Point(3, 559);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1336, 25);
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "举升升";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "举升降";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "开继电器1";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "开继电器2";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "开继电器3";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "开继电器4";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "开继电器5";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "开继电器6";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "开继电器7";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "开继电器8";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "退出参数设置";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // 制动台
            // 
            this.制动台.Controls.Add(this.tabControl3);
            this.制动台.Location = new System.Drawing.Point(4, 26);
            this.制动台.Name = "制动台";
            this.制动台.Padding = new System.Windows.Forms.Padding(3);
            this.制动台.Size = new System.Drawing.Size(1342, 587);
            this.制动台.Text = "制动台";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage15);
            this.tabControl3.Controls.Add(this.tabPage16);
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1336, 540);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label201);
            this.tabPage15.Controls.Add(this.panel_zdtWorkState);
            this.tabPage15.Controls.Add(this.label121);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd1);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd2);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd3);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd4);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd5);
            this.tabPage15.Controls.Add(this.textBox_zdtmeter_gd6);
            this.tabPage15.Controls.Add(this.panel_zdt_update_HYL);
            this.tabPage15.Controls.Add(this.panel6);
            this.tabPage15.Controls.Add(this.chart_zdtshishi);
            this.tabPage15.Controls.Add(this.toolStrip2);
            this.tabPage15.Location = new System.Drawing.Point(4, 26);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(1328, 510);
            this.tabPage15.Text = "实时数据";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(262, 11);
            this.label201.Name = "label201";
            this.label201.Text = "左滑移：0|0HZ;右滑移：0|0HZ";
            // 
            // panel_zdtWorkState
            // 
            this.panel_zdtWorkState.Controls.Add(this.label87);
            this.panel_zdtWorkState.Controls.Add(this.textBox_zdt_InstrumentState);
            this.panel_zdtWorkState.Location = new System.Drawing.Point(470, 38);
            this.panel_zdtWorkState.Name = "panel_zdtWorkState";
            this.panel_zdtWorkState.Size = new System.Drawing.Size(230, 34);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(3, 9);
            this.label87.Name = "label87";
            this.label87.Text = "工作状态";
            // 
            // textBox_zdtmeter_gd6
            // 
            this.textBox_zdtmeter_gd6.Location = new System.Drawing.Point(332, 74);
            this.textBox_zdtmeter_gd6.Name = "textBox_zdtmeter_gd6";
            this.textBox_zdtmeter_gd6.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd6.Text = "光电6";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(6, 46);
            this.label121.Name = "label121";
            this.label121.Text = "光电状态";
            // 
            // textBox_zdtmeter_gd1
            // 
            this.textBox_zdtmeter_gd1.Location = new System.Drawing.Point(80, 42);
            this.textBox_zdtmeter_gd1.Name = "textBox_zdtmeter_gd1";
            this.textBox_zdtmeter_gd1.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd1.Text = "光电1";
            // 
            // textBox_zdt_InstrumentState
            // 
            this.textBox_zdt_InstrumentState.Location = new System.Drawing.Point(75, 4);
            this.textBox_zdt_InstrumentState.Name = "textBox_zdt_InstrumentState";
            this.textBox_zdt_InstrumentState.Size = new System.Drawing.Size(150, 26);
            // 
            // textBox_zdtmeter_gd5
            // 
            this.textBox_zdtmeter_gd5.Location = new System.Drawing.Point(206, 74);
            this.textBox_zdtmeter_gd5.Name = "textBox_zdtmeter_gd5";
            this.textBox_zdtmeter_gd5.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd5.Text = "光电5";
            // 
            // textBox_zdtmeter_gd3
            // 
            this.textBox_zdtmeter_gd3.Location = new System.Drawing.Point(332, 42);
            this.textBox_zdtmeter_gd3.Name = "textBox_zdtmeter_gd3";
            this.textBox_zdtmeter_gd3.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd3.Text = "光电3";
            // 
            // textBox_zdtmeter_gd2
            // 
            this.textBox_zdtmeter_gd2.Location = new System.Drawing.Point(206, 42);
            this.textBox_zdtmeter_gd2.Name = "textBox_zdtmeter_gd2";
            this.textBox_zdtmeter_gd2.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd2.Text = "光电2";
            // 
            // textBox_zdtmeter_gd4
            // 
            this.textBox_zdtmeter_gd4.Location = new System.Drawing.Point(80, 74);
            this.textBox_zdtmeter_gd4.Name = "textBox_zdtmeter_gd4";
            this.textBox_zdtmeter_gd4.Size = new System.Drawing.Size(120, 26);
            this.textBox_zdtmeter_gd4.Text = "光电4";
            // 
            // panel_zdt_update_HYL
            // 
            this.panel_zdt_update_HYL.Controls.Add(this.button31);
            this.panel_zdt_update_HYL.Controls.Add(this.textBox_zdt_setHYL);
            this.panel_zdt_update_HYL.Controls.Add(this.label118);
            this.panel_zdt_update_HYL.Location = new System.Drawing.Point(3, 3);
            this.panel_zdt_update_HYL.Name = "panel_zdt_update_HYL";
            this.panel_zdt_update_HYL.Size = new System.Drawing.Size(250, 32);
            this.panel_zdt_update_HYL.Visible = false;
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(158, 1);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(80, 30);
            this.button31.Text = "设置";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // textBox_zdt_setHYL
            // 
            this.textBox_zdt_setHYL.Location = new System.Drawing.Point(60, 3);
            this.textBox_zdt_setHYL.Name = "textBox_zdt_setHYL";
            this.textBox_zdt_setHYL.Size = new System.Drawing.Size(90, 26);
            this.textBox_zdt_setHYL.Text = "0";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(3, 9);
            this.label118.Name = "label118";
            this.label118.Text = "滑移率";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox52);
            this.panel6.Controls.Add(this.groupBox51);
            this.panel6.Controls.Add(this.groupBox33);
            this.panel6.Controls.Add(this.groupBox37);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.groupBox32);
            this.panel6.Location = new System.Drawing.Point(706, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(616, 475);
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.label114);
            this.groupBox52.Controls.Add(this.textBox_zdt_RollerWeight);
            this.groupBox52.Controls.Add(this.label83);
            this.groupBox52.Controls.Add(this.label86);
            this.groupBox52.Controls.Add(this.textBox_zdt_leftlz);
            this.groupBox52.Controls.Add(this.label84);
            this.groupBox52.Controls.Add(this.label85);
            this.groupBox52.Controls.Add(this.textBox_zdt_leftzd);
            this.groupBox52.Controls.Add(this.textBox_zdt_rightzd);
            this.groupBox52.Controls.Add(this.textBox_zdt_rightlz);
            this.groupBox52.Location = new System.Drawing.Point(3, 3);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(300, 125);
            this.groupBox52.Text = "实时数据";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 92);
            this.label114.Name = "label114";
            this.label114.Text = "轴重";
            // 
            // textBox_zdt_RollerWeight
            // 
            this.textBox_zdt_RollerWeight.Location = new System.Drawing.Point(70, 88);
            this.textBox_zdt_RollerWeight.Name = "textBox_zdt_RollerWeight";
            this.textBox_zdt_RollerWeight.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_RollerWeight.Text = "0";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 28);
            this.label83.Name = "label83";
            this.label83.Text = "左制动";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(155, 60);
            this.label86.Name = "label86";
            this.label86.Text = "右轮重";
            // 
            // textBox_zdt_leftlz
            // 
            this.textBox_zdt_leftlz.Location = new System.Drawing.Point(70, 56);
            this.textBox_zdt_leftlz.Name = "textBox_zdt_leftlz";
            this.textBox_zdt_leftlz.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_leftlz.Text = "0";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(155, 28);
            this.label84.Name = "label84";
            this.label84.Text = "右制动";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 60);
            this.label85.Name = "label85";
            this.label85.Text = "左轮重";
            // 
            // textBox_zdt_leftzd
            // 
            this.textBox_zdt_leftzd.Location = new System.Drawing.Point(70, 24);
            this.textBox_zdt_leftzd.Name = "textBox_zdt_leftzd";
            this.textBox_zdt_leftzd.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_leftzd.Text = "0";
            // 
            // textBox_zdt_rightzd
            // 
            this.textBox_zdt_rightzd.Location = new System.Drawing.Point(215, 24);
            this.textBox_zdt_rightzd.Name = "textBox_zdt_rightzd";
            this.textBox_zdt_rightzd.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_rightzd.Text = "0";
            // 
            // textBox_zdt_rightlz
            // 
            this.textBox_zdt_rightlz.Location = new System.Drawing.Point(215, 56);
            this.textBox_zdt_rightlz.Name = "textBox_zdt_rightlz";
            this.textBox_zdt_rightlz.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_rightlz.Text = "0";
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.label222);
            this.groupBox51.Controls.Add(this.textBox_zdt_lzfh_RollerWeight);
            this.groupBox51.Controls.Add(this.label220);
            this.groupBox51.Controls.Add(this.label221);
            this.groupBox51.Controls.Add(this.textBox_zdt_lzfh_leftlz);
            this.groupBox51.Controls.Add(this.textBox_zdt_lzfh_rightlz);
            this.groupBox51.Location = new System.Drawing.Point(3, 134);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(300, 95);
            this.groupBox51.Text = "轮重制动复合";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(10, 60);
            this.label222.Name = "label222";
            this.label222.Text = "轴重";
            // 
            // textBox_zdt_lzfh_RollerWeight
            // 
            this.textBox_zdt_lzfh_RollerWeight.Location = new System.Drawing.Point(70, 56);
            this.textBox_zdt_lzfh_RollerWeight.Name = "textBox_zdt_lzfh_RollerWeight";
            this.textBox_zdt_lzfh_RollerWeight.Size = new System.Drawing.Size(100, 26);
            this.textBox_zdt_lzfh_RollerWeight.Text = "0";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(10, 28);
            this.label220.Name = "label220";
            this.label220.Text = "左轮重";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(155, 28);
            this.label221.Name = "label221";
            this.label221.Text = "右轮重";
            // 
            // textBox_zdt_lzfh_leftlz
            // 
            this.textBox_zdt_lzfh_leftlz.Location = new System.Drawing.Point(70, 24);
            this.textBox_zdt_lzfh_leftlz.Name = "textBox_zdt_lzfh_leftlz";
            this.textBox_zdt_lzfh_leftlz.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_lzfh_leftlz.Text = "0";
            // 
            // textBox_zdt_lzfh_rightlz
            // 
            this.textBox_zdt_lzfh_rightlz.Location = new System.Drawing.Point(215, 24);
            this.textBox_zdt_lzfh_rightlz.Name = "textBox_zdt_lzfh_rightlz";
            this.textBox_zdt_lzfh_rightlz.Size = new System.Drawing.Size(75, 26);
            this.textBox_zdt_lzfh_rightlz.Text = "0";
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.checkBox_Readshishi_HYL);
            this.groupBox33.Controls.Add(this.checkBox_zdt_Update_HYL);
            this.groupBox33.Location = new System.Drawing.Point(3, 235);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(300, 85);
            this.groupBox33.Text = "第三滚筒滑移率";
            // 
            // checkBox_Readshishi_HYL
            // 
            this.checkBox_Readshishi_HYL.AutoSize = true;
            this.checkBox_Readshishi_HYL.Location = new System.Drawing.Point(10, 24);
            this.checkBox_Readshishi_HYL.Name = "checkBox_Readshishi_HYL";
            this.checkBox_Readshishi_HYL.Text = "读取实时滑移率";
            this.checkBox_Readshishi_HYL.CheckedChanged += new System.EventHandler(this.checkBox_Readshishi_HYL_CheckedChanged);
            // 
            // checkBox_zdt_Update_HYL
            // 
            this.checkBox_zdt_Update_HYL.AutoSize = true;
            this.checkBox_zdt_Update_HYL.Location = new System.Drawing.Point(10, 52);
            this.checkBox_zdt_Update_HYL.Name = "checkBox_zdt_Update_HYL";
            this.checkBox_zdt_Update_HYL.Text = "滑移率设置模式";
            this.checkBox_zdt_Update_HYL.CheckedChanged += new System.EventHandler(this.checkBox1_TextChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label120);
            this.groupBox37.Controls.Add(this.button32);
            this.groupBox37.Controls.Add(this.textBox_zdt_R_MaxBrake);
            this.groupBox37.Controls.Add(this.label119);
            this.groupBox37.Controls.Add(this.textBox_zdt_L_MaxBrake);
            this.groupBox37.Controls.Add(this.button33);
            this.groupBox37.Location = new System.Drawing.Point(309, 3);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(304, 100);
            this.groupBox37.Text = "最大制动力";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(8, 64);
            this.label120.Name = "label120";
            this.label120.Text = "右最大制动力";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(200, 58);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(95, 30);
            this.button32.Text = "取消送显";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // textBox_zdt_R_MaxBrake
            // 
            this.textBox_zdt_R_MaxBrake.Location = new System.Drawing.Point(110, 60);
            this.textBox_zdt_R_MaxBrake.Name = "textBox_zdt_R_MaxBrake";
            this.textBox_zdt_R_MaxBrake.Size = new System.Drawing.Size(80, 26);
            this.textBox_zdt_R_MaxBrake.Text = "0";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(8, 30);
            this.label119.Name = "label119";
            this.label119.Text = "左最大制动力";
            // 
            // textBox_zdt_L_MaxBrake
            // 
            this.textBox_zdt_L_MaxBrake.Location = new System.Drawing.Point(110, 26);
            this.textBox_zdt_L_MaxBrake.Name = "textBox_zdt_L_MaxBrake";
            this.textBox_zdt_L_MaxBrake.Size = new System.Drawing.Size(80, 26);
            this.textBox_zdt_L_MaxBrake.Text = "0";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(200, 24);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(95, 30);
            this.button33.Text = "送显";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button30);
            this.panel7.Controls.Add(this.button29);
            this.panel7.Controls.Add(this.button19);
            this.panel7.Controls.Add(this.button24);
            this.panel7.Controls.Add(this.checkBox_IsRecordData);
            this.panel7.Location = new System.Drawing.Point(309, 109);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(304, 100);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(154, 37);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(145, 30);
            this.button30.Text = "重新检测";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(3, 37);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(145, 30);
            this.button29.Text = "停止测试";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(3, 3);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(145, 30);
            this.button19.Text = "普通制动测试";
            this.button19.Click += new System.EventHandler(this.button19_Click_1);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(154, 3);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(145, 30);
            this.button24.Text = "加载制动测试";
            this.button24.Click += new System.EventHandler(this.button24_Click_1);
            // 
            // checkBox_IsRecordData
            // 
            this.checkBox_IsRecordData.AutoSize = true;
            this.checkBox_IsRecordData.Location = new System.Drawing.Point(6, 74);
            this.checkBox_IsRecordData.Name = "checkBox_IsRecordData";
            this.checkBox_IsRecordData.Text = "记录过程数据";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.checkBox_zdtInstrument_shishiRollerWeight);
            this.groupBox32.Controls.Add(this.checkBox_zdtInstrument_shishiTyreWeight);
            this.groupBox32.Controls.Add(this.checkBox_zdtInstrument_shishibrake);
            this.groupBox32.Controls.Add(this.checkBox_zdt_getgdinfo);
            this.groupBox32.Controls.Add(this.button13);
            this.groupBox32.Enabled = false;
            this.groupBox32.Location = new System.Drawing.Point(309, 215);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(304, 130);
            this.groupBox32.Text = "问答模式查询";
            // 
            // checkBox_zdtInstrument_shishiRollerWeight
            // 
            this.checkBox_zdtInstrument_shishiRollerWeight.AutoSize = true;
            this.checkBox_zdtInstrument_shishiRollerWeight.Location = new System.Drawing.Point(150, 54);
            this.checkBox_zdtInstrument_shishiRollerWeight.Name = "checkBox_zdtInstrument_shishiRollerWeight";
            this.checkBox_zdtInstrument_shishiRollerWeight.Text = "实时轴重";
            // 
            // checkBox_zdtInstrument_shishiTyreWeight
            // 
            this.checkBox_zdtInstrument_shishiTyreWeight.AutoSize = true;
            this.checkBox_zdtInstrument_shishiTyreWeight.Location = new System.Drawing.Point(10, 54);
            this.checkBox_zdtInstrument_shishiTyreWeight.Name = "checkBox_zdtInstrument_shishiTyreWeight";
            this.checkBox_zdtInstrument_shishiTyreWeight.Text = "实时轮重";
            // 
            // checkBox_zdtInstrument_shishibrake
            // 
            this.checkBox_zdtInstrument_shishibrake.AutoSize = true;
            this.checkBox_zdtInstrument_shishibrake.Location = new System.Drawing.Point(150, 26);
            this.checkBox_zdtInstrument_shishibrake.Name = "checkBox_zdtInstrument_shishibrake";
            this.checkBox_zdtInstrument_shishibrake.Text = "实时制动力";
            // 
            // checkBox_zdt_getgdinfo
            // 
            this.checkBox_zdt_getgdinfo.AutoSize = true;
            this.checkBox_zdt_getgdinfo.Location = new System.Drawing.Point(10, 26);
            this.checkBox_zdt_getgdinfo.Name = "checkBox_zdt_getgdinfo";
            this.checkBox_zdt_getgdinfo.Text = "光电状态";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(10, 84);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 30);
            this.button13.Text = "读取检测结果";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // chart_zdtshishi
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_zdtshishi.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_zdtshishi.Legends.Add(legend1);
            this.chart_zdtshishi.Location = new System.Drawing.Point(3, 106);
            this.chart_zdtshishi.Name = "chart_zdtshishi";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "左制动";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "右制动";
            this.chart_zdtshishi.Series.Add(series1);
            this.chart_zdtshishi.Series.Add(series2);
            this.chart_zdtshishi.Size = new System.Drawing.Size(697, 372);
            this.chart_zdtshishi.Text = "chart_zdtshishi";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripButton15,
            this.toolStripButton14,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton_zdt_shishidata,
            this.启动左右电机,
            this.toolStripButton_zdt_stop_Lmotor,
            this.toolStripButton_zdt_stop_Rmotor,
            this.toolStripSeparator1,
            this.启动左电机,
            this.启动右电机});
            this.toolStrip2.Location = new System.Drawing.Point(3, 482);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1322, 25);
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "清零";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "气囊升";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Text = "气囊降";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Text = "液压举升100mm";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Text = "液压举升40mm";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "液压下降";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "液压电机停止";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton_zdt_shishidata
            // 
            this.toolStripButton_zdt_shishidata.Name = "toolStripButton_zdt_shishidata";
            this.toolStripButton_zdt_shishidata.Text = "开始实时数据";
            this.toolStripButton_zdt_shishidata.Click += new System.EventHandler(this.toolStripButton26_zdt_shishidata_Click);
            // 
            // 启动左右电机
            // 
            this.启动左右电机.Name = "启动左右电机";
            this.启动左右电机.Text = "启动左右电机";
            this.启动左右电机.Click += new System.EventHandler(this.启动左右电机_Click);
            // 
            // toolStripButton_zdt_stop_Lmotor
            // 
            this.toolStripButton_zdt_stop_Lmotor.Name = "toolStripButton_zdt_stop_Lmotor";
            this.toolStripButton_zdt_stop_Lmotor.Text = "停止左电机";
            this.toolStripButton_zdt_stop_Lmotor.Click += new System.EventHandler(this.toolStripButton_zdt_stop_Lmotor_Click);
            // 
            // toolStripButton_zdt_stop_Rmotor
            // 
            this.toolStripButton_zdt_stop_Rmotor.Name = "toolStripButton_zdt_stop_Rmotor";
            this.toolStripButton_zdt_stop_Rmotor.Text = "停止右电机";
            this.toolStripButton_zdt_stop_Rmotor.Click += new System.EventHandler(this.toolStripButton_zdt_stop_Rmotor_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 启动左电机
            // 
            this.启动左电机.Name = "启动左电机";
            this.启动左电机.Text = "启动左电机";
            this.启动左电机.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // 启动右电机
            // 
            this.启动右电机.Name = "启动右电机";
            this.启动右电机.Text = "启动右电机";
            this.启动右电机.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label116);
            this.tabPage16.Controls.Add(this.chart_zdt_CourseData);
            this.tabPage16.Controls.Add(this.panel5);
            this.tabPage16.Location = new System.Drawing.Point(4, 26);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(1328, 510);
            this.tabPage16.Text = "过程曲线";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 450);
            this.label116.Name = "label116";
            this.label116.Text = "X坐标：0 Y坐标：0";
            // 
            // chart_zdt_CourseData
            // 
            chartArea2.Name = "ChartArea1";
            this.chart_zdt_CourseData.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart_zdt_CourseData.Legends.Add(legend2);
            this.chart_zdt_CourseData.Location = new System.Drawing.Point(3, 3);
            this.chart_zdt_CourseData.Name = "chart_zdt_CourseData";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "左";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "右";
            this.chart_zdt_CourseData.Series.Add(series3);
            this.chart_zdt_CourseData.Series.Add(series4);
            this.chart_zdt_CourseData.Size = new System.Drawing.Size(1322, 440);
            this.chart_zdt_CourseData.Text = "chart_zdt_CourseData";
            this.chart_zdt_CourseData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_zdt_CourseData_MouseClick);
            this.chart_zdt_CourseData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_zdt_CourseData_MouseMove);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button21);
            this.panel5.Controls.Add(this.waterMarkTextBox1);
            this.panel5.Controls.Add(this.label117);
            this.panel5.Controls.Add(this.button16);
            this.panel5.Controls.Add(this.button17);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 474);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1322, 33);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(82, 3);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(135, 26);
            this.button21.Text = "加载本地曲线";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // waterMarkTextBox1
            // 
            this.waterMarkTextBox1.Location = new System.Drawing.Point(512, 3);
            this.waterMarkTextBox1.Name = "waterMarkTextBox1";
            this.waterMarkTextBox1.Size = new System.Drawing.Size(545, 26);
            this.waterMarkTextBox1.WaterMarkText = "过程描述...";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(392, 8);
            this.label117.Name = "label117";
            this.label117.Text = "测试过程描述：";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(1077, 3);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(135, 26);
            this.button16.Text = "保存过程数据";
            this.button16.Click += new System.EventHandler(this.button16_Click);
        }
    }
}
