/*
 * Builds part of the main window: the top tab strip of ten bench pages, the internal-parameter
 * page with its unlock, protocol-detection and debug-category controls, and the analog-signal page
 * with per-channel value, zero and coefficient boxes plus channel-assignment dropdowns for each
 * bench. It also declares every control field of the Main form. These fields are state shared by
 * all parts of Main. InitializeComponentPart2 sets up the controls it covers in one pass. It
 * suspends layout, adds children to their containers, and then sets positions, texts and event
 * handlers that route clicks and key presses to Main's handler methods.
 */
using Detection;
namespace SingleMachineInstrument {
    partial class Main {
        /// <summary>
        /// Works in a fixed pattern: suspend layout, or BeginInit for the three charts; add each
        /// container's children; then set position, size, tab index, text and handlers one control
        /// at a time. Each SuspendLayout and BeginInit begun here needs a matching ResumeLayout and
        /// EndInit before the form is shown, or layout and chart setup stay deferred. The order of
        /// Controls.Add calls fixes z-order and docking order, so moving an Add call can change
        /// which docked control claims space first.
        /// </summary>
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
    
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top tab strip, docked Top, whose pages follow their Add order: 内部参数, 制动台, 整备质量, 平板台,
        /// 轮重台, 侧滑台, 速度台, 悬架台, tabPage8, 其他电子产品. SelectedIndex 0 opens the window on 内部参数, and
        /// inserting a page shifts every later index by one.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Parameter page, CadetBlue with padding 3, holding panel4, groupBox2 and ToolStrip1 in
        /// that Add order; groupBox2 is docked Fill, so it gets only the space that other docked
        /// children leave.
        /// </summary>
        private System.Windows.Forms.TabPage 内部参数;
        /// <summary>
        /// Anchored on all four sides and created 271x0 at (0,0). At zero height none of its
        /// children show, though they reach to x=1005 (button38 at 874 plus its width 131) and
        /// y=458 (comboBox6 at 433 plus 24 plus its border). Showing them means enlarging the panel
        /// to at least that size.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label199;
        /// <summary>
        /// Saves the debug category chosen in comboBox6; its tooltip tells the user to restart the
        /// program after setting it, and clicks go to button63_Click.
        /// </summary>
        private System.Windows.Forms.Button button63;
        /// <summary>
        /// DropDownList with two entries, so the only possible choices are index 0 (其他电子产品) and
        /// index 1 (单机仪表类产品). No SelectedIndex is set here, so it starts at -1 with nothing chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox6;
        /// <summary>
        /// 识别协议版本 button at (874,398), right of the unlock button on the same row; clicks go to
        /// button38_Click.
        /// </summary>
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Label label115;
        /// <summary>
        /// Large Lime label (20.25pt bold) at (395,89) with the design-time text label109; label115
        /// below it at y=128 uses the same font and colour.
        /// </summary>
        private System.Windows.Forms.Label label_CurrentMeterType;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        /// <summary>
        /// 解锁 button at (791,398) on the password row; clicks go to button3_Click.
        /// </summary>
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label77;
        /// <summary>
        /// Masks its input with '*' and is first in panel4's tab order (TabIndex 0); key presses go
        /// to textBox_password_KeyDown, separately from button3's click.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_password;
        /// <summary>
        /// Titled 设置内部参数 and docked Fill in 内部参数; its only child is tabControl2, also docked Fill,
        /// so the sub-tabs resize with the page.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Multiline sub-tab strip with pages in Add order tabPage10, tabPage11, tabPage13,
        /// tabPage14, tabPage9, tabPage12, so a page's number does not give its index: tabPage9 is
        /// index 4. Key presses go to tabControl2_KeyDown.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        /// <summary>
        /// First sub-page (index 0), text 模拟信号, CadetBlue, holding only groupBox3.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage10;
        /// <summary>
        /// Titled 信号 and docked Fill. It lays the channel rows out in three columns: values at
        /// x=66, zero points at x=168 and coefficients at x=270. It also holds groupBox53 and the
        /// right-docked groupBox5.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Anchored Bottom|Left at (3,462), so it keeps to groupBox3's lower-left corner when the
        /// window resizes; its design-time text is its own name.
        /// </summary>
        private System.Windows.Forms.Label label226;
        /// <summary>
        /// 信号读取 box at (399,101), 293x102, between the channel columns and groupBox5; it holds the
        /// three read buttons and the AD/voltage selector.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox53;
        /// <summary>
        /// 模拟信号2组 button at (181,58); its tooltip text is 暂未开通 and clicks go to
        /// button_AD_Read_force2_Click.
        /// </summary>
        private System.Windows.Forms.Button button_AD_Read_force2;
        /// <summary>
        /// 模拟信号1组 button; its tooltip says it takes one calibrated reading, eight channels per
        /// group, and clicks go to button_AD_Read_force1_Click.
        /// </summary>
        private System.Windows.Forms.Button button_AD_Read_force1;
        /// <summary>
        /// Leftmost read button, 64 pixels wide; its tooltip says it reads the raw AD value of the
        /// 8 analog channels once, and clicks go to button_AD_Read_Click.
        /// </summary>
        private System.Windows.Forms.Button button_AD_Read;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// DropDownList with index 0 AD值 and index 1 电压值, captioned by label3 (AD折算成电压值). No
        /// default is set here, so it starts with nothing selected.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxForce_ShowType;
        /// <summary>
        /// Editable coefficient for channel 10, 120 pixels wide with design-time text 0.0. Unlike
        /// the zero and value boxes on the same row it is not ReadOnly; its row at y=374 is 34
        /// pixels below channel 9.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AD10_K;
        private System.Windows.Forms.TextBox textBox_AD9_K;
        /// <summary>
        /// ReadOnly zero-point box for channel 10, 90 pixels wide in the x=168 column, so it can
        /// only be filled by code.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AD10_zero;
        private System.Windows.Forms.TextBox textBox_AD9_zero;
        /// <summary>
        /// ReadOnly value box for channel 10 at (66,374); together with channel 9 at y=340 these
        /// are the two rows below the eight-channel block.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxFoece_AD10;
        private System.Windows.Forms.TextBox textBoxFoece_AD9;
        /// <summary>
        /// Row caption 通道10 at (9,381); its y sits 7 pixels below the row's textboxes to centre the
        /// 16-pixel label on their 32-pixel height.
        /// </summary>
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.Label label228;
        /// <summary>
        /// Docked Right in groupBox3 and created disabled. A control is enabled only when it and
        /// every parent are enabled, and the inner boxes groupBox6 to groupBox12 are also created
        /// disabled, so a channel dropdown needs both its own box and groupBox5 enabled. The 读取 and
        /// 设置 buttons sit directly in groupBox5, so they need only groupBox5.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// 平板制动 box at (18,158) with eight dropdowns in two columns, front wheels at x=129 and rear
        /// at x=290. Its rows are 28 pixels apart (y=20, 48, 76, 104) in the order left brake,
        /// right brake, left weight, right weight.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Like every channel dropdown except the two 侧滑台 ones, it is a DropDownList whose items
        /// are the strings 1 to 8, so item index i shows channel i+1 (index 0 is channel 1).
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_AD_pb_rightback_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_leftback_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_rightback_brake_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_leftback_brake_use_num;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Front-column dropdown on the last row (129,104); its rear counterpart
        /// comboBox_AD_pb_rightback_weight_use_num is on the same row at x=290.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_AD_pb_rightFront_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_leftFront_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_rightFront_brake_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_pb_leftFront_brake_use_num;
        private System.Windows.Forms.Label label11111;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// 悬架台 box at (354,158), between groupBox12 and groupBox8, with the left dropdown at y=25
        /// and the right one at y=53.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox_AD_xj_left_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_xj_right_use_num;
        /// <summary>
        /// 整备质量 box at (317,34) with the left, right and front dropdowns stacked at y=24, 50 and
        /// 76.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox comboBox_AD_zbzl_front_use_num;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBox_AD_zbzl_right_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_zbzl_left_use_num;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// 轮重台 box at (479,158) with the left, right and front dropdowns at y=24, 52 and 80.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboBox_AD_lz_front_use_num;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.ComboBox comboBox_AD_lz_right_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_lz_left_use_num;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Declared as a Button despite its name: captioned 设置 at (323,378) directly in groupBox5,
        /// with clicks going to comboBox_AD_zdt_use_signalnum_set_Click.
        /// </summary>
        private System.Windows.Forms.Button comboBox_AD_zdt_use_signalnum_set;
        /// <summary>
        /// 侧滑台 box at (465,34), 140x118, to the right of groupBox9.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// The only dropdown listing 1 to 10 (and 40 pixels wide instead of 35), so only the 侧滑台
        /// channels can select channels 9 and 10; index 9 shows 10.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_AD_ch_right_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_ch_left_use_num;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Also a Button: captioned 读取 at (183,378), 140 pixels left of 设置, with clicks going to
        /// comboBox_AD_zdt_use_signalnum_read_Click.
        /// </summary>
        private System.Windows.Forms.Button comboBox_AD_zdt_use_signalnum_read;
        /// <summary>
        /// 滚筒制动 box at (18,34) with three rows of left/right dropdowns: brake at y=21, wheel weight
        /// at y=51 and 轮重台 plate at y=81, with the left column at x=105 and the right at x=243.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Bottom-right dropdown of groupBox6 at (243,81), beside caption 轮重台右板; its left partner
        /// is at x=105 on the same row.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_lzfh_right_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_lzfh_left_weight_use_num;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_right_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_left_weight_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_right_brake_use_num;
        private System.Windows.Forms.ComboBox comboBox_AD_zdt_left_brake_use_num;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Heading 系数 at (308,45), above the coefficient column that starts at x=270.
        /// </summary>
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Coefficient boxes are the only editable boxes in the channel rows and start as the text
        /// 0.0, so anything parsing them reads 0.0 until it is changed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AD8_K;
        private System.Windows.Forms.TextBox textBox_AD7_K;
        private System.Windows.Forms.TextBox textBox_AD6_K;
        private System.Windows.Forms.TextBox textBox_AD5_K;
        private System.Windows.Forms.TextBox textBox_AD4_K;
        private System.Windows.Forms.TextBox textBox_AD3_K;
        private System.Windows.Forms.TextBox textBox_AD2_K;
        /// <summary>
        /// Channel 1 coefficient at y=66. Rows 1 to 8 step 34 pixels, so channel n sits at
        /// 66+34*(n-1), e.g. channel 8 at 304; channels 9 and 10 follow at 340 and 374.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AD1_K;
        /// <summary>
        /// ReadOnly zero box at (168,304); every configured zero box is ReadOnly, so zero points
        /// are shown, not typed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AD8_zero;
        private System.Windows.Forms.TextBox textBox_AD7_zero;
        private System.Windows.Forms.TextBox textBox_AD6_zero;
        private System.Windows.Forms.TextBox textBox_AD5_zero;
        private System.Windows.Forms.TextBox textBox_AD4_zero;
        private System.Windows.Forms.TextBox textBox_AD3_zero;
        private System.Windows.Forms.TextBox textBox_AD2_zero;
        private System.Windows.Forms.TextBox textBox_AD1_zero;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Added to groupBox3 between label13 and label7 among the channel controls.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button_AD_Clear_zero;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button_AD_Read_zero;
        private System.Windows.Forms.Button button_AD_Read_K;
        private System.Windows.Forms.ComboBox comboBox_signalNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_AD_demarcateValue;
        private System.Windows.Forms.Button button_AD_demarcate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFoece_AD8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxFoece_AD7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxFoece_AD6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxFoece_AD5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxFoece_AD4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxFoece_AD3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFoece_AD2;
        private System.Windows.Forms.TextBox textBoxFoece_AD1;
        /// <summary>
        /// Index 1 in tabControl2.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox textBox_sangun_pulse;
        private System.Windows.Forms.TextBox textBox_sungun_diameter;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.TextBox textBox_L_sangunxiansudu;
        private System.Windows.Forms.TextBox textBox_R_sangunRmp;
        private System.Windows.Forms.TextBox textBox_L_sangunRmp;
        private System.Windows.Forms.TextBox textBox_R_sangunxiansudu;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_Speed_Correct_K;
        private System.Windows.Forms.Button button_Speed_Correct_K_set;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_Speed_pulse;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox_Speed_diameter;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button button_Speed_Get_shishi;
        private System.Windows.Forms.TextBox textBox_Speed_Pulse1;
        private System.Windows.Forms.TextBox textBox_Speed_Pulse4;
        private System.Windows.Forms.TextBox textBox_Speed_Pulse2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox_Speed_Pulse3;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Index 2 in tabControl2, after tabPage11.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabControl tabControl8;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.TextBox textBox_jdq8_state;
        private System.Windows.Forms.TextBox textBox_jdq7_state;
        private System.Windows.Forms.TextBox textBox_jdq6_state;
        private System.Windows.Forms.TextBox textBox_jdq5_state;
        private System.Windows.Forms.TextBox textBox_jdq4_state;
        private System.Windows.Forms.TextBox textBox_jdq3_state;
        private System.Windows.Forms.TextBox textBox_dwgd8_state;
        private System.Windows.Forms.TextBox textBox_dwgd7_state;
        private System.Windows.Forms.TextBox textBox_dwgd6_state;
        private System.Windows.Forms.TextBox textBox_dwgd5_state;
        private System.Windows.Forms.TextBox textBox_dwgd4_state;
        private System.Windows.Forms.TextBox textBox_dwgd3_state;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox textBox_yaokong_key;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.TextBox textBox_jdq2_state;
        private System.Windows.Forms.TextBox textBox_jdq1_state;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox textBox_dwgd2_state;
        private System.Windows.Forms.TextBox textBox_dwgd1_state;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button button_all_gd_read;
        private System.Windows.Forms.ComboBox combobox_all_Relay_gd_dw2;
        private System.Windows.Forms.Button button_all_gd_set;
        private System.Windows.Forms.ComboBox combobox_all_Relay_gd_dw1;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button button_cht_Relay_set;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button button_cht_Relay_read;
        private System.Windows.Forms.ComboBox comboBox_Relay_cht_backdcf;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button button_xjt_Relay_set;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button button_xjt_Relay_read;
        private System.Windows.Forms.ComboBox combobox_xjt_Relay_L_motor;
        private System.Windows.Forms.ComboBox combobox_xjt_Relay_R_motor;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button button_sdt_Relay_set;
        private System.Windows.Forms.Button button_sdt_Relay_read;
        private System.Windows.Forms.ComboBox comboBox_Relay_sdt_airdwon;
        private System.Windows.Forms.ComboBox comboBox_Relay_sdt_airup;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_YY_dwon;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_YY_up40;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_YY_up100;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button button_zdt_Relay_set;
        private System.Windows.Forms.Button button_zdt_Relay_read;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_R_motor;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_L_motor;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_dwon;
        private System.Windows.Forms.ComboBox comboBox_Relay_zdt_up;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Index 3 in tabControl2.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.GroupBox groupBox_Inrtrument_CtlPanel_Type;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.ComboBox comboBox_instrument_Ctlpanel_Type;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_Ctl_dwgd_read_para;
        private System.Windows.Forms.Button button_Ctl_dwgd_set_para;
        /// <summary>
        /// Declared as a ComboBox although its name starts with button, so code must use ComboBox
        /// members on it.
        /// </summary>
        private System.Windows.Forms.ComboBox button_Ctl_dwgd_para;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox_Ctl_filter_K;
        private System.Windows.Forms.Button button_Ctl_filter_read_para;
        private System.Windows.Forms.Button button_Ctl_filter_set_para;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// Declared as a Button although its name starts with comboBox, as is
        /// comboBox_Ctl_dcf_read_para.
        /// </summary>
        private System.Windows.Forms.Button comboBox_Ctl_dcf_set_para;
        private System.Windows.Forms.TextBox textBox_Ctl_dcf_turnON_SJ;
        private System.Windows.Forms.Button comboBox_Ctl_dcf_read_para;
        private System.Windows.Forms.ComboBox comboBox_Ctl_dcf_set_workmode;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Button button_Ctl_zbzl_pbdw_mode_read;
        private System.Windows.Forms.Button button_Ctl_zbzl_pbdw_mode_set;
        private System.Windows.Forms.ComboBox comboBox_Ctl_pb_dw_mode;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Button button_Ctl_zbzl_chengzhong_mode_read;
        private System.Windows.Forms.Button button_Ctl_zbzl_chengzhong_mode_set;
        private System.Windows.Forms.ComboBox comboBox_Ctl_zbzl_chengzhong_mode;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button button_Ctl_zdt_Read_para;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_YY_UP40SJ;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_YY_DOWNSJ;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_YY_UP100SJ;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_HYL_TJSJ;
        private System.Windows.Forms.ComboBox comboBox_Ctl_zdt_ISHYL_TJ;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_GT_TJSJ;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button button_Ctl_zdt_set_para;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_HYL_ZXZ;
        private System.Windows.Forms.TextBox textBox_Ctl_zdt_HYL_YXZ;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button button_Ctl_Communication_Read;
        private System.Windows.Forms.Button button_Ctl_Communication_set;
        private System.Windows.Forms.ComboBox comboBox_Ctl_Mcu_sampling_Frequency;
        private System.Windows.Forms.ComboBox comboBox_Ctl_serial_use_prototcol;
        private System.Windows.Forms.ComboBox comboBox_Ctl_serial_use_buadrate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Index 4 in tabControl2, placed after tabPage14 despite its lower number.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.ComboBox comboBox_Led_dynamic_Clear;
        private System.Windows.Forms.Label label95;
        private ShowInfo.WaterMarkTextBox waterMarkText_LED_Row2Dynamic_DIsplay_Info;
        private ShowInfo.WaterMarkTextBox waterMarkText_LED_Row1Dynamic_DIsplay_Info;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.GroupBox groupBox25;
        private ShowInfo.WaterMarkTextBox waterMarkText_LED_Row2Default_DIsplay_Info;
        private ShowInfo.WaterMarkTextBox waterMarkText_LED_Row1Default_DIsplay_Info;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox comboBox_LED_Is_Display;
        private System.Windows.Forms.Label label79;
        /// <summary>
        /// Last page of tabControl2, index 5.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.ComboBox comboBox_ZB_protocal_Type;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.ComboBox comboBox_PB_protocal_Type;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_samplingVol;
        private System.Windows.Forms.ComboBox comboBox_InstrumentPerotry;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ComboBox comboBox_Ad_Iteam;
        /// <summary>
        /// Added to 内部参数 last, after panel4 and groupBox2, which places it furthest back in that
        /// page's Controls collection.
        /// </summary>
        private System.Windows.Forms.ToolStrip ToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        /// <summary>
        /// Index 1 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 制动台;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Panel panel_zdtWorkState;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd6;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd1;
        private System.Windows.Forms.TextBox textBox_zdt_InstrumentState;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd5;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd3;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd2;
        private System.Windows.Forms.TextBox textBox_zdtmeter_gd4;
        private System.Windows.Forms.Panel panel_zdt_update_HYL;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.TextBox textBox_zdt_setHYL;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox textBox_zdt_RollerWeight;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox_zdt_leftlz;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox_zdt_leftzd;
        private System.Windows.Forms.TextBox textBox_zdt_rightzd;
        private System.Windows.Forms.TextBox textBox_zdt_rightlz;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.TextBox textBox_zdt_lzfh_RollerWeight;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.TextBox textBox_zdt_lzfh_leftlz;
        private System.Windows.Forms.TextBox textBox_zdt_lzfh_rightlz;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.CheckBox checkBox_Readshishi_HYL;
        private System.Windows.Forms.CheckBox checkBox_zdt_Update_HYL;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.TextBox textBox_zdt_R_MaxBrake;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBox_zdt_L_MaxBrake;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.CheckBox checkBox_IsRecordData;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.CheckBox checkBox_zdtInstrument_shishiRollerWeight;
        private System.Windows.Forms.CheckBox checkBox_zdtInstrument_shishiTyreWeight;
        private System.Windows.Forms.CheckBox checkBox_zdtInstrument_shishibrake;
        private System.Windows.Forms.CheckBox checkBox_zdt_getgdinfo;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_zdtshishi;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton_zdt_shishidata;
        private System.Windows.Forms.ToolStripButton 启动左右电机;
        private System.Windows.Forms.ToolStripButton toolStripButton_zdt_stop_Lmotor;
        private System.Windows.Forms.ToolStripButton toolStripButton_zdt_stop_Rmotor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 启动左电机;
        private System.Windows.Forms.ToolStripButton 启动右电机;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_zdt_CourseData;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button21;
        private ShowInfo.WaterMarkTextBox waterMarkTextBox1;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        /// <summary>
        /// Index 2 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 整备质量;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox textBox_zbzl_FBweight;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBox_zbzl_RBweight;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textBox_zbzl_LBweight;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.TextBox textBox_zbzl_YKKEY;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox_zbzl_GD3;
        private System.Windows.Forms.TextBox textBox_zbzl_GD2;
        private System.Windows.Forms.TextBox textBox_zbzl_GD1;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.CheckBox checkBox_整备质量获取所有通道光电;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel6;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel1;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel5;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel2;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel4;
        private System.Windows.Forms.TextBox textBox_zbzl_all_gd_channel3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.ComboBox comboBox_ZB_Channel_F;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.ComboBox comboBox_ZB_Channel_R;
        private System.Windows.Forms.ComboBox comboBox_ZB_Channel_L;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.Label label183;
        /// <summary>
        /// Declared as a TextBox although its name starts with comboBox, so its value is read as
        /// free text.
        /// </summary>
        private System.Windows.Forms.TextBox comboBox_zb_Demarcate_Value;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.ComboBox comboBox_zb_DemarcateIteam;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TextBox textBox_ZB_AD1;
        private System.Windows.Forms.TextBox textBox_ZB_Volt8;
        private System.Windows.Forms.TextBox textBox_ZB_AD2;
        private System.Windows.Forms.TextBox textBox_ZB_Volt7;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.TextBox textBox_ZB_Volt6;
        private System.Windows.Forms.TextBox textBox_ZB_AD3;
        private System.Windows.Forms.TextBox textBox_ZB_Volt5;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.TextBox textBox_ZB_Volt4;
        private System.Windows.Forms.TextBox textBox_ZB_AD4;
        private System.Windows.Forms.TextBox textBox_ZB_Volt3;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox textBox_ZB_Volt2;
        private System.Windows.Forms.TextBox textBox_ZB_AD5;
        private System.Windows.Forms.TextBox textBox_ZB_Volt1;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.TextBox textBox_ZB_AD6;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.TextBox textBox_ZB_AD7;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.TextBox textBox_ZB_AD8;
        /// <summary>
        /// Index 3 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 平板台;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox textBox_pbt_gd8;
        private System.Windows.Forms.TextBox textBox_pbt_gd7;
        private System.Windows.Forms.TextBox textBox_pbt_gd6;
        private System.Windows.Forms.TextBox textBox_pbt_gd5;
        private System.Windows.Forms.TextBox textBox_pbt_gd4;
        private System.Windows.Forms.TextBox textBox_pbt_gd3;
        private System.Windows.Forms.TextBox textBox_pbt_gd2;
        private System.Windows.Forms.TextBox textBox_pbt_gd1;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Panel panel_PB_gd;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.TextBox textBox_PB_LFweight;
        private System.Windows.Forms.TextBox textBox_PB_LBweight;
        private System.Windows.Forms.TextBox textBox_PB_RFweight;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBox_PB_RBweight;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.TextBox textBox_PB_LFbrake;
        private System.Windows.Forms.TextBox textBox_PB_LBbrake;
        private System.Windows.Forms.TextBox textBox_PB_RFbrake;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBox_PB_RBbrake;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_pbshishi;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button button34;
        private ShowInfo.WaterMarkTextBox waterMarkTextBox2;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_pb_courseData;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox textBox_PB_AD1;
        private System.Windows.Forms.TextBox textBox_PB_Volt8;
        private System.Windows.Forms.TextBox textBox_PB_AD2;
        private System.Windows.Forms.TextBox textBox_PB_Volt7;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox textBox_PB_Volt6;
        private System.Windows.Forms.TextBox textBox_PB_AD3;
        private System.Windows.Forms.TextBox textBox_PB_Volt5;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox textBox_PB_Volt4;
        private System.Windows.Forms.TextBox textBox_PB_AD4;
        private System.Windows.Forms.TextBox textBox_PB_Volt3;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox textBox_PB_Volt2;
        private System.Windows.Forms.TextBox textBox_PB_AD5;
        private System.Windows.Forms.TextBox textBox_PB_Volt1;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox textBox_PB_AD6;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox textBox_PB_AD7;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox textBox_PB_AD8;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.ComboBox combox_Road;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.TextBox TextBox_BdValue;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.TextBox textBox1_pb_左前轮重;
        private System.Windows.Forms.TextBox textBox1_pb_右前轮重;
        private System.Windows.Forms.TextBox textBox1_pb_左后轮重;
        private System.Windows.Forms.TextBox textBox1_pb_右后轮重;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.TextBox textBox1_pb_左前制动;
        private System.Windows.Forms.TextBox textBox1_pb_右前制动;
        private System.Windows.Forms.TextBox textBox1_pb_左后制动;
        private System.Windows.Forms.TextBox textBox1_pb_右后制动;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel7;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel6;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel5;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel4;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel3;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel2;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel8;
        private System.Windows.Forms.ComboBox comboBox_PB_Channel1;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label151;
        /// <summary>
        /// Index 4 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 轮重台;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.CheckBox checkBox_lzt_aoutGetgdstate;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Panel panel_轮重台;
        private System.Windows.Forms.TextBox textBox_lzt_yk;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox textBox_lzt_gd6;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox textBox_lzt_gd5;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.TextBox textBox_lzt_gd4;
        private System.Windows.Forms.TextBox textBox_Lzt_Rweight;
        private System.Windows.Forms.TextBox textBox_lzt_gd3;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox_lzt_gd2;
        private System.Windows.Forms.TextBox textBox_Lzt_Lweight;
        private System.Windows.Forms.TextBox textBox_lzt_gd1;
        private System.Windows.Forms.Label label108;
        /// <summary>
        /// Index 5 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 侧滑台;
        private System.Windows.Forms.Panel panel_ch;
        private System.Windows.Forms.CheckBox checkBox_cht_qw;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.CheckBox checkBox_cht_aoutGetGdSate;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd6;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd5;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd4;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd3;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd2;
        private System.Windows.Forms.TextBox textBox_chtmeter_gd1;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBox_chvaule;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton 清零;
        private System.Windows.Forms.ToolStripButton 开始测量;
        private System.Windows.Forms.ToolStripButton 开始双前桥测量;
        private System.Windows.Forms.ToolStripButton 停止测量;
        private System.Windows.Forms.ToolStripButton 退出测量;
        private System.Windows.Forms.ToolStripButton 快速回位;
        private System.Windows.Forms.ToolStripButton 读取1轴结果;
        private System.Windows.Forms.ToolStripButton 读取2轴结果;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        /// <summary>
        /// Index 6 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 速度台;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd8;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd7;
        private System.Windows.Forms.ToolStrip toolStrip_sdt_PRO1;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.TextBox textBox_Compute_OutRmp;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.TextBox textBox_Compute_bmqOutFrenquancy;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.TextBox textBox_compute_bmqPulse;
        private System.Windows.Forms.TextBox textBox_Compute_OutSpeed;
        private System.Windows.Forms.TextBox textBox_Compute_diameter;
        private System.Windows.Forms.Button button;
        private System.Windows.Forms.CheckBox checkBox_sdt_aoutGetGdSate;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd6;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd5;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd4;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd3;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd2;
        private System.Windows.Forms.TextBox textBox_sdtmeter_gd1;
        private System.Windows.Forms.TextBox textBox_sdt_SpeedNow;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ToolStrip toolStrip_sdt_PRO0;
        private System.Windows.Forms.ToolStripButton 启动传输结果命令;
        private System.Windows.Forms.ToolStripButton 停止传输结果命令;
        private System.Windows.Forms.ToolStripButton 检测结束命令;
        private System.Windows.Forms.ToolStripButton 举升升;
        private System.Windows.Forms.ToolStripButton 举升降;
        private System.Windows.Forms.ToolStripButton 自动检测;
        private System.Windows.Forms.ToolStripButton 放弃检测;
        private System.Windows.Forms.ToolStripButton 读取实时数据;
        private System.Windows.Forms.ToolStripButton 读取检测结果;
        private System.Windows.Forms.ToolStripButton 光电通道状态;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        /// <summary>
        /// Index 7 in tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage 悬架台;
        private System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox textBox_XJ_YK;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Panel panel_XJ_GD6Status;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Panel panel_XJ_GD5Status;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Panel panel_XJ_GD4Status;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.Panel panel_XJ_GD3Status;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Panel panel_XJ_GD2Status;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Panel panel_XJ_GD1Status;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox checkBox_xj_GetSingleForceData;
        private System.Windows.Forms.CheckBox checkBox_xj_GetshishiForceData;
        private System.Windows.Forms.CheckBox checkBox_xj_GetSingleGDData;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.TextBox textBox_XJ_RXSB;
        private System.Windows.Forms.TextBox textBox_XJ_LXSB;
        private System.Windows.Forms.TextBox textBox_XJ_RLZ;
        private System.Windows.Forms.TextBox textBox_XJ_LLZ;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label188;
        /// <summary>
        /// One of the three charts whose ISupportInitialize.BeginInit opens
        /// InitializeComponentPart2, so its property changes are applied as a batch when EndInit is
        /// called.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        /// <summary>
        /// Its layout is suspended at the start of InitializeComponentPart2, as is tabPage19's.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Label label218;
        /// <summary>
        /// Also begins initialization at the start of InitializeComponentPart2, right after
        /// tabPage19's layout is suspended.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        /// <summary>
        /// Index 8 in tabControl1; its layout is suspended at the start of
        /// InitializeComponentPart2.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage8;
        /// <summary>
        /// The third chart with BeginInit at the start of InitializeComponentPart2, right after
        /// tabPage8's layout is suspended.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_mtc_RealTIme;
        private System.Windows.Forms.TextBox textBox_mtc_ROW2;
        private System.Windows.Forms.TextBox textBox_mtc_ROW1;
        /// <summary>
        /// Layout suspended at the start of InitializeComponentPart2, together with groupBox54 and
        /// toolStrip4.
        /// </summary>
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.CheckBox checkBox_mtc_lz;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.TextBox textBox_mtc_gd8;
        private System.Windows.Forms.GroupBox groupBox54;
        /// <summary>
        /// Declared as a ComboBox although its name starts with TextBox; TextBox_mtc_Vehicle_type
        /// is the same.
        /// </summary>
        private System.Windows.Forms.ComboBox TextBox_mtc_Device_type;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.ComboBox TextBox_mtc_Vehicle_type;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Button button67;
        private ShowInfo.WaterMarkTextBox TextBox_mtc_Vehicle_hp;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.TextBox textBox_mtc_gd7;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.CheckBox checkBox_mtc_gd;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox textBox_mtc_gd6;
        private System.Windows.Forms.TextBox textBox_mtc_gd5;
        private System.Windows.Forms.TextBox textBox_mtc_gd4;
        private System.Windows.Forms.TextBox textBox_mtc_gd3;
        private System.Windows.Forms.TextBox textBox_mtc_gd2;
        private System.Windows.Forms.TextBox textBox_mtc_gd1;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.TextBox textBox_mtc_leftlz;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox textBox_mtc_leftbrake;
        private System.Windows.Forms.TextBox textBox_mtc_rightbrake;
        private System.Windows.Forms.TextBox textBox_mtc_rightLz;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private System.Windows.Forms.ToolStripButton toolStripButton40;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        /// <summary>
        /// Last page of tabControl1, index 9; its layout is suspended at the start of
        /// InitializeComponentPart2.
        /// </summary>
        private System.Windows.Forms.TabPage 其他电子产品;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.TabControl tabControl_OhterMeter;
        /// <summary>
        /// Layout suspended at the start of InitializeComponentPart2, like the other menus and
        /// panels there.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        /// <summary>
        /// Shared tooltip provider. InitializeComponentPart2 attaches texts for button63 and the
        /// three AD read buttons through SetToolTip, so those texts are held here and not on the
        /// buttons.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox_BuadRate;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Layout suspended at the start of InitializeComponentPart2, just before panel12 and the
        /// form itself.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_ComPort;
        private System.Windows.Forms.RichTextBox richTextBox_ConfigShowMsg;
        private System.Windows.Forms.TextBox textBox_Hex;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3_fzdl;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label LF1_force_show;
        private System.Windows.Forms.Label LF1_force_f_show;
        private System.Windows.Forms.Label shuijun_labelover;
        private System.Windows.Forms.CheckBox checkBoxShouDong;
        private System.Windows.Forms.CheckBox checkBoxBanZiDong;
        private System.Windows.Forms.CheckBox checkBoxJianCeQian;
        private System.Windows.Forms.TextBox DW_EDIT;
        private System.Windows.Forms.ComboBox comboBoxDayin;
        private System.Windows.Forms.TextBox xj_time;
        private System.Windows.Forms.TextBox xj_up_f;
        private System.Windows.Forms.TextBox xj_up_l;
        private System.Windows.Forms.Label label_exituseinfo;
        private System.Windows.Forms.Label LF1_xj_labellevel;
        private System.Windows.Forms.CheckBox Ch1_dw1;
        private System.Windows.Forms.CheckBox Ch1_dw2;
        private System.Windows.Forms.CheckBox Ch1_dw3;
        private System.Windows.Forms.CheckBox Ch1_dw4;
        private System.Windows.Forms.CheckBox Ch1_dw5;
        private System.Windows.Forms.TextBox LF1_xj;
        private System.Windows.Forms.TextBox ed_1_dwsv;
        private System.Windows.Forms.Label xj_d_ch1_labelsetl;
        private System.Windows.Forms.Label LF1_xj_labelwarnL;
        private System.Windows.Forms.Label LF1_xj_labelwarnR;
        private System.Windows.Forms.Label RF1_xj_labelwarnL;
        private System.Windows.Forms.TextBox ed_3_dwsv;
        private System.Windows.Forms.TextBox Ch3_dw;
        private System.Windows.Forms.TextBox ed_4_dwsv;
        private System.Windows.Forms.TextBox Ch4_dw;
        private System.Windows.Forms.TextBox ed_5_dwsv;
        private System.Windows.Forms.TextBox Ch5_dw;
        private System.Windows.Forms.Label LF2_xj_labellevel;
        private System.Windows.Forms.CheckBox Ch2_dw1;
        private System.Windows.Forms.CheckBox Ch2_dw2;
        private System.Windows.Forms.CheckBox Ch2_dw3;
        private System.Windows.Forms.CheckBox Ch2_dw4;
        private System.Windows.Forms.CheckBox Ch2_dw5;
        private System.Windows.Forms.TextBox LF2_xj;
        private System.Windows.Forms.TextBox ed_2_dwsv;
        private System.Windows.Forms.Label xj_d_ch2_labelsetl;
        private System.Windows.Forms.Label LF2_xj_labelwarnL;
        private System.Windows.Forms.Label LF2_xj_labelwarnR;
        private System.Windows.Forms.Label RF2_xj_labelwarnR;
        private System.Windows.Forms.TextBox ed_6_dwsv;
        private System.Windows.Forms.TextBox Ch6_dw;
        private System.Windows.Forms.TextBox ed_7_dwsv;
        private System.Windows.Forms.TextBox Ch7_dw;
        private System.Windows.Forms.TextBox ed_8_dwsv;
        private System.Windows.Forms.TextBox Ch8_dw;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label state_zdt;
        private System.Windows.Forms.Label labelresolvecount;
        private System.Windows.Forms.TextBox PB_weight_f;
        private System.Windows.Forms.TextBox PB_weight_b;
        private System.Windows.Forms.TextBox PB_weight_total;
        private System.Windows.Forms.TextBox PB_BrakingRatioF_edit;
        private System.Windows.Forms.TextBox PB_braking_f;
        private System.Windows.Forms.TextBox PB_braking_b;
        private System.Windows.Forms.TextBox PB_braking_total;
        private System.Windows.Forms.TextBox PB_BrakingRatioB_edit;
        private System.Windows.Forms.TextBox Pb_Diff;
        private System.Windows.Forms.Label label_state;
        private System.Windows.Forms.TextBox speed_Wheelmodel;
        private System.Windows.Forms.TextBox speed_TestMode;
        private System.Windows.Forms.Button speed_jbt_but_beign;
        private System.Windows.Forms.Button speed_jbt_but_speedtext;
        private System.Windows.Forms.Label debug_sate;
        private System.Windows.Forms.Label sd_warnber;
        private System.Windows.Forms.Label lableSpeedInstrumentcs;
        private System.Windows.Forms.TextBox xj_zcf;
        private System.Windows.Forms.Label xj_labeljname;
        private System.Windows.Forms.Label xj_labeljname2;
        private System.Windows.Forms.Label xj_hjyjc;
        private System.Windows.Forms.Label mtc_motordw;
        private System.Windows.Forms.Label mtc_lefthydw;
        private System.Windows.Forms.Label mtc_righthydw;
    }
}
