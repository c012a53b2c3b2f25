namespace SingleMachineInstrument
{
    partial class Main
    {
        /// <summary>
        /// Lays out creation index 104-219 of InitializeComponent: the AD channel page's zero,
        /// live-value and calibration columns (groupBox3, groupBox4), the 脉冲信号 page (tabPage11:
        /// groupBox39, groupBox13, groupBox10) and the 开关量信号 page (tabPage13, tabControl8,
        /// tabPage17: groupBox29 with the switch states, photo-cell and relay channel groups), and
        /// starts label55's block, which Part4 continues.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // textBox_AD4_zero
            // 
            this.textBox_AD4_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD4_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD4_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD4_zero.Location = new System.Drawing.Point(168, 168);
            this.textBox_AD4_zero.Name = "textBox_AD4_zero";
            this.textBox_AD4_zero.ReadOnly = true;
            this.textBox_AD4_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD4_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD3_zero
            // 
            this.textBox_AD3_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD3_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD3_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD3_zero.Location = new System.Drawing.Point(168, 134);
            this.textBox_AD3_zero.Name = "textBox_AD3_zero";
            this.textBox_AD3_zero.ReadOnly = true;
            this.textBox_AD3_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD3_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD2_zero
            // 
            this.textBox_AD2_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD2_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD2_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD2_zero.Location = new System.Drawing.Point(168, 100);
            this.textBox_AD2_zero.Name = "textBox_AD2_zero";
            this.textBox_AD2_zero.ReadOnly = true;
            this.textBox_AD2_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD2_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD1_zero
            // 
            this.textBox_AD1_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD1_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD1_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD1_zero.Location = new System.Drawing.Point(168, 66);
            this.textBox_AD1_zero.Name = "textBox_AD1_zero";
            this.textBox_AD1_zero.ReadOnly = true;
            this.textBox_AD1_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD1_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(197, 45);
            this.label14.Name = "label14";
            this.label14.Text = "零点";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(87, 45);
            this.label13.Name = "label13";
            this.label13.Text = "实时值";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button9);
            this.groupBox4.Controls.Add(this.button_AD_Clear_zero);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.button_AD_Read_zero);
            this.groupBox4.Controls.Add(this.button_AD_Read_K);
            this.groupBox4.Controls.Add(this.comboBox_signalNum);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox_AD_demarcateValue);
            this.groupBox4.Controls.Add(this.button_AD_demarcate);
            this.groupBox4.Location = new System.Drawing.Point(399, 209);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(293, 172);
            this.groupBox4.Text = "零点/系数/标定";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(150, 61);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(135, 30);
            this.button9.Text = "写入系数";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button_AD_Clear_zero
            // 
            this.button_AD_Clear_zero.Location = new System.Drawing.Point(150, 25);
            this.button_AD_Clear_zero.Name = "button_AD_Clear_zero";
            this.button_AD_Clear_zero.Size = new System.Drawing.Size(135, 30);
            this.button_AD_Clear_zero.Text = "全部清零";
            this.button_AD_Clear_zero.Click += new System.EventHandler(this.button_AD_Clear_zero_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 106);
            this.label16.Name = "label16";
            this.label16.Text = "标定通道";
            // 
            // button_AD_Read_zero
            // 
            this.button_AD_Read_zero.Location = new System.Drawing.Point(8, 25);
            this.button_AD_Read_zero.Name = "button_AD_Read_zero";
            this.button_AD_Read_zero.Size = new System.Drawing.Size(135, 30);
            this.button_AD_Read_zero.Text = "读取零点";
            this.button_AD_Read_zero.Click += new System.EventHandler(this.button_AD_Read_zero_Click);
            // 
            // button_AD_Read_K
            // 
            this.button_AD_Read_K.Location = new System.Drawing.Point(8, 61);
            this.button_AD_Read_K.Name = "button_AD_Read_K";
            this.button_AD_Read_K.Size = new System.Drawing.Size(135, 30);
            this.button_AD_Read_K.Text = "读取系数";
            this.button_AD_Read_K.Click += new System.EventHandler(this.button_AD_Read_K_Click);
            // 
            // comboBox_signalNum
            // 
            this.comboBox_signalNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_signalNum.Location = new System.Drawing.Point(96, 102);
            this.comboBox_signalNum.Name = "comboBox_signalNum";
            this.comboBox_signalNum.Size = new System.Drawing.Size(70, 24);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 138);
            this.label12.Name = "label12";
            this.label12.Text = "标定值";
            // 
            // textBox_AD_demarcateValue
            // 
            this.textBox_AD_demarcateValue.Location = new System.Drawing.Point(96, 134);
            this.textBox_AD_demarcateValue.Name = "textBox_AD_demarcateValue";
            this.textBox_AD_demarcateValue.Size = new System.Drawing.Size(70, 26);
            // 
            // button_AD_demarcate
            // 
            this.button_AD_demarcate.Location = new System.Drawing.Point(176, 102);
            this.button_AD_demarcate.Name = "button_AD_demarcate";
            this.button_AD_demarcate.Size = new System.Drawing.Size(109, 58);
            this.button_AD_demarcate.Text = "标定";
            this.button_AD_demarcate.Click += new System.EventHandler(this.button_AD_demarcate_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(9, 73);
            this.label7.Name = "label7";
            this.label7.Text = "通道1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(9, 311);
            this.label11.Name = "label11";
            this.label11.Text = "通道8";
            // 
            // textBoxFoece_AD8
            // 
            this.textBoxFoece_AD8.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD8.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD8.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD8.Location = new System.Drawing.Point(66, 304);
            this.textBoxFoece_AD8.Name = "textBoxFoece_AD8";
            this.textBoxFoece_AD8.ReadOnly = true;
            this.textBoxFoece_AD8.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(9, 277);
            this.label6.Name = "label6";
            this.label6.Text = "通道7";
            // 
            // textBoxFoece_AD7
            // 
            this.textBoxFoece_AD7.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD7.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD7.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD7.Location = new System.Drawing.Point(66, 270);
            this.textBoxFoece_AD7.Name = "textBoxFoece_AD7";
            this.textBoxFoece_AD7.ReadOnly = true;
            this.textBoxFoece_AD7.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(9, 243);
            this.label10.Name = "label10";
            this.label10.Text = "通道6";
            // 
            // textBoxFoece_AD6
            // 
            this.textBoxFoece_AD6.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD6.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD6.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD6.Location = new System.Drawing.Point(66, 236);
            this.textBoxFoece_AD6.Name = "textBoxFoece_AD6";
            this.textBoxFoece_AD6.ReadOnly = true;
            this.textBoxFoece_AD6.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(9, 209);
            this.label9.Name = "label9";
            this.label9.Text = "通道5";
            // 
            // textBoxFoece_AD5
            // 
            this.textBoxFoece_AD5.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD5.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD5.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD5.Location = new System.Drawing.Point(66, 202);
            this.textBoxFoece_AD5.Name = "textBoxFoece_AD5";
            this.textBoxFoece_AD5.ReadOnly = true;
            this.textBoxFoece_AD5.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(9, 175);
            this.label4.Name = "label4";
            this.label4.Text = "通道4";
            // 
            // textBoxFoece_AD4
            // 
            this.textBoxFoece_AD4.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD4.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD4.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD4.Location = new System.Drawing.Point(66, 168);
            this.textBoxFoece_AD4.Name = "textBoxFoece_AD4";
            this.textBoxFoece_AD4.ReadOnly = true;
            this.textBoxFoece_AD4.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(9, 141);
            this.label8.Name = "label8";
            this.label8.Text = "通道3";
            // 
            // textBoxFoece_AD3
            // 
            this.textBoxFoece_AD3.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD3.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD3.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD3.Location = new System.Drawing.Point(66, 134);
            this.textBoxFoece_AD3.Name = "textBoxFoece_AD3";
            this.textBoxFoece_AD3.ReadOnly = true;
            this.textBoxFoece_AD3.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(9, 107);
            this.label5.Name = "label5";
            this.label5.Text = "通道2";
            // 
            // textBoxFoece_AD2
            // 
            this.textBoxFoece_AD2.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD2.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD2.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD2.Location = new System.Drawing.Point(66, 100);
            this.textBoxFoece_AD2.Name = "textBoxFoece_AD2";
            this.textBoxFoece_AD2.ReadOnly = true;
            this.textBoxFoece_AD2.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFoece_AD1
            // 
            this.textBoxFoece_AD1.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD1.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD1.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD1.Location = new System.Drawing.Point(66, 66);
            this.textBoxFoece_AD1.Name = "textBoxFoece_AD1";
            this.textBoxFoece_AD1.ReadOnly = true;
            this.textBoxFoece_AD1.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage11.Controls.Add(this.groupBox39);
            this.tabPage11.Controls.Add(this.groupBox13);
            this.tabPage11.Controls.Add(this.groupBox10);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(1322, 498);
            this.tabPage11.Text = "脉冲信号";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.button42);
            this.groupBox39.Controls.Add(this.label139);
            this.groupBox39.Controls.Add(this.label136);
            this.groupBox39.Controls.Add(this.textBox_sangun_pulse);
            this.groupBox39.Controls.Add(this.textBox_sungun_diameter);
            this.groupBox39.Controls.Add(this.label135);
            this.groupBox39.Controls.Add(this.label133);
            this.groupBox39.Controls.Add(this.label134);
            this.groupBox39.Controls.Add(this.button41);
            this.groupBox39.Controls.Add(this.textBox_L_sangunxiansudu);
            this.groupBox39.Controls.Add(this.textBox_R_sangunRmp);
            this.groupBox39.Controls.Add(this.textBox_L_sangunRmp);
            this.groupBox39.Controls.Add(this.textBox_R_sangunxiansudu);
            this.groupBox39.Controls.Add(this.label137);
            this.groupBox39.Controls.Add(this.label138);
            this.groupBox39.Location = new System.Drawing.Point(6, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(420, 224);
            this.groupBox39.Text = "三滚筒";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(262, 27);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(100, 30);
            this.button42.Text = "读取";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(10, 33);
            this.label139.Name = "label139";
            this.label139.Text = "滚筒直径(mm)";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(10, 67);
            this.label136.Name = "label136";
            this.label136.Text = "滚筒孔数";
            // 
            // textBox_sangun_pulse
            // 
            this.textBox_sangun_pulse.Location = new System.Drawing.Point(150, 63);
            this.textBox_sangun_pulse.Name = "textBox_sangun_pulse";
            this.textBox_sangun_pulse.Size = new System.Drawing.Size(100, 26);
            // 
            // textBox_sungun_diameter
            // 
            this.textBox_sungun_diameter.Location = new System.Drawing.Point(150, 29);
            this.textBox_sungun_diameter.Name = "textBox_sungun_diameter";
            this.textBox_sungun_diameter.Size = new System.Drawing.Size(100, 26);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(10, 157);
            this.label135.Name = "label135";
            this.label135.Text = "线速度(km/h)";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(176, 130);
            this.label133.Name = "label133";
            this.label133.Text = "左滚筒";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(288, 130);
            this.label134.Name = "label134";
            this.label134.Text = "右滚筒";
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(262, 61);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.Text = "保存";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // textBox_L_sangunxiansudu
            // 
            this.textBox_L_sangunxiansudu.Location = new System.Drawing.Point(150, 153);
            this.textBox_L_sangunxiansudu.Name = "textBox_L_sangunxiansudu";
            this.textBox_L_sangunxiansudu.Size = new System.Drawing.Size(100, 26);
            // 
            // textBox_R_sangunRmp
            // 
            this.textBox_R_sangunRmp.Location = new System.Drawing.Point(262, 187);
            this.textBox_R_sangunRmp.Name = "textBox_R_sangunRmp";
            this.textBox_R_sangunRmp.Size = new System.Drawing.Size(100, 26);
            // 
            // textBox_L_sangunRmp
            // 
            this.textBox_L_sangunRmp.Location = new System.Drawing.Point(150, 187);
            this.textBox_L_sangunRmp.Name = "textBox_L_sangunRmp";
            this.textBox_L_sangunRmp.Size = new System.Drawing.Size(100, 26);
            // 
            // textBox_R_sangunxiansudu
            // 
            this.textBox_R_sangunxiansudu.Location = new System.Drawing.Point(262, 153);
            this.textBox_R_sangunxiansudu.Name = "textBox_R_sangunxiansudu";
            this.textBox_R_sangunxiansudu.Size = new System.Drawing.Size(100, 26);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 191);
            this.label137.Name = "label137";
            this.label137.Text = "转速(r/s)";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(10, 105);
            this.label138.Name = "label138";
            this.label138.Text = "实时值(脉冲2、3)";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.button22);
            this.groupBox13.Controls.Add(this.label45);
            this.groupBox13.Controls.Add(this.textBox_Speed_Correct_K);
            this.groupBox13.Controls.Add(this.button_Speed_Correct_K_set);
            this.groupBox13.Controls.Add(this.label44);
            this.groupBox13.Controls.Add(this.textBox_Speed_pulse);
            this.groupBox13.Controls.Add(this.label43);
            this.groupBox13.Controls.Add(this.textBox_Speed_diameter);
            this.groupBox13.Controls.Add(this.button23);
            this.groupBox13.Location = new System.Drawing.Point(436, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(420, 140);
            this.groupBox13.Text = "速度参数";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(340, 27);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(70, 98);
            this.button22.Text = "读取";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 101);
            this.label45.Name = "label45";
            this.label45.Text = "速度校正系数";
            // 
            // textBox_Speed_Correct_K
            // 
            this.textBox_Speed_Correct_K.Location = new System.Drawing.Point(150, 97);
            this.textBox_Speed_Correct_K.Name = "textBox_Speed_Correct_K";
            this.textBox_Speed_Correct_K.Size = new System.Drawing.Size(100, 26);
            // 
            // button_Speed_Correct_K_set
            // 
            this.button_Speed_Correct_K_set.Location = new System.Drawing.Point(262, 95);
            this.button_Speed_Correct_K_set.Name = "button_Speed_Correct_K_set";
            this.button_Speed_Correct_K_set.Size = new System.Drawing.Size(70, 30);
            this.button_Speed_Correct_K_set.Text = "设置";
            this.button_Speed_Correct_K_set.Click += new System.EventHandler(this.button_Speed_Correct_K_set_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 67);
            this.label44.Name = "label44";
            this.label44.Text = "脉冲数量";
            // 
            // textBox_Speed_pulse
            // 
            this.textBox_Speed_pulse.Location = new System.Drawing.Point(150, 63);
            this.textBox_Speed_pulse.Name = "textBox_Speed_pulse";
            this.textBox_Speed_pulse.Size = new System.Drawing.Size(100, 26);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 33);
            this.label43.Name = "label43";
            this.label43.Text = "滚筒直径(mm)";
            // 
            // textBox_Speed_diameter
            // 
            this.textBox_Speed_diameter.Location = new System.Drawing.Point(150, 29);
            this.textBox_Speed_diameter.Name = "textBox_Speed_diameter";
            this.textBox_Speed_diameter.Size = new System.Drawing.Size(100, 26);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(262, 27);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(70, 62);
            this.button23.Text = "设置";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox23);
            this.groupBox10.Controls.Add(this.label76);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.button_Speed_Get_shishi);
            this.groupBox10.Controls.Add(this.textBox_Speed_Pulse1);
            this.groupBox10.Controls.Add(this.textBox_Speed_Pulse4);
            this.groupBox10.Controls.Add(this.textBox_Speed_Pulse2);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.textBox_Speed_Pulse3);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Location = new System.Drawing.Point(866, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(440, 244);
            this.groupBox10.Text = "脉冲信号实时值";
            // 
            // comboBox23
            // 
            this.comboBox23.Items.AddRange(new object[] {
            "km/h",
            "Hz"});
            this.comboBox23.Location = new System.Drawing.Point(130, 29);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(100, 24);
            this.comboBox23.TextChanged += new System.EventHandler(this.comboBox23_TextChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 33);
            this.label76.Name = "label76";
            this.label76.Text = "显示单位";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 211);
            this.label38.Name = "label38";
            this.label38.Text = "脉冲2、3用于三滚筒滑移率";
            // 
            // button_Speed_Get_shishi
            // 
            this.button_Speed_Get_shishi.Location = new System.Drawing.Point(250, 27);
            this.button_Speed_Get_shishi.Name = "button_Speed_Get_shishi";
            this.button_Speed_Get_shishi.Size = new System.Drawing.Size(170, 30);
            this.button_Speed_Get_shishi.Text = "读取脉冲信号";
            this.button_Speed_Get_shishi.Click += new System.EventHandler(this.button_Speed_Get_shishi_Click);
            // 
            // textBox_Speed_Pulse1
            // 
            this.textBox_Speed_Pulse1.Location = new System.Drawing.Point(130, 69);
            this.textBox_Speed_Pulse1.Name = "textBox_Speed_Pulse1";
            this.textBox_Speed_Pulse1.Size = new System.Drawing.Size(120, 26);
            // 
            // textBox_Speed_Pulse4
            // 
            this.textBox_Speed_Pulse4.Location = new System.Drawing.Point(130, 171);
            this.textBox_Speed_Pulse4.Name = "textBox_Speed_Pulse4";
            this.textBox_Speed_Pulse4.Size = new System.Drawing.Size(120, 26);
            // 
            // textBox_Speed_Pulse2
            // 
            this.textBox_Speed_Pulse2.Location = new System.Drawing.Point(130, 103);
            this.textBox_Speed_Pulse2.Name = "textBox_Speed_Pulse2";
            this.textBox_Speed_Pulse2.Size = new System.Drawing.Size(120, 26);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 175);
            this.label42.Name = "label42";
            this.label42.Text = "速度4(km/h)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 141);
            this.label41.Name = "label41";
            this.label41.Text = "右滑移率(Hz)";
            // 
            // textBox_Speed_Pulse3
            // 
            this.textBox_Speed_Pulse3.Location = new System.Drawing.Point(130, 137);
            this.textBox_Speed_Pulse3.Name = "textBox_Speed_Pulse3";
            this.textBox_Speed_Pulse3.Size = new System.Drawing.Size(120, 26);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 73);
            this.label39.Name = "label39";
            this.label39.Text = "速度1(km/h)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 107);
            this.label40.Name = "label40";
            this.label40.Text = "左滑移率(Hz)";
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage13.Controls.Add(this.tabControl8);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(1322, 498);
            this.tabPage13.Text = "开关量信号";
            // 
            // tabControl8
            // 
            this.tabControl8.Controls.Add(this.tabPage17);
            this.tabControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl8.Location = new System.Drawing.Point(3, 3);
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(1316, 492);
            // 
            // tabPage17
            // 
            this.tabPage17.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage17.Controls.Add(this.textBox6);
            this.tabPage17.Controls.Add(this.groupBox29);
            this.tabPage17.Location = new System.Drawing.Point(4, 26);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(1308, 462);
            this.tabPage17.Text = "开关量与继电器";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(972, 14);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(320, 100);
            this.textBox6.Text = "状态颜色：绿色=接通，红色=断开\r\n遥控按键：最近一次按键值";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.groupBox30);
            this.groupBox29.Controls.Add(this.groupBox17);
            this.groupBox29.Controls.Add(this.groupBox14);
            this.groupBox29.Location = new System.Drawing.Point(6, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(956, 416);
            this.groupBox29.Text = "开关量";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.textBox_jdq8_state);
            this.groupBox30.Controls.Add(this.textBox_jdq7_state);
            this.groupBox30.Controls.Add(this.textBox_jdq6_state);
            this.groupBox30.Controls.Add(this.textBox_jdq5_state);
            this.groupBox30.Controls.Add(this.textBox_jdq4_state);
            this.groupBox30.Controls.Add(this.textBox_jdq3_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd8_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd7_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd6_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd5_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd4_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd3_state);
            this.groupBox30.Controls.Add(this.button11);
            this.groupBox30.Controls.Add(this.button10);
            this.groupBox30.Controls.Add(this.textBox_yaokong_key);
            this.groupBox30.Controls.Add(this.linkLabel3);
            this.groupBox30.Controls.Add(this.textBox_jdq2_state);
            this.groupBox30.Controls.Add(this.textBox_jdq1_state);
            this.groupBox30.Controls.Add(this.linkLabel2);
            this.groupBox30.Controls.Add(this.textBox_dwgd2_state);
            this.groupBox30.Controls.Add(this.textBox_dwgd1_state);
            this.groupBox30.Controls.Add(this.linkLabel1);
            this.groupBox30.Location = new System.Drawing.Point(10, 24);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(650, 140);
            this.groupBox30.Text = "开关量状态";
            // 
            // textBox_jdq8_state
            // 
            this.textBox_jdq8_state.Location = new System.Drawing.Point(474, 63);
            this.textBox_jdq8_state.Name = "textBox_jdq8_state";
            this.textBox_jdq8_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq8_state.Text = "8";
            // 
            // textBox_jdq7_state
            // 
            this.textBox_jdq7_state.Location = new System.Drawing.Point(422, 63);
            this.textBox_jdq7_state.Name = "textBox_jdq7_state";
            this.textBox_jdq7_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq7_state.Text = "7";
            // 
            // textBox_jdq6_state
            // 
            this.textBox_jdq6_state.Location = new System.Drawing.Point(370, 63);
            this.textBox_jdq6_state.Name = "textBox_jdq6_state";
            this.textBox_jdq6_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq6_state.Text = "6";
            // 
            // textBox_jdq5_state
            // 
            this.textBox_jdq5_state.Location = new System.Drawing.Point(318, 63);
            this.textBox_jdq5_state.Name = "textBox_jdq5_state";
            this.textBox_jdq5_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq5_state.Text = "5";
            // 
            // textBox_jdq4_state
            // 
            this.textBox_jdq4_state.Location = new System.Drawing.Point(266, 63);
            this.textBox_jdq4_state.Name = "textBox_jdq4_state";
            this.textBox_jdq4_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq4_state.Text = "4";
            // 
            // textBox_jdq3_state
            // 
            this.textBox_jdq3_state.Location = new System.Drawing.Point(214, 63);
            this.textBox_jdq3_state.Name = "textBox_jdq3_state";
            this.textBox_jdq3_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq3_state.Text = "3";
            // 
            // textBox_dwgd8_state
            // 
            this.textBox_dwgd8_state.Location = new System.Drawing.Point(474, 29);
            this.textBox_dwgd8_state.Name = "textBox_dwgd8_state";
            this.textBox_dwgd8_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd8_state.Text = "8";
            // 
            // textBox_dwgd7_state
            // 
            this.textBox_dwgd7_state.Location = new System.Drawing.Point(422, 29);
            this.textBox_dwgd7_state.Name = "textBox_dwgd7_state";
            this.textBox_dwgd7_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd7_state.Text = "7";
            // 
            // textBox_dwgd6_state
            // 
            this.textBox_dwgd6_state.Location = new System.Drawing.Point(370, 29);
            this.textBox_dwgd6_state.Name = "textBox_dwgd6_state";
            this.textBox_dwgd6_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd6_state.Text = "6";
            // 
            // textBox_dwgd5_state
            // 
            this.textBox_dwgd5_state.Location = new System.Drawing.Point(318, 29);
            this.textBox_dwgd5_state.Name = "textBox_dwgd5_state";
            this.textBox_dwgd5_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd5_state.Text = "5";
            // 
            // textBox_dwgd4_state
            // 
            this.textBox_dwgd4_state.Location = new System.Drawing.Point(266, 29);
            this.textBox_dwgd4_state.Name = "textBox_dwgd4_state";
            this.textBox_dwgd4_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd4_state.Text = "4";
            // 
            // textBox_dwgd3_state
            // 
            this.textBox_dwgd3_state.Location = new System.Drawing.Point(214, 29);
            this.textBox_dwgd3_state.Name = "textBox_dwgd3_state";
            this.textBox_dwgd3_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd3_state.Text = "3";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(220, 95);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(120, 30);
            this.button11.Text = "清除按键值";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(530, 27);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 62);
            this.button10.Text = "读取开关量";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // textBox_yaokong_key
            // 
            this.textBox_yaokong_key.Location = new System.Drawing.Point(110, 97);
            this.textBox_yaokong_key.Name = "textBox_yaokong_key";
            this.textBox_yaokong_key.Size = new System.Drawing.Size(98, 26);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(10, 101);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Text = "遥控按键";
            // 
            // textBox_jdq2_state
            // 
            this.textBox_jdq2_state.Location = new System.Drawing.Point(162, 63);
            this.textBox_jdq2_state.Name = "textBox_jdq2_state";
            this.textBox_jdq2_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq2_state.Text = "2";
            // 
            // textBox_jdq1_state
            // 
            this.textBox_jdq1_state.Location = new System.Drawing.Point(110, 63);
            this.textBox_jdq1_state.Name = "textBox_jdq1_state";
            this.textBox_jdq1_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_jdq1_state.Text = "1";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(10, 67);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Text = "继电器";
            // 
            // textBox_dwgd2_state
            // 
            this.textBox_dwgd2_state.Location = new System.Drawing.Point(162, 29);
            this.textBox_dwgd2_state.Name = "textBox_dwgd2_state";
            this.textBox_dwgd2_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd2_state.Text = "2";
            // 
            // textBox_dwgd1_state
            // 
            this.textBox_dwgd1_state.Location = new System.Drawing.Point(110, 29);
            this.textBox_dwgd1_state.Name = "textBox_dwgd1_state";
            this.textBox_dwgd1_state.Size = new System.Drawing.Size(46, 26);
            this.textBox_dwgd1_state.Text = "1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(10, 33);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "到位光电";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label73);
            this.groupBox17.Controls.Add(this.button_all_gd_read);
            this.groupBox17.Controls.Add(this.combobox_all_Relay_gd_dw2);
            this.groupBox17.Controls.Add(this.button_all_gd_set);
            this.groupBox17.Controls.Add(this.combobox_all_Relay_gd_dw1);
            this.groupBox17.Controls.Add(this.label72);
            this.groupBox17.Location = new System.Drawing.Point(670, 24);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(276, 93);
            this.groupBox17.Text = "到位光电通道";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(7, 57);
            this.label73.Name = "label73";
            this.label73.Text = "光电2";
            // 
            // button_all_gd_read
            // 
            this.button_all_gd_read.Location = new System.Drawing.Point(160, 25);
            this.button_all_gd_read.Name = "button_all_gd_read";
            this.button_all_gd_read.Size = new System.Drawing.Size(52, 52);
            this.button_all_gd_read.Text = "读取";
            this.button_all_gd_read.Click += new System.EventHandler(this.button_all_gd_read_Click);
            // 
            // combobox_all_Relay_gd_dw2
            // 
            this.combobox_all_Relay_gd_dw2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combobox_all_Relay_gd_dw2.Location = new System.Drawing.Point(84, 53);
            this.combobox_all_Relay_gd_dw2.Name = "combobox_all_Relay_gd_dw2";
            this.combobox_all_Relay_gd_dw2.Size = new System.Drawing.Size(70, 24);
            // 
            // button_all_gd_set
            // 
            this.button_all_gd_set.Location = new System.Drawing.Point(214, 25);
            this.button_all_gd_set.Name = "button_all_gd_set";
            this.button_all_gd_set.Size = new System.Drawing.Size(52, 52);
            this.button_all_gd_set.Text = "设置";
            this.button_all_gd_set.Click += new System.EventHandler(this.button_all_gd_set_Click);
            // 
            // combobox_all_Relay_gd_dw1
            // 
            this.combobox_all_Relay_gd_dw1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.combobox_all_Relay_gd_dw1.Location = new System.Drawing.Point(84, 25);
            this.combobox_all_Relay_gd_dw1.Name = "combobox_all_Relay_gd_dw1";
            this.combobox_all_Relay_gd_dw1.Size = new System.Drawing.Size(70, 24);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(7, 29);
            this.label72.Name = "label72";
            this.label72.Text = "光电1";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Controls.Add(this.groupBox16);
            this.groupBox14.Controls.Add(this.groupBox19);
            this.groupBox14.Controls.Add(this.groupBox20);
            this.groupBox14.Location = new System.Drawing.Point(10, 172);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(856, 232);
            this.groupBox14.Text = "继电器通道分配";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.button_cht_Relay_set);
            this.groupBox15.Controls.Add(this.label46);
            this.groupBox15.Controls.Add(this.button_cht_Relay_read);
            this.groupBox15.Controls.Add(this.comboBox_Relay_cht_backdcf);
            this.groupBox15.Location = new System.Drawing.Point(292, 127);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(271, 93);
            this.groupBox15.Text = "侧滑台";
            // 
            // button_cht_Relay_set
            // 
            this.button_cht_Relay_set.Location = new System.Drawing.Point(214, 25);
            this.button_cht_Relay_set.Name = "button_cht_Relay_set";
            this.button_cht_Relay_set.Size = new System.Drawing.Size(52, 52);
            this.button_cht_Relay_set.Text = "设置";
            this.button_cht_Relay_set.Click += new System.EventHandler(this.button_cht_Relay_set_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(7, 29);
            this.label46.Name = "label46";
            this.label46.Text = "回位电磁阀";
            // 
            // button_cht_Relay_read
            // 
            this.button_cht_Relay_read.Location = new System.Drawing.Point(160, 25);
            this.button_cht_Relay_read.Name = "button_cht_Relay_read";
            this.button_cht_Relay_read.Size = new System.Drawing.Size(52, 52);
            this.button_cht_Relay_read.Text = "读取";
            this.button_cht_Relay_read.Click += new System.EventHandler(this.button_cht_Relay_read_Click);
            // 
            // comboBox_Relay_cht_backdcf
            // 
            this.comboBox_Relay_cht_backdcf.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_Relay_cht_backdcf.Location = new System.Drawing.Point(96, 25);
            this.comboBox_Relay_cht_backdcf.Name = "comboBox_Relay_cht_backdcf";
            this.comboBox_Relay_cht_backdcf.Size = new System.Drawing.Size(58, 24);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.button_xjt_Relay_set);
            this.groupBox16.Controls.Add(this.label54);
            this.groupBox16.Controls.Add(this.label55);
            this.groupBox16.Controls.Add(this.button_xjt_Relay_read);
            this.groupBox16.Controls.Add(this.combobox_xjt_Relay_L_motor);
            this.groupBox16.Controls.Add(this.combobox_xjt_Relay_R_motor);
            this.groupBox16.Location = new System.Drawing.Point(572, 127);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(271, 93);
            this.groupBox16.Text = "悬架台";
            // 
            // button_xjt_Relay_set
            // 
            this.button_xjt_Relay_set.Location = new System.Drawing.Point(212, 25);
            this.button_xjt_Relay_set.Name = "button_xjt_Relay_set";
            this.button_xjt_Relay_set.Size = new System.Drawing.Size(52, 52);
            this.button_xjt_Relay_set.Text = "设置";
            this.button_xjt_Relay_set.Click += new System.EventHandler(this.button_xjt_Relay_set_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(7, 29);
            this.label54.Name = "label54";
            this.label54.Text = "左电机";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
        }
    }
}
