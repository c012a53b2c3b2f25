/*
 * Builds the wheel-weight, sideslip, speed and suspension tabs and wires their click handlers.
 */
namespace SingleMachineInstrument
{
    partial class Main
    {
        private void InitializeComponentPart8()
        {
            this.轮重台.Controls.Add(this.textBox_lzt_gd2);
            this.轮重台.Controls.Add(this.textBox_Lzt_Lweight);
            this.轮重台.Controls.Add(this.textBox_lzt_gd1);
            this.轮重台.Controls.Add(this.label108);
            this.轮重台.Location = new System.Drawing.Point(4, 26);
            this.轮重台.Name = "轮重台";
            this.轮重台.Padding = new System.Windows.Forms.Padding(3);
            this.轮重台.Size = new System.Drawing.Size(1342, 587);
            this.轮重台.TabIndex = 4;
            this.轮重台.Text = "轮重台";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(30, 115);
            this.label125.Name = "label125";
            this.label125.Text = "总重";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(130, 110);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 26);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(256, 115);
            this.label124.Name = "label124";
            this.label124.Text = "kg";
            // 
            // checkBox_lzt_aoutGetgdstate
            // 
            this.checkBox_lzt_aoutGetgdstate.AutoSize = true;
            this.checkBox_lzt_aoutGetgdstate.Location = new System.Drawing.Point(30, 205);
            this.checkBox_lzt_aoutGetgdstate.Name = "checkBox_lzt_aoutGetgdstate";
            this.checkBox_lzt_aoutGetgdstate.Text = "自动获取光电状态";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(30, 240);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(150, 30);
            this.button37.Text = "获取光电状态";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // panel_轮重台
            // 
            this.panel_轮重台.Controls.Add(this.textBox_lzt_yk);
            this.panel_轮重台.Controls.Add(this.label127);
            this.panel_轮重台.Location = new System.Drawing.Point(30, 290);
            this.panel_轮重台.Name = "panel_轮重台";
            this.panel_轮重台.Size = new System.Drawing.Size(230, 36);
            // 
            // textBox_lzt_yk
            // 
            this.textBox_lzt_yk.Location = new System.Drawing.Point(100, 5);
            this.textBox_lzt_yk.Name = "textBox_lzt_yk";
            this.textBox_lzt_yk.Size = new System.Drawing.Size(100, 26);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(4, 10);
            this.label127.Name = "label127";
            this.label127.Text = "遥控键值";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(30, 75);
            this.label123.Name = "label123";
            this.label123.Text = "右轮重";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(256, 75);
            this.label126.Name = "label126";
            this.label126.Text = "kg";
            // 
            // textBox_lzt_gd6
            // 
            this.textBox_lzt_gd6.Location = new System.Drawing.Point(290, 160);
            this.textBox_lzt_gd6.Name = "textBox_lzt_gd6";
            this.textBox_lzt_gd6.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd6.Text = "6";
            this.textBox_lzt_gd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(30, 165);
            this.label122.Name = "label122";
            this.label122.Text = "光电状态";
            // 
            // textBox_lzt_gd5
            // 
            this.textBox_lzt_gd5.Location = new System.Drawing.Point(258, 160);
            this.textBox_lzt_gd5.Name = "textBox_lzt_gd5";
            this.textBox_lzt_gd5.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd5.Text = "5";
            this.textBox_lzt_gd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(190, 240);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(150, 30);
            this.button28.Text = "轮重清零";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // textBox_lzt_gd4
            // 
            this.textBox_lzt_gd4.Location = new System.Drawing.Point(226, 160);
            this.textBox_lzt_gd4.Name = "textBox_lzt_gd4";
            this.textBox_lzt_gd4.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd4.Text = "4";
            this.textBox_lzt_gd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Lzt_Rweight
            // 
            this.textBox_Lzt_Rweight.Location = new System.Drawing.Point(130, 70);
            this.textBox_Lzt_Rweight.Name = "textBox_Lzt_Rweight";
            this.textBox_Lzt_Rweight.Size = new System.Drawing.Size(120, 26);
            // 
            // textBox_lzt_gd3
            // 
            this.textBox_lzt_gd3.Location = new System.Drawing.Point(194, 160);
            this.textBox_lzt_gd3.Name = "textBox_lzt_gd3";
            this.textBox_lzt_gd3.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd3.Text = "3";
            this.textBox_lzt_gd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(30, 35);
            this.label107.Name = "label107";
            this.label107.Text = "左轮重";
            // 
            // textBox_lzt_gd2
            // 
            this.textBox_lzt_gd2.Location = new System.Drawing.Point(162, 160);
            this.textBox_lzt_gd2.Name = "textBox_lzt_gd2";
            this.textBox_lzt_gd2.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd2.Text = "2";
            this.textBox_lzt_gd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Lzt_Lweight
            // 
            this.textBox_Lzt_Lweight.Location = new System.Drawing.Point(130, 30);
            this.textBox_Lzt_Lweight.Name = "textBox_Lzt_Lweight";
            this.textBox_Lzt_Lweight.Size = new System.Drawing.Size(120, 26);
            // 
            // textBox_lzt_gd1
            // 
            this.textBox_lzt_gd1.Location = new System.Drawing.Point(130, 160);
            this.textBox_lzt_gd1.Name = "textBox_lzt_gd1";
            this.textBox_lzt_gd1.Size = new System.Drawing.Size(26, 26);
            this.textBox_lzt_gd1.Text = "1";
            this.textBox_lzt_gd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(256, 35);
            this.label108.Name = "label108";
            this.label108.Text = "kg";
            // 
            // 侧滑台
            // 
            this.侧滑台.Controls.Add(this.panel_ch);
            this.侧滑台.Controls.Add(this.checkBox_cht_aoutGetGdSate);
            this.侧滑台.Controls.Add(this.label129);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd6);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd5);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd4);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd3);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd2);
            this.侧滑台.Controls.Add(this.textBox_chtmeter_gd1);
            this.侧滑台.Controls.Add(this.label110);
            this.侧滑台.Controls.Add(this.textBox_chvaule);
            this.侧滑台.Controls.Add(this.label109);
            this.侧滑台.Controls.Add(this.toolStrip3);
            this.侧滑台.Location = new System.Drawing.Point(4, 26);
            this.侧滑台.Name = "侧滑台";
            this.侧滑台.Padding = new System.Windows.Forms.Padding(3);
            this.侧滑台.Size = new System.Drawing.Size(1342, 587);
            this.侧滑台.TabIndex = 5;
            this.侧滑台.Text = "侧滑台";
            // 
            // panel_ch
            // 
            this.panel_ch.Controls.Add(this.checkBox_cht_qw);
            this.panel_ch.Controls.Add(this.button40);
            this.panel_ch.Controls.Add(this.button39);
            this.panel_ch.Location = new System.Drawing.Point(30, 180);
            this.panel_ch.Name = "panel_ch";
            this.panel_ch.Size = new System.Drawing.Size(400, 76);
            // 
            // checkBox_cht_qw
            // 
            this.checkBox_cht_qw.AutoSize = true;
            this.checkBox_cht_qw.Location = new System.Drawing.Point(4, 8);
            this.checkBox_cht_qw.Name = "checkBox_cht_qw";
            this.checkBox_cht_qw.Text = "问答获取实时数据";
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(204, 40);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(190, 30);
            this.button40.Text = "停止连续实时上传";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(4, 40);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(190, 30);
            this.button39.Text = "开始连续实时上传";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // checkBox_cht_aoutGetGdSate
            // 
            this.checkBox_cht_aoutGetGdSate.AutoSize = true;
            this.checkBox_cht_aoutGetGdSate.Location = new System.Drawing.Point(30, 140);
            this.checkBox_cht_aoutGetGdSate.Name = "checkBox_cht_aoutGetGdSate";
            this.checkBox_cht_aoutGetGdSate.Text = "自动获取光电状态";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(30, 100);
            this.label129.Name = "label129";
            this.label129.Text = "光电状态";
            // 
            // textBox_chtmeter_gd6
            // 
            this.textBox_chtmeter_gd6.Location = new System.Drawing.Point(290, 95);
            this.textBox_chtmeter_gd6.Name = "textBox_chtmeter_gd6";
            this.textBox_chtmeter_gd6.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd6.Text = "6";
            this.textBox_chtmeter_gd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_chtmeter_gd5
            // 
            this.textBox_chtmeter_gd5.Location = new System.Drawing.Point(258, 95);
            this.textBox_chtmeter_gd5.Name = "textBox_chtmeter_gd5";
            this.textBox_chtmeter_gd5.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd5.Text = "5";
            this.textBox_chtmeter_gd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_chtmeter_gd4
            // 
            this.textBox_chtmeter_gd4.Location = new System.Drawing.Point(226, 95);
            this.textBox_chtmeter_gd4.Name = "textBox_chtmeter_gd4";
            this.textBox_chtmeter_gd4.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd4.Text = "4";
            this.textBox_chtmeter_gd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_chtmeter_gd3
            // 
            this.textBox_chtmeter_gd3.Location = new System.Drawing.Point(194, 95);
            this.textBox_chtmeter_gd3.Name = "textBox_chtmeter_gd3";
            this.textBox_chtmeter_gd3.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd3.Text = "3";
            this.textBox_chtmeter_gd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_chtmeter_gd2
            // 
            this.textBox_chtmeter_gd2.Location = new System.Drawing.Point(162, 95);
            this.textBox_chtmeter_gd2.Name = "textBox_chtmeter_gd2";
            this.textBox_chtmeter_gd2.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd2.Text = "2";
            this.textBox_chtmeter_gd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_chtmeter_gd1
            // 
            this.textBox_chtmeter_gd1.Location = new System.Drawing.Point(130, 95);
            this.textBox_chtmeter_gd1.Name = "textBox_chtmeter_gd1";
            this.textBox_chtmeter_gd1.Size = new System.Drawing.Size(26, 26);
            this.textBox_chtmeter_gd1.Text = "1";
            this.textBox_chtmeter_gd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(30, 55);
            this.label110.Name = "label110";
            this.label110.Text = "侧滑量";
            // 
            // textBox_chvaule
            // 
            this.textBox_chvaule.Location = new System.Drawing.Point(130, 50);
            this.textBox_chvaule.Name = "textBox_chvaule";
            this.textBox_chvaule.Size = new System.Drawing.Size(120, 26);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(256, 55);
            this.label109.Name = "label109";
            this.label109.Text = "m/km";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清零,
            this.开始测量,
            this.开始双前桥测量,
            this.停止测量,
            this.退出测量,
            this.快速回位,
            this.读取1轴结果,
            this.读取2轴结果,
            this.toolStripButton25});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1336, 25);
            this.toolStrip3.Text = "toolStrip3";
            // 
            // 清零
            // 
            this.清零.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.清零.Name = "清零";
            this.清零.Text = "清零";
            this.清零.Click += new System.EventHandler(this.清零_Click);
            // 
            // 开始测量
            // 
            this.开始测量.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.开始测量.Name = "开始测量";
            this.开始测量.Text = "开始测量";
            this.开始测量.Click += new System.EventHandler(this.开始测量_Click);
            // 
            // 开始双前桥测量
            // 
            this.开始双前桥测量.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.开始双前桥测量.Name = "开始双前桥测量";
            this.开始双前桥测量.Text = "开始双前桥测量";
            this.开始双前桥测量.Click += new System.EventHandler(this.开始双前桥测量_Click);
            // 
            // 停止测量
            // 
            this.停止测量.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.停止测量.Name = "停止测量";
            this.停止测量.Text = "停止测量";
            this.停止测量.Click += new System.EventHandler(this.停止测量_Click);
            // 
            // 退出测量
            // 
            this.退出测量.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.退出测量.Name = "退出测量";
            this.退出测量.Text = "退出测量";
            this.退出测量.Click += new System.EventHandler(this.退出测量_Click);
            // 
            // 快速回位
            // 
            this.快速回位.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.快速回位.Name = "快速回位";
            this.快速回位.Text = "快速回位";
            this.快速回位.Click += new System.EventHandler(this.快速回位_Click);
            // 
            // 读取1轴结果
            // 
            this.读取1轴结果.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.读取1轴结果.Name = "读取1轴结果";
            this.读取1轴结果.Text = "读取1轴结果";
            this.读取1轴结果.Click += new System.EventHandler(this.读取1轴结果_Click);
            // 
            // 读取2轴结果
            // 
            this.读取2轴结果.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.读取2轴结果.Name = "读取2轴结果";
            this.读取2轴结果.Text = "读取2轴结果";
            this.读取2轴结果.Click += new System.EventHandler(this.读取2轴结果_Click);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Text = "读取光电状态";
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
            // 
            // 速度台
            // 
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd8);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd7);
            this.速度台.Controls.Add(this.toolStrip_sdt_PRO1);
            this.速度台.Controls.Add(this.label205);
            this.速度台.Controls.Add(this.textBox10);
            this.速度台.Controls.Add(this.label208);
            this.速度台.Controls.Add(this.label111);
            this.速度台.Controls.Add(this.groupBox50);
            this.速度台.Controls.Add(this.checkBox_sdt_aoutGetGdSate);
            this.速度台.Controls.Add(this.label132);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd6);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd5);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd4);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd3);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd2);
            this.速度台.Controls.Add(this.textBox_sdtmeter_gd1);
            this.速度台.Controls.Add(this.textBox_sdt_SpeedNow);
            this.速度台.Controls.Add(this.label113);
            this.速度台.Controls.Add(this.toolStrip_sdt_PRO0);
            this.速度台.Location = new System.Drawing.Point(4, 26);
            this.速度台.Name = "速度台";
            this.速度台.Padding = new System.Windows.Forms.Padding(3);
            this.速度台.Size = new System.Drawing.Size(1342, 587);
            this.速度台.TabIndex = 6;
            this.速度台.Text = "速度台";
            // 
            // textBox_sdtmeter_gd8
            // 
            this.textBox_sdtmeter_gd8.Location = new System.Drawing.Point(354, 155);
            this.textBox_sdtmeter_gd8.Name = "textBox_sdtmeter_gd8";
            this.textBox_sdtmeter_gd8.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd8.Text = "8";
            this.textBox_sdtmeter_gd8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd7
            // 
            this.textBox_sdtmeter_gd7.Location = new System.Drawing.Point(322, 155);
            this.textBox_sdtmeter_gd7.Name = "textBox_sdtmeter_gd7";
            this.textBox_sdtmeter_gd7.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd7.Text = "7";
            this.textBox_sdtmeter_gd7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStrip_sdt_PRO1
            // 
            this.toolStrip_sdt_PRO1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton13,
            this.toolStripButton24,
            this.toolStripButton26,
            this.toolStripButton27,
            this.toolStripButton28,
            this.toolStripButton29,
            this.toolStripButton30,
            this.toolStripButton31,
            this.toolStripButton32});
            this.toolStrip_sdt_PRO1.Location = new System.Drawing.Point(3, 28);
            this.toolStrip_sdt_PRO1.Name = "toolStrip_sdt_PRO1";
            this.toolStrip_sdt_PRO1.Size = new System.Drawing.Size(1336, 25);
            this.toolStrip_sdt_PRO1.Text = "toolStrip_sdt_PRO1";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "开始测试";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click_1);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Text = "仪表状态";
            this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton24_Click_1);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Text = "举升升";
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Text = "举升降";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Text = "停止测试";
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Text = "发送实时数据";
            this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Text = "停止实时数据";
            this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Text = "读取检测结果";
            this.toolStripButton31.Click += new System.EventHandler(this.toolStripButton31_Click);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Text = "读取光电状态";
            this.toolStripButton32.Click += new System.EventHandler(this.toolStripButton32_Click);
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(256, 115);
            this.label205.Name = "label205";
            this.label205.Text = "Hz";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(130, 110);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(120, 26);
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(30, 115);
            this.label208.Name = "label208";
            this.label208.Text = "对应频率";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(256, 75);
            this.label111.Name = "label111";
            this.label111.Text = "km/h";
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.textBox_Compute_OutRmp);
            this.groupBox50.Controls.Add(this.label219);
            this.groupBox50.Controls.Add(this.textBox_Compute_bmqOutFrenquancy);
            this.groupBox50.Controls.Add(this.label217);
            this.groupBox50.Controls.Add(this.label204);
            this.groupBox50.Controls.Add(this.label203);
            this.groupBox50.Controls.Add(this.label202);
            this.groupBox50.Controls.Add(this.textBox_compute_bmqPulse);
            this.groupBox50.Controls.Add(this.textBox_Compute_OutSpeed);
            this.groupBox50.Controls.Add(this.textBox_Compute_diameter);
            this.groupBox50.Controls.Add(this.button);
            this.groupBox50.Location = new System.Drawing.Point(440, 65);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(360, 255);
            this.groupBox50.Text = "脉冲频率计算";
            // 
            // textBox_Compute_OutRmp
            // 
            this.textBox_Compute_OutRmp.Location = new System.Drawing.Point(180, 215);
            this.textBox_Compute_OutRmp.Name = "textBox_Compute_OutRmp";
            this.textBox_Compute_OutRmp.Size = new System.Drawing.Size(160, 26);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(16, 220);
            this.label219.Name = "label219";
            this.label219.Text = "滚筒转速(r/s)";
            // 
            // textBox_Compute_bmqOutFrenquancy
            // 
            this.textBox_Compute_bmqOutFrenquancy.Location = new System.Drawing.Point(180, 180);
            this.textBox_Compute_bmqOutFrenquancy.Name = "textBox_Compute_bmqOutFrenquancy";
            this.textBox_Compute_bmqOutFrenquancy.Size = new System.Drawing.Size(160, 26);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(16, 185);
            this.label217.Name = "label217";
            this.label217.Text = "输出频率(Hz)";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(16, 105);
            this.label204.Name = "label204";
            this.label204.Text = "编码器脉冲数";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(16, 70);
            this.label203.Name = "label203";
            this.label203.Text = "车速(km/h)";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(16, 35);
            this.label202.Name = "label202";
            this.label202.Text = "滚筒直径(mm)";
            // 
            // textBox_compute_bmqPulse
            // 
            this.textBox_compute_bmqPulse.Location = new System.Drawing.Point(180, 100);
            this.textBox_compute_bmqPulse.Name = "textBox_compute_bmqPulse";
            this.textBox_compute_bmqPulse.Size = new System.Drawing.Size(160, 26);
            // 
            // textBox_Compute_OutSpeed
            // 
            this.textBox_Compute_OutSpeed.Location = new System.Drawing.Point(180, 65);
            this.textBox_Compute_OutSpeed.Name = "textBox_Compute_OutSpeed";
            this.textBox_Compute_OutSpeed.Size = new System.Drawing.Size(160, 26);
            // 
            // textBox_Compute_diameter
            // 
            this.textBox_Compute_diameter.Location = new System.Drawing.Point(180, 30);
            this.textBox_Compute_diameter.Name = "textBox_Compute_diameter";
            this.textBox_Compute_diameter.Size = new System.Drawing.Size(160, 26);
            // 
            // button
            // 
            this.button.Location = new System.Drawing.Point(180, 138);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(160, 30);
            this.button.Text = "计算";
            this.button.Click += new System.EventHandler(this.button64_Click);
            // 
            // checkBox_sdt_aoutGetGdSate
            // 
            this.checkBox_sdt_aoutGetGdSate.AutoSize = true;
            this.checkBox_sdt_aoutGetGdSate.Location = new System.Drawing.Point(30, 200);
            this.checkBox_sdt_aoutGetGdSate.Name = "checkBox_sdt_aoutGetGdSate";
            this.checkBox_sdt_aoutGetGdSate.Text = "自动获取光电状态及车速";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(30, 160);
            this.label132.Name = "label132";
            this.label132.Text = "光电状态";
            // 
            // textBox_sdtmeter_gd6
            // 
            this.textBox_sdtmeter_gd6.Location = new System.Drawing.Point(290, 155);
            this.textBox_sdtmeter_gd6.Name = "textBox_sdtmeter_gd6";
            this.textBox_sdtmeter_gd6.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd6.Text = "6";
            this.textBox_sdtmeter_gd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd5
            // 
            this.textBox_sdtmeter_gd5.Location = new System.Drawing.Point(258, 155);
            this.textBox_sdtmeter_gd5.Name = "textBox_sdtmeter_gd5";
            this.textBox_sdtmeter_gd5.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd5.Text = "5";
            this.textBox_sdtmeter_gd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd4
            // 
            this.textBox_sdtmeter_gd4.Location = new System.Drawing.Point(226, 155);
            this.textBox_sdtmeter_gd4.Name = "textBox_sdtmeter_gd4";
            this.textBox_sdtmeter_gd4.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd4.Text = "4";
            this.textBox_sdtmeter_gd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd3
            // 
            this.textBox_sdtmeter_gd3.Location = new System.Drawing.Point(194, 155);
            this.textBox_sdtmeter_gd3.Name = "textBox_sdtmeter_gd3";
            this.textBox_sdtmeter_gd3.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd3.Text = "3";
            this.textBox_sdtmeter_gd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd2
            // 
            this.textBox_sdtmeter_gd2.Location = new System.Drawing.Point(162, 155);
            this.textBox_sdtmeter_gd2.Name = "textBox_sdtmeter_gd2";
            this.textBox_sdtmeter_gd2.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd2.Text = "2";
            this.textBox_sdtmeter_gd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdtmeter_gd1
            // 
            this.textBox_sdtmeter_gd1.Location = new System.Drawing.Point(130, 155);
            this.textBox_sdtmeter_gd1.Name = "textBox_sdtmeter_gd1";
            this.textBox_sdtmeter_gd1.Size = new System.Drawing.Size(26, 26);
            this.textBox_sdtmeter_gd1.Text = "1";
            this.textBox_sdtmeter_gd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_sdt_SpeedNow
            // 
            this.textBox_sdt_SpeedNow.Location = new System.Drawing.Point(130, 70);
            this.textBox_sdt_SpeedNow.Name = "textBox_sdt_SpeedNow";
            this.textBox_sdt_SpeedNow.Size = new System.Drawing.Size(120, 26);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(30, 75);
            this.label113.Name = "label113";
            this.label113.Text = "实时车速";
            // 
            // toolStrip_sdt_PRO0
            // 
            this.toolStrip_sdt_PRO0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动传输结果命令,
            this.停止传输结果命令,
            this.检测结束命令,
            this.举升升,
            this.举升降,
            this.自动检测,
            this.放弃检测,
            this.读取实时数据,
            this.读取检测结果,
            this.光电通道状态,
            this.toolStripButton12});
            this.toolStrip_sdt_PRO0.Location = new System.Drawing.Point(3, 3);
            this.toolStrip_sdt_PRO0.Name = "toolStrip_sdt_PRO0";
            this.toolStrip_sdt_PRO0.Size = new System.Drawing.Size(1336, 25);
            this.toolStrip_sdt_PRO0.Text = "toolStrip_sdt_PRO0";
            // 
            // 启动传输结果命令
            // 
            this.启动传输结果命令.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.启动传输结果命令.Name = "启动传输结果命令";
            this.启动传输结果命令.Text = "启动传输结果命令";
            this.启动传输结果命令.Click += new System.EventHandler(this.启动传输结果命令_Click);
            // 
            // 停止传输结果命令
            // 
            this.停止传输结果命令.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.停止传输结果命令.Name = "停止传输结果命令";
            this.停止传输结果命令.Text = "停止传输结果命令";
            this.停止传输结果命令.Click += new System.EventHandler(this.停止传输结果命令_Click);
            // 
            // 检测结束命令
            // 
            this.检测结束命令.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.检测结束命令.Name = "检测结束命令";
            this.检测结束命令.Text = "检测结束命令";
            this.检测结束命令.Click += new System.EventHandler(this.检测结束命令_Click);
            // 
            // 举升升
            // 
            this.举升升.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.举升升.Name = "举升升";
            this.举升升.Text = "举升升";
            this.举升升.Click += new System.EventHandler(this.举升升_Click);
            // 
            // 举升降
            // 
            this.举升降.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.举升降.Name = "举升降";
            this.举升降.Text = "举升降";
            this.举升降.Click += new System.EventHandler(this.举升降_Click);
            // 
            // 自动检测
            // 
            this.自动检测.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.自动检测.Name = "自动检测";
            this.自动检测.Text = "自动检测";
            this.自动检测.Click += new System.EventHandler(this.自动检测_Click);
            // 
            // 放弃检测
            // 
            this.放弃检测.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.放弃检测.Name = "放弃检测";
            this.放弃检测.Text = "放弃检测";
            this.放弃检测.Click += new System.EventHandler(this.放弃检测_Click);
            // 
            // 读取实时数据
            // 
            this.读取实时数据.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.读取实时数据.Name = "读取实时数据";
            this.读取实时数据.Text = "读取实时数据";
            this.读取实时数据.Click += new System.EventHandler(this.读取实时数据_Click);
            // 
            // 读取检测结果
            // 
            this.读取检测结果.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.读取检测结果.Name = "读取检测结果";
            this.读取检测结果.Text = "读取检测结果";
            this.读取检测结果.Click += new System.EventHandler(this.读取检测结果_Click);
            // 
            // 光电通道状态
            // 
            this.光电通道状态.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.光电通道状态.Name = "光电通道状态";
            this.光电通道状态.Text = "光电通道状态";
            this.光电通道状态.Click += new System.EventHandler(this.toolStripButton24_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "查询仪表状态";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click_1);
            // 
            // 悬架台
            // 
            this.悬架台.Controls.Add(this.tabControl6);
            this.悬架台.Location = new System.Drawing.Point(4, 26);
            this.悬架台.Name = "悬架台";
            this.悬架台.Padding = new System.Windows.Forms.Padding(3);
            this.悬架台.Size = new System.Drawing.Size(1342, 587);
            this.悬架台.TabIndex = 7;
            this.悬架台.Text = "悬架台";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage6);
            this.tabControl6.Location = new System.Drawing.Point(0, 0);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(1342, 544);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl7);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1334, 514);
            this.tabPage6.Text = "悬架检测";
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage7);
            this.tabControl7.Controls.Add(this.tabPage18);
            this.tabControl7.Controls.Add(this.tabPage19);
            this.tabControl7.Location = new System.Drawing.Point(0, 0);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(1334, 514);
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Controls.Add(this.label196);
            this.tabPage7.Controls.Add(this.panel9);
            this.tabPage7.Controls.Add(this.textBox_XJ_YK);
            this.tabPage7.Controls.Add(this.label194);
            this.tabPage7.Controls.Add(this.panel_XJ_GD6Status);
            this.tabPage7.Controls.Add(this.panel_XJ_GD5Status);
            this.tabPage7.Controls.Add(this.panel_XJ_GD4Status);
            this.tabPage7.Controls.Add(this.panel_XJ_GD3Status);
            this.tabPage7.Controls.Add(this.panel_XJ_GD2Status);
            this.tabPage7.Controls.Add(this.panel_XJ_GD1Status);
            this.tabPage7.Controls.Add(this.label197);
            this.tabPage7.Controls.Add(this.panel8);
            this.tabPage7.Controls.Add(this.linkLabel5);
            this.tabPage7.Controls.Add(this.linkLabel4);
            this.tabPage7.Controls.Add(this.label206);
            this.tabPage7.Controls.Add(this.label207);
            this.tabPage7.Controls.Add(this.textBox_XJ_RXSB);
            this.tabPage7.Controls.Add(this.textBox_XJ_LXSB);
            this.tabPage7.Controls.Add(this.textBox_XJ_RLZ);
            this.tabPage7.Controls.Add(this.textBox_XJ_LLZ);
            this.tabPage7.Controls.Add(this.label209);
            this.tabPage7.Controls.Add(this.label210);
            this.tabPage7.Controls.Add(this.label211);
            this.tabPage7.Controls.Add(this.label212);
            this.tabPage7.Controls.Add(this.label188);
            this.tabPage7.Controls.Add(this.chart1);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1326, 484);
            this.tabPage7.Text = "测试数据";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(832, 230);
            this.label196.Name = "label196";
            this.label196.Text = "仪表状态";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(920, 225);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(26, 26);
            // 
            // textBox_XJ_YK
            // 
            this.textBox_XJ_YK.Location = new System.Drawing.Point(1070, 225);
            this.textBox_XJ_YK.Name = "textBox_XJ_YK";
            this.textBox_XJ_YK.Size = new System.Drawing.Size(80, 26);
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(980, 230);
            this.label194.Name = "label194";
            this.label194.Text = "遥控键值";
            // 
            // panel_XJ_GD6Status
            // 
            this.panel_XJ_GD6Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD6Status.Controls.Add(this.label193);
            this.panel_XJ_GD6Status.Location = new System.Drawing.Point(1240, 370);
            this.panel_XJ_GD6Status.Name = "panel_XJ_GD6Status";
            this.panel_XJ_GD6Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(5, 5);
            this.label193.Name = "label193";
            this.label193.Text = "光电6";
            // 
            // panel_XJ_GD5Status
            // 
            this.panel_XJ_GD5Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD5Status.Controls.Add(this.label189);
            this.panel_XJ_GD5Status.Location = new System.Drawing.Point(1176, 370);
            this.panel_XJ_GD5Status.Name = "panel_XJ_GD5Status";
            this.panel_XJ_GD5Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(5, 5);
            this.label189.Name = "label189";
            this.label189.Text = "光电5";
            // 
            // panel_XJ_GD4Status
            // 
            this.panel_XJ_GD4Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD4Status.Controls.Add(this.label190);
            this.panel_XJ_GD4Status.Location = new System.Drawing.Point(1112, 370);
            this.panel_XJ_GD4Status.Name = "panel_XJ_GD4Status";
            this.panel_XJ_GD4Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(5, 5);
            this.label190.Name = "label190";
            this.label190.Text = "光电4";
            // 
            // panel_XJ_GD3Status
            // 
            this.panel_XJ_GD3Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD3Status.Controls.Add(this.label191);
            this.panel_XJ_GD3Status.Location = new System.Drawing.Point(1048, 370);
            this.panel_XJ_GD3Status.Name = "panel_XJ_GD3Status";
            this.panel_XJ_GD3Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(5, 5);
            this.label191.Name = "label191";
            this.label191.Text = "光电3";
            // 
            // panel_XJ_GD2Status
            // 
            this.panel_XJ_GD2Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD2Status.Controls.Add(this.label192);
            this.panel_XJ_GD2Status.Location = new System.Drawing.Point(984, 370);
            this.panel_XJ_GD2Status.Name = "panel_XJ_GD2Status";
            this.panel_XJ_GD2Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(5, 5);
            this.label192.Name = "label192";
            this.label192.Text = "光电2";
            // 
            // panel_XJ_GD1Status
            // 
            this.panel_XJ_GD1Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_XJ_GD1Status.Controls.Add(this.label195);
            this.panel_XJ_GD1Status.Location = new System.Drawing.Point(920, 370);
            this.panel_XJ_GD1Status.Name = "panel_XJ_GD1Status";
            this.panel_XJ_GD1Status.Size = new System.Drawing.Size(56, 28);
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(5, 5);
            this.label195.Name = "label195";
            this.label195.Text = "光电1";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(832, 376);
            this.label197.Name = "label197";
            this.label197.Text = "光电状态";
        }
    }
}
