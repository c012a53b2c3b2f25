using Detection;
namespace SingleMachineInstrument {
    partial class Main {
        private void InitializeComponentPart2() {
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_mtc_RealTIme)).BeginInit();
            this.panel14.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.其他电子产品.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.内部参数);
            this.tabControl1.Controls.Add(this.制动台);
            this.tabControl1.Controls.Add(this.整备质量);
            this.tabControl1.Controls.Add(this.平板台);
            this.tabControl1.Controls.Add(this.轮重台);
            this.tabControl1.Controls.Add(this.侧滑台);
            this.tabControl1.Controls.Add(this.速度台);
            this.tabControl1.Controls.Add(this.悬架台);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.其他电子产品);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1350, 617);
            this.tabControl1.TabIndex = 1;
            // 
            // 内部参数
            // 
            this.内部参数.BackColor = System.Drawing.Color.CadetBlue;
            this.内部参数.Controls.Add(this.panel4);
            this.内部参数.Controls.Add(this.groupBox2);
            this.内部参数.Controls.Add(this.ToolStrip1);
            this.内部参数.Location = new System.Drawing.Point(4, 26);
            this.内部参数.Name = "内部参数";
            this.内部参数.Padding = new System.Windows.Forms.Padding(3);
            this.内部参数.Size = new System.Drawing.Size(1342, 587);
            this.内部参数.TabIndex = 0;
            this.内部参数.Text = "内部参数";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.SlateGray;
            this.panel4.Controls.Add(this.label199);
            this.panel4.Controls.Add(this.button63);
            this.panel4.Controls.Add(this.comboBox6);
            this.panel4.Controls.Add(this.button38);
            this.panel4.Controls.Add(this.label115);
            this.panel4.Controls.Add(this.label_CurrentMeterType);
            this.panel4.Controls.Add(this.label97);
            this.panel4.Controls.Add(this.label96);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.label77);
            this.panel4.Controls.Add(this.textBox_password);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(271, 0);
            this.panel4.TabIndex = 50;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(455, 437);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(72, 16);
            this.label199.TabIndex = 66;
            this.label199.Text = "调试分类";
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(791, 433);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(75, 25);
            this.button63.TabIndex = 65;
            this.button63.Text = "保存";
            this.toolTip1.SetToolTip(this.button63, "设置完后重启程序");
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "其他电子产品",
            "单机仪表类产品"});
            this.comboBox6.Location = new System.Drawing.Point(535, 433);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(248, 24);
            this.comboBox6.TabIndex = 64;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(874, 398);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(131, 28);
            this.button38.TabIndex = 7;
            this.button38.Text = "识别协议版本";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label115.ForeColor = System.Drawing.Color.Lime;
            this.label115.Location = new System.Drawing.Point(395, 128);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(132, 27);
            this.label115.TabIndex = 6;
            this.label115.Text = "label109";
            // 
            // label_CurrentMeterType
            // 
            this.label_CurrentMeterType.AutoSize = true;
            this.label_CurrentMeterType.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentMeterType.ForeColor = System.Drawing.Color.Lime;
            this.label_CurrentMeterType.Location = new System.Drawing.Point(395, 89);
            this.label_CurrentMeterType.Name = "label_CurrentMeterType";
            this.label_CurrentMeterType.Size = new System.Drawing.Size(132, 27);
            this.label_CurrentMeterType.TabIndex = 5;
            this.label_CurrentMeterType.Text = "label109";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("宋体", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label97.Location = new System.Drawing.Point(332, 25);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(671, 53);
            this.label97.TabIndex = 4;
            this.label97.Text = "单机仪表参数配置调试工具";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 20F);
            this.label96.Location = new System.Drawing.Point(120, 170);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(1040, 162);
            this.label96.TabIndex = 3;
            this.label96.Text = "1.内部参数提供整套仪表运行的必要参数设置、仪表标定等功能(遥控器也支持标定)。\r\n" +
    "2.请根据台体对应的仪表，在内部参数中设置仪表的类型。\r\n" +
    "4.在内部参数设置完成后，需要点击下方的退出参数设置。\r\n" +
    "5.单机仪表开始时，Logo会提示仪表当前的波特率及协议版本\r\n" +
    "6.协议版本可在配套的说明书中查看，支持多种协议的仪表，推荐使用版本1\r\n" +
    "7.在进去各个仪表调试状态时，需要退出内部参数设置。";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(791, 398);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 28);
            this.button3.TabIndex = 2;
            this.button3.Text = "解锁";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(455, 404);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(72, 16);
            this.label77.TabIndex = 1;
            this.label77.Text = "解锁密码";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(535, 399);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Size = new System.Drawing.Size(248, 26);
            this.textBox_password.TabIndex = 0;
            this.textBox_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_password_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1336, 553);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置内部参数";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Controls.Add(this.tabPage14);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 22);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1330, 528);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl2_KeyDown);
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage10.Controls.Add(this.groupBox3);
            this.tabPage10.Location = new System.Drawing.Point(4, 26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1322, 498);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "模拟信号";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label226);
            this.groupBox3.Controls.Add(this.groupBox53);
            this.groupBox3.Controls.Add(this.textBox_AD10_K);
            this.groupBox3.Controls.Add(this.textBox_AD9_K);
            this.groupBox3.Controls.Add(this.textBox_AD10_zero);
            this.groupBox3.Controls.Add(this.textBox_AD9_zero);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD10);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD9);
            this.groupBox3.Controls.Add(this.label227);
            this.groupBox3.Controls.Add(this.label228);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBox_AD8_K);
            this.groupBox3.Controls.Add(this.textBox_AD7_K);
            this.groupBox3.Controls.Add(this.textBox_AD6_K);
            this.groupBox3.Controls.Add(this.textBox_AD5_K);
            this.groupBox3.Controls.Add(this.textBox_AD4_K);
            this.groupBox3.Controls.Add(this.textBox_AD3_K);
            this.groupBox3.Controls.Add(this.textBox_AD2_K);
            this.groupBox3.Controls.Add(this.textBox_AD1_K);
            this.groupBox3.Controls.Add(this.textBox_AD8_zero);
            this.groupBox3.Controls.Add(this.textBox_AD7_zero);
            this.groupBox3.Controls.Add(this.textBox_AD6_zero);
            this.groupBox3.Controls.Add(this.textBox_AD5_zero);
            this.groupBox3.Controls.Add(this.textBox_AD4_zero);
            this.groupBox3.Controls.Add(this.textBox_AD3_zero);
            this.groupBox3.Controls.Add(this.textBox_AD2_zero);
            this.groupBox3.Controls.Add(this.textBox_AD1_zero);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD8);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD7);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD6);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD4);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD2);
            this.groupBox3.Controls.Add(this.textBoxFoece_AD1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1316, 492);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "信号";
            // 
            // label226
            // 
            this.label226.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(3, 462);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(72, 16);
            this.label226.TabIndex = 57;
            this.label226.Text = "label226";
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.button_AD_Read_force2);
            this.groupBox53.Controls.Add(this.button_AD_Read_force1);
            this.groupBox53.Controls.Add(this.button_AD_Read);
            this.groupBox53.Controls.Add(this.label3);
            this.groupBox53.Controls.Add(this.comboBoxForce_ShowType);
            this.groupBox53.Location = new System.Drawing.Point(399, 101);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(293, 102);
            this.groupBox53.TabIndex = 56;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "信号读取";
            // 
            // button_AD_Read_force2
            // 
            this.button_AD_Read_force2.Location = new System.Drawing.Point(181, 58);
            this.button_AD_Read_force2.Name = "button_AD_Read_force2";
            this.button_AD_Read_force2.Size = new System.Drawing.Size(104, 32);
            this.button_AD_Read_force2.TabIndex = 21;
            this.button_AD_Read_force2.Text = "模拟信号2组";
            this.toolTip1.SetToolTip(this.button_AD_Read_force2, "暂未开通");
            this.button_AD_Read_force2.UseVisualStyleBackColor = true;
            this.button_AD_Read_force2.Click += new System.EventHandler(this.button_AD_Read_force2_Click);
            // 
            // button_AD_Read_force1
            // 
            this.button_AD_Read_force1.Location = new System.Drawing.Point(74, 58);
            this.button_AD_Read_force1.Name = "button_AD_Read_force1";
            this.button_AD_Read_force1.Size = new System.Drawing.Size(104, 32);
            this.button_AD_Read_force1.TabIndex = 20;
            this.button_AD_Read_force1.Text = "模拟信号1组";
            this.toolTip1.SetToolTip(this.button_AD_Read_force1, "单独取一次标定后的实测值，每组8个通道");
            this.button_AD_Read_force1.UseVisualStyleBackColor = true;
            this.button_AD_Read_force1.Click += new System.EventHandler(this.button_AD_Read_force1_Click);
            // 
            // button_AD_Read
            // 
            this.button_AD_Read.Location = new System.Drawing.Point(7, 58);
            this.button_AD_Read.Name = "button_AD_Read";
            this.button_AD_Read.Size = new System.Drawing.Size(64, 32);
            this.button_AD_Read.TabIndex = 19;
            this.button_AD_Read.Text = "AD值";
            this.toolTip1.SetToolTip(this.button_AD_Read, "单独取一次8个模拟通道AD值");
            this.button_AD_Read.UseVisualStyleBackColor = true;
            this.button_AD_Read.Click += new System.EventHandler(this.button_AD_Read_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "AD折算成电压值";
            // 
            // comboBoxForce_ShowType
            // 
            this.comboBoxForce_ShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxForce_ShowType.FormattingEnabled = true;
            this.comboBoxForce_ShowType.Items.AddRange(new object[] {
            "AD值",
            "电压值"});
            this.comboBoxForce_ShowType.Location = new System.Drawing.Point(157, 24);
            this.comboBoxForce_ShowType.Name = "comboBoxForce_ShowType";
            this.comboBoxForce_ShowType.Size = new System.Drawing.Size(93, 24);
            this.comboBoxForce_ShowType.TabIndex = 18;
            // 
            // textBox_AD10_K
            // 
            this.textBox_AD10_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD10_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD10_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD10_K.Location = new System.Drawing.Point(270, 374);
            this.textBox_AD10_K.Name = "textBox_AD10_K";
            this.textBox_AD10_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD10_K.TabIndex = 55;
            this.textBox_AD10_K.Text = "0.0";
            this.textBox_AD10_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD9_K
            // 
            this.textBox_AD9_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD9_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD9_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD9_K.Location = new System.Drawing.Point(270, 340);
            this.textBox_AD9_K.Name = "textBox_AD9_K";
            this.textBox_AD9_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD9_K.TabIndex = 54;
            this.textBox_AD9_K.Text = "0.0";
            this.textBox_AD9_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD10_zero
            // 
            this.textBox_AD10_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD10_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD10_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD10_zero.Location = new System.Drawing.Point(168, 374);
            this.textBox_AD10_zero.Name = "textBox_AD10_zero";
            this.textBox_AD10_zero.ReadOnly = true;
            this.textBox_AD10_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD10_zero.TabIndex = 53;
            this.textBox_AD10_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD9_zero
            // 
            this.textBox_AD9_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD9_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD9_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD9_zero.Location = new System.Drawing.Point(168, 340);
            this.textBox_AD9_zero.Name = "textBox_AD9_zero";
            this.textBox_AD9_zero.ReadOnly = true;
            this.textBox_AD9_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD9_zero.TabIndex = 52;
            this.textBox_AD9_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFoece_AD10
            // 
            this.textBoxFoece_AD10.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD10.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD10.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD10.Location = new System.Drawing.Point(66, 374);
            this.textBoxFoece_AD10.Name = "textBoxFoece_AD10";
            this.textBoxFoece_AD10.ReadOnly = true;
            this.textBoxFoece_AD10.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD10.TabIndex = 49;
            this.textBoxFoece_AD10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFoece_AD9
            // 
            this.textBoxFoece_AD9.BackColor = System.Drawing.Color.Black;
            this.textBoxFoece_AD9.Font = new System.Drawing.Font("宋体", 16F);
            this.textBoxFoece_AD9.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFoece_AD9.Location = new System.Drawing.Point(66, 340);
            this.textBoxFoece_AD9.Name = "textBoxFoece_AD9";
            this.textBoxFoece_AD9.ReadOnly = true;
            this.textBoxFoece_AD9.Size = new System.Drawing.Size(90, 32);
            this.textBoxFoece_AD9.TabIndex = 48;
            this.textBoxFoece_AD9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label227.Location = new System.Drawing.Point(9, 381);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(60, 16);
            this.label227.TabIndex = 51;
            this.label227.Text = "通道10";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label228.Location = new System.Drawing.Point(9, 347);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(51, 16);
            this.label228.TabIndex = 50;
            this.label228.Text = "通道9";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox12);
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.comboBox_AD_zdt_use_signalnum_set);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.comboBox_AD_zdt_use_signalnum_read);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(695, 22);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(618, 467);
            this.groupBox5.TabIndex = 46;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "仪表通道设置";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_rightback_weight_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_leftback_weight_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_rightback_brake_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_leftback_brake_use_num);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.label27);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_rightFront_weight_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_leftFront_weight_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_rightFront_brake_use_num);
            this.groupBox12.Controls.Add(this.comboBox_AD_pb_leftFront_brake_use_num);
            this.groupBox12.Controls.Add(this.label11111);
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.label112);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Enabled = false;
            this.groupBox12.Location = new System.Drawing.Point(18, 158);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(333, 133);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "平板制动";
            // 
            // comboBox_AD_pb_rightback_weight_use_num
            // 
            this.comboBox_AD_pb_rightback_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_rightback_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_rightback_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_rightback_weight_use_num.Location = new System.Drawing.Point(290, 104);
            this.comboBox_AD_pb_rightback_weight_use_num.Name = "comboBox_AD_pb_rightback_weight_use_num";
            this.comboBox_AD_pb_rightback_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_rightback_weight_use_num.TabIndex = 73;
            // 
            // comboBox_AD_pb_leftback_weight_use_num
            // 
            this.comboBox_AD_pb_leftback_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_leftback_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_leftback_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_leftback_weight_use_num.Location = new System.Drawing.Point(290, 76);
            this.comboBox_AD_pb_leftback_weight_use_num.Name = "comboBox_AD_pb_leftback_weight_use_num";
            this.comboBox_AD_pb_leftback_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_leftback_weight_use_num.TabIndex = 72;
            // 
            // comboBox_AD_pb_rightback_brake_use_num
            // 
            this.comboBox_AD_pb_rightback_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_rightback_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_rightback_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_rightback_brake_use_num.Location = new System.Drawing.Point(290, 48);
            this.comboBox_AD_pb_rightback_brake_use_num.Name = "comboBox_AD_pb_rightback_brake_use_num";
            this.comboBox_AD_pb_rightback_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_rightback_brake_use_num.TabIndex = 71;
            // 
            // comboBox_AD_pb_leftback_brake_use_num
            // 
            this.comboBox_AD_pb_leftback_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_leftback_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_leftback_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_leftback_brake_use_num.Location = new System.Drawing.Point(290, 20);
            this.comboBox_AD_pb_leftback_brake_use_num.Name = "comboBox_AD_pb_leftback_brake_use_num";
            this.comboBox_AD_pb_leftback_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_leftback_brake_use_num.TabIndex = 70;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(171, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 16);
            this.label25.TabIndex = 69;
            this.label25.Text = "左后轮重通道";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(170, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 16);
            this.label26.TabIndex = 68;
            this.label26.Text = "右后轮重通道";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(171, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 16);
            this.label27.TabIndex = 67;
            this.label27.Text = "右后制动通道";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(170, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 16);
            this.label28.TabIndex = 66;
            this.label28.Text = "左后制动通道";
            // 
            // comboBox_AD_pb_rightFront_weight_use_num
            // 
            this.comboBox_AD_pb_rightFront_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_rightFront_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_rightFront_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_rightFront_weight_use_num.Location = new System.Drawing.Point(129, 104);
            this.comboBox_AD_pb_rightFront_weight_use_num.Name = "comboBox_AD_pb_rightFront_weight_use_num";
            this.comboBox_AD_pb_rightFront_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_rightFront_weight_use_num.TabIndex = 64;
            // 
            // comboBox_AD_pb_leftFront_weight_use_num
            // 
            this.comboBox_AD_pb_leftFront_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_leftFront_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_leftFront_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_leftFront_weight_use_num.Location = new System.Drawing.Point(129, 76);
            this.comboBox_AD_pb_leftFront_weight_use_num.Name = "comboBox_AD_pb_leftFront_weight_use_num";
            this.comboBox_AD_pb_leftFront_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_leftFront_weight_use_num.TabIndex = 63;
            // 
            // comboBox_AD_pb_rightFront_brake_use_num
            // 
            this.comboBox_AD_pb_rightFront_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_rightFront_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_rightFront_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_rightFront_brake_use_num.Location = new System.Drawing.Point(129, 48);
            this.comboBox_AD_pb_rightFront_brake_use_num.Name = "comboBox_AD_pb_rightFront_brake_use_num";
            this.comboBox_AD_pb_rightFront_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_rightFront_brake_use_num.TabIndex = 62;
            // 
            // comboBox_AD_pb_leftFront_brake_use_num
            // 
            this.comboBox_AD_pb_leftFront_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_pb_leftFront_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_pb_leftFront_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_pb_leftFront_brake_use_num.Location = new System.Drawing.Point(129, 20);
            this.comboBox_AD_pb_leftFront_brake_use_num.Name = "comboBox_AD_pb_leftFront_brake_use_num";
            this.comboBox_AD_pb_leftFront_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_pb_leftFront_brake_use_num.TabIndex = 61;
            // 
            // label11111
            // 
            this.label11111.AutoSize = true;
            this.label11111.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11111.Location = new System.Drawing.Point(9, 80);
            this.label11111.Name = "label11111";
            this.label11111.Size = new System.Drawing.Size(110, 16);
            this.label11111.TabIndex = 60;
            this.label11111.Text = "左前轮重通道";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(9, 108);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 16);
            this.label22.TabIndex = 59;
            this.label22.Text = "右前轮重通道";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label112.Location = new System.Drawing.Point(9, 52);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(110, 16);
            this.label112.TabIndex = 58;
            this.label112.Text = "右前制动通道";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(9, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 16);
            this.label24.TabIndex = 57;
            this.label24.Text = "左前制动通道";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.comboBox_AD_xj_left_use_num);
            this.groupBox11.Controls.Add(this.comboBox_AD_xj_right_use_num);
            this.groupBox11.Enabled = false;
            this.groupBox11.Location = new System.Drawing.Point(354, 158);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(122, 133);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "悬架台";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(7, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 16);
            this.label34.TabIndex = 63;
            this.label34.Text = "左台通道";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(7, 56);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(76, 16);
            this.label33.TabIndex = 64;
            this.label33.Text = "右台通道";
            // 
            // comboBox_AD_xj_left_use_num
            // 
            this.comboBox_AD_xj_left_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_xj_left_use_num.FormattingEnabled = true;
            this.comboBox_AD_xj_left_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_xj_left_use_num.Location = new System.Drawing.Point(82, 25);
            this.comboBox_AD_xj_left_use_num.Name = "comboBox_AD_xj_left_use_num";
            this.comboBox_AD_xj_left_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_xj_left_use_num.TabIndex = 65;
            // 
            // comboBox_AD_xj_right_use_num
            // 
            this.comboBox_AD_xj_right_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_xj_right_use_num.FormattingEnabled = true;
            this.comboBox_AD_xj_right_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_xj_right_use_num.Location = new System.Drawing.Point(82, 53);
            this.comboBox_AD_xj_right_use_num.Name = "comboBox_AD_xj_right_use_num";
            this.comboBox_AD_xj_right_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_xj_right_use_num.TabIndex = 68;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.comboBox_AD_zbzl_front_use_num);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.comboBox_AD_zbzl_right_use_num);
            this.groupBox9.Controls.Add(this.comboBox_AD_zbzl_left_use_num);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Enabled = false;
            this.groupBox9.Location = new System.Drawing.Point(317, 34);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(140, 118);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "整备质量";
            // 
            // comboBox_AD_zbzl_front_use_num
            // 
            this.comboBox_AD_zbzl_front_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zbzl_front_use_num.FormattingEnabled = true;
            this.comboBox_AD_zbzl_front_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zbzl_front_use_num.Location = new System.Drawing.Point(87, 76);
            this.comboBox_AD_zbzl_front_use_num.Name = "comboBox_AD_zbzl_front_use_num";
            this.comboBox_AD_zbzl_front_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zbzl_front_use_num.TabIndex = 64;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(12, 80);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 16);
            this.label37.TabIndex = 63;
            this.label37.Text = "前板通道";
            // 
            // comboBox_AD_zbzl_right_use_num
            // 
            this.comboBox_AD_zbzl_right_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zbzl_right_use_num.FormattingEnabled = true;
            this.comboBox_AD_zbzl_right_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zbzl_right_use_num.Location = new System.Drawing.Point(87, 50);
            this.comboBox_AD_zbzl_right_use_num.Name = "comboBox_AD_zbzl_right_use_num";
            this.comboBox_AD_zbzl_right_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zbzl_right_use_num.TabIndex = 62;
            // 
            // comboBox_AD_zbzl_left_use_num
            // 
            this.comboBox_AD_zbzl_left_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zbzl_left_use_num.FormattingEnabled = true;
            this.comboBox_AD_zbzl_left_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zbzl_left_use_num.Location = new System.Drawing.Point(87, 24);
            this.comboBox_AD_zbzl_left_use_num.Name = "comboBox_AD_zbzl_left_use_num";
            this.comboBox_AD_zbzl_left_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zbzl_left_use_num.TabIndex = 59;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(12, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(76, 16);
            this.label35.TabIndex = 58;
            this.label35.Text = "右板通道";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(12, 28);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(76, 16);
            this.label36.TabIndex = 57;
            this.label36.Text = "左板通道";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox_AD_lz_front_use_num);
            this.groupBox8.Controls.Add(this.label229);
            this.groupBox8.Controls.Add(this.comboBox_AD_lz_right_use_num);
            this.groupBox8.Controls.Add(this.comboBox_AD_lz_left_use_num);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Enabled = false;
            this.groupBox8.Location = new System.Drawing.Point(479, 158);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(128, 133);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "轮重台";
            // 
            // comboBox_AD_lz_front_use_num
            // 
            this.comboBox_AD_lz_front_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_lz_front_use_num.FormattingEnabled = true;
            this.comboBox_AD_lz_front_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_lz_front_use_num.Location = new System.Drawing.Point(83, 80);
            this.comboBox_AD_lz_front_use_num.Name = "comboBox_AD_lz_front_use_num";
            this.comboBox_AD_lz_front_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_lz_front_use_num.TabIndex = 66;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label229.Location = new System.Drawing.Point(8, 84);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(76, 16);
            this.label229.TabIndex = 65;
            this.label229.Text = "前板通道";
            // 
            // comboBox_AD_lz_right_use_num
            // 
            this.comboBox_AD_lz_right_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_lz_right_use_num.FormattingEnabled = true;
            this.comboBox_AD_lz_right_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_lz_right_use_num.Location = new System.Drawing.Point(83, 52);
            this.comboBox_AD_lz_right_use_num.Name = "comboBox_AD_lz_right_use_num";
            this.comboBox_AD_lz_right_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_lz_right_use_num.TabIndex = 62;
            // 
            // comboBox_AD_lz_left_use_num
            // 
            this.comboBox_AD_lz_left_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_lz_left_use_num.FormattingEnabled = true;
            this.comboBox_AD_lz_left_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_lz_left_use_num.Location = new System.Drawing.Point(83, 24);
            this.comboBox_AD_lz_left_use_num.Name = "comboBox_AD_lz_left_use_num";
            this.comboBox_AD_lz_left_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_lz_left_use_num.TabIndex = 59;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(8, 55);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(76, 16);
            this.label31.TabIndex = 58;
            this.label31.Text = "右板通道";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(8, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 16);
            this.label32.TabIndex = 57;
            this.label32.Text = "左板通道";
            // 
            // comboBox_AD_zdt_use_signalnum_set
            // 
            this.comboBox_AD_zdt_use_signalnum_set.Location = new System.Drawing.Point(323, 378);
            this.comboBox_AD_zdt_use_signalnum_set.Name = "comboBox_AD_zdt_use_signalnum_set";
            this.comboBox_AD_zdt_use_signalnum_set.Size = new System.Drawing.Size(110, 33);
            this.comboBox_AD_zdt_use_signalnum_set.TabIndex = 55;
            this.comboBox_AD_zdt_use_signalnum_set.Text = "设置";
            this.comboBox_AD_zdt_use_signalnum_set.UseVisualStyleBackColor = true;
            this.comboBox_AD_zdt_use_signalnum_set.Click += new System.EventHandler(this.comboBox_AD_zdt_use_signalnum_set_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox_AD_ch_right_use_num);
            this.groupBox7.Controls.Add(this.comboBox_AD_ch_left_use_num);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Enabled = false;
            this.groupBox7.Location = new System.Drawing.Point(465, 34);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(140, 118);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "侧滑台";
            // 
            // comboBox_AD_ch_right_use_num
            // 
            this.comboBox_AD_ch_right_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_ch_right_use_num.FormattingEnabled = true;
            this.comboBox_AD_ch_right_use_num.Items.AddRange(new object[] {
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
            this.comboBox_AD_ch_right_use_num.Location = new System.Drawing.Point(84, 63);
            this.comboBox_AD_ch_right_use_num.Name = "comboBox_AD_ch_right_use_num";
            this.comboBox_AD_ch_right_use_num.Size = new System.Drawing.Size(40, 24);
            this.comboBox_AD_ch_right_use_num.TabIndex = 56;
            // 
            // comboBox_AD_ch_left_use_num
            // 
            this.comboBox_AD_ch_left_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_ch_left_use_num.FormattingEnabled = true;
            this.comboBox_AD_ch_left_use_num.Items.AddRange(new object[] {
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
            this.comboBox_AD_ch_left_use_num.Location = new System.Drawing.Point(84, 35);
            this.comboBox_AD_ch_left_use_num.Name = "comboBox_AD_ch_left_use_num";
            this.comboBox_AD_ch_left_use_num.Size = new System.Drawing.Size(40, 24);
            this.comboBox_AD_ch_left_use_num.TabIndex = 55;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(9, 66);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(76, 16);
            this.label29.TabIndex = 54;
            this.label29.Text = "右板通道";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(9, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 16);
            this.label30.TabIndex = 53;
            this.label30.Text = "左板通道";
            // 
            // comboBox_AD_zdt_use_signalnum_read
            // 
            this.comboBox_AD_zdt_use_signalnum_read.Location = new System.Drawing.Point(183, 378);
            this.comboBox_AD_zdt_use_signalnum_read.Name = "comboBox_AD_zdt_use_signalnum_read";
            this.comboBox_AD_zdt_use_signalnum_read.Size = new System.Drawing.Size(110, 33);
            this.comboBox_AD_zdt_use_signalnum_read.TabIndex = 47;
            this.comboBox_AD_zdt_use_signalnum_read.Text = "读取";
            this.comboBox_AD_zdt_use_signalnum_read.UseVisualStyleBackColor = true;
            this.comboBox_AD_zdt_use_signalnum_read.Click += new System.EventHandler(this.comboBox_AD_zdt_use_signalnum_read_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_lzfh_right_weight_use_num);
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_lzfh_left_weight_use_num);
            this.groupBox6.Controls.Add(this.label223);
            this.groupBox6.Controls.Add(this.label224);
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_right_weight_use_num);
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_left_weight_use_num);
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_right_brake_use_num);
            this.groupBox6.Controls.Add(this.comboBox_AD_zdt_left_brake_use_num);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Enabled = false;
            this.groupBox6.Location = new System.Drawing.Point(18, 34);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(295, 118);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "滚筒制动";
            // 
            // comboBox_AD_zdt_lzfh_right_weight_use_num
            // 
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.Location = new System.Drawing.Point(243, 81);
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.Name = "comboBox_AD_zdt_lzfh_right_weight_use_num";
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.TabIndex = 59;
            // 
            // comboBox_AD_zdt_lzfh_left_weight_use_num
            // 
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.Location = new System.Drawing.Point(105, 81);
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.Name = "comboBox_AD_zdt_lzfh_left_weight_use_num";
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.TabIndex = 58;
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label223.Location = new System.Drawing.Point(6, 85);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(93, 16);
            this.label223.TabIndex = 57;
            this.label223.Text = "轮重台左板";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label224.Location = new System.Drawing.Point(144, 85);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(93, 16);
            this.label224.TabIndex = 56;
            this.label224.Text = "轮重台右板";
            // 
            // comboBox_AD_zdt_right_weight_use_num
            // 
            this.comboBox_AD_zdt_right_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_right_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_right_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_right_weight_use_num.Location = new System.Drawing.Point(243, 51);
            this.comboBox_AD_zdt_right_weight_use_num.Name = "comboBox_AD_zdt_right_weight_use_num";
            this.comboBox_AD_zdt_right_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_right_weight_use_num.TabIndex = 54;
            // 
            // comboBox_AD_zdt_left_weight_use_num
            // 
            this.comboBox_AD_zdt_left_weight_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_left_weight_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_left_weight_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_left_weight_use_num.Location = new System.Drawing.Point(105, 51);
            this.comboBox_AD_zdt_left_weight_use_num.Name = "comboBox_AD_zdt_left_weight_use_num";
            this.comboBox_AD_zdt_left_weight_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_left_weight_use_num.TabIndex = 53;
            // 
            // comboBox_AD_zdt_right_brake_use_num
            // 
            this.comboBox_AD_zdt_right_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_right_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_right_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_right_brake_use_num.Location = new System.Drawing.Point(243, 21);
            this.comboBox_AD_zdt_right_brake_use_num.Name = "comboBox_AD_zdt_right_brake_use_num";
            this.comboBox_AD_zdt_right_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_right_brake_use_num.TabIndex = 52;
            // 
            // comboBox_AD_zdt_left_brake_use_num
            // 
            this.comboBox_AD_zdt_left_brake_use_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AD_zdt_left_brake_use_num.FormattingEnabled = true;
            this.comboBox_AD_zdt_left_brake_use_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_AD_zdt_left_brake_use_num.Location = new System.Drawing.Point(105, 21);
            this.comboBox_AD_zdt_left_brake_use_num.Name = "comboBox_AD_zdt_left_brake_use_num";
            this.comboBox_AD_zdt_left_brake_use_num.Size = new System.Drawing.Size(35, 24);
            this.comboBox_AD_zdt_left_brake_use_num.TabIndex = 51;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(6, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 16);
            this.label20.TabIndex = 50;
            this.label20.Text = "左轮重通道";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(144, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 16);
            this.label19.TabIndex = 49;
            this.label19.Text = "右轮重通道";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(144, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 16);
            this.label18.TabIndex = 48;
            this.label18.Text = "右制动通道";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(6, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 16);
            this.label17.TabIndex = 47;
            this.label17.Text = "左制动通道";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(308, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 16);
            this.label15.TabIndex = 45;
            this.label15.Text = "系数";
            // 
            // textBox_AD8_K
            // 
            this.textBox_AD8_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD8_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD8_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD8_K.Location = new System.Drawing.Point(270, 304);
            this.textBox_AD8_K.Name = "textBox_AD8_K";
            this.textBox_AD8_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD8_K.TabIndex = 44;
            this.textBox_AD8_K.Text = "0.0";
            this.textBox_AD8_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD7_K
            // 
            this.textBox_AD7_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD7_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD7_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD7_K.Location = new System.Drawing.Point(270, 270);
            this.textBox_AD7_K.Name = "textBox_AD7_K";
            this.textBox_AD7_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD7_K.TabIndex = 43;
            this.textBox_AD7_K.Text = "0.0";
            this.textBox_AD7_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD6_K
            // 
            this.textBox_AD6_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD6_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD6_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD6_K.Location = new System.Drawing.Point(270, 236);
            this.textBox_AD6_K.Name = "textBox_AD6_K";
            this.textBox_AD6_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD6_K.TabIndex = 42;
            this.textBox_AD6_K.Text = "0.0";
            this.textBox_AD6_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD5_K
            // 
            this.textBox_AD5_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD5_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD5_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD5_K.Location = new System.Drawing.Point(270, 202);
            this.textBox_AD5_K.Name = "textBox_AD5_K";
            this.textBox_AD5_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD5_K.TabIndex = 41;
            this.textBox_AD5_K.Text = "0.0";
            this.textBox_AD5_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD4_K
            // 
            this.textBox_AD4_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD4_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD4_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD4_K.Location = new System.Drawing.Point(270, 168);
            this.textBox_AD4_K.Name = "textBox_AD4_K";
            this.textBox_AD4_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD4_K.TabIndex = 40;
            this.textBox_AD4_K.Text = "0.0";
            this.textBox_AD4_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD3_K
            // 
            this.textBox_AD3_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD3_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD3_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD3_K.Location = new System.Drawing.Point(270, 134);
            this.textBox_AD3_K.Name = "textBox_AD3_K";
            this.textBox_AD3_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD3_K.TabIndex = 39;
            this.textBox_AD3_K.Text = "0.0";
            this.textBox_AD3_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD2_K
            // 
            this.textBox_AD2_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD2_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD2_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD2_K.Location = new System.Drawing.Point(270, 100);
            this.textBox_AD2_K.Name = "textBox_AD2_K";
            this.textBox_AD2_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD2_K.TabIndex = 38;
            this.textBox_AD2_K.Text = "0.0";
            this.textBox_AD2_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD1_K
            // 
            this.textBox_AD1_K.BackColor = System.Drawing.Color.Black;
            this.textBox_AD1_K.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD1_K.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD1_K.Location = new System.Drawing.Point(270, 66);
            this.textBox_AD1_K.Name = "textBox_AD1_K";
            this.textBox_AD1_K.Size = new System.Drawing.Size(120, 32);
            this.textBox_AD1_K.TabIndex = 37;
            this.textBox_AD1_K.Text = "0.0";
            this.textBox_AD1_K.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD8_zero
            // 
            this.textBox_AD8_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD8_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD8_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD8_zero.Location = new System.Drawing.Point(168, 304);
            this.textBox_AD8_zero.Name = "textBox_AD8_zero";
            this.textBox_AD8_zero.ReadOnly = true;
            this.textBox_AD8_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD8_zero.TabIndex = 36;
            this.textBox_AD8_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD7_zero
            // 
            this.textBox_AD7_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD7_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD7_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD7_zero.Location = new System.Drawing.Point(168, 270);
            this.textBox_AD7_zero.Name = "textBox_AD7_zero";
            this.textBox_AD7_zero.ReadOnly = true;
            this.textBox_AD7_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD7_zero.TabIndex = 35;
            this.textBox_AD7_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD6_zero
            // 
            this.textBox_AD6_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD6_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD6_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD6_zero.Location = new System.Drawing.Point(168, 236);
            this.textBox_AD6_zero.Name = "textBox_AD6_zero";
            this.textBox_AD6_zero.ReadOnly = true;
            this.textBox_AD6_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD6_zero.TabIndex = 34;
            this.textBox_AD6_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AD5_zero
            // 
            this.textBox_AD5_zero.BackColor = System.Drawing.Color.Black;
            this.textBox_AD5_zero.Font = new System.Drawing.Font("宋体", 16F);
            this.textBox_AD5_zero.ForeColor = System.Drawing.Color.Lime;
            this.textBox_AD5_zero.Location = new System.Drawing.Point(168, 202);
            this.textBox_AD5_zero.Name = "textBox_AD5_zero";
            this.textBox_AD5_zero.ReadOnly = true;
            this.textBox_AD5_zero.Size = new System.Drawing.Size(90, 32);
            this.textBox_AD5_zero.TabIndex = 33;
            this.textBox_AD5_zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }
    }
}
