/*
 * Lays out the suspension, standard-reference, process-curve, motorcycle and other-instrument tabs
 * of the main form, and wires their button handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using IniIO;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.Serialization.Formatters.Binary;
using Detection;

namespace SingleMachineInstrument
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each series binds to its chart area and legend by the names "ChartArea1" and "Legend1",
        /// so renaming one requires renaming the other.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea35 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend34 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series191 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series192 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea36 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend35 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series193 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series194 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea37 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend36 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series195 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series196 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series197 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series198 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel8.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel8.Controls.Add(this.checkBox_xj_GetSingleForceData);
            this.panel8.Controls.Add(this.checkBox_xj_GetshishiForceData);
            this.panel8.Controls.Add(this.checkBox_xj_GetSingleGDData);
            this.panel8.Controls.Add(this.button54);
            this.panel8.Controls.Add(this.button55);
            this.panel8.Controls.Add(this.button56);
            this.panel8.Controls.Add(this.button57);
            this.panel8.Controls.Add(this.button58);
            this.panel8.Controls.Add(this.button59);
            this.panel8.Controls.Add(this.button60);
            this.panel8.Controls.Add(this.button61);
            this.panel8.Location = new System.Drawing.Point(823, 419);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(489, 106);
            this.panel8.TabIndex = 154;
            // 
            // checkBox_xj_GetSingleForceData
            // 
            this.checkBox_xj_GetSingleForceData.AutoSize = true;
            this.checkBox_xj_GetSingleForceData.Location = new System.Drawing.Point(6, 8);
            this.checkBox_xj_GetSingleForceData.Name = "checkBox_xj_GetSingleForceData";
            this.checkBox_xj_GetSingleForceData.Size = new System.Drawing.Size(123, 20);
            this.checkBox_xj_GetSingleForceData.TabIndex = 143;
            this.checkBox_xj_GetSingleForceData.Text = "获取单次数据";
            this.toolTip1.SetToolTip(this.checkBox_xj_GetSingleForceData, "记录共振后的衰减数据");
            this.checkBox_xj_GetSingleForceData.UseVisualStyleBackColor = true;
            // 
            // checkBox_xj_GetshishiForceData
            // 
            this.checkBox_xj_GetshishiForceData.AutoSize = true;
            this.checkBox_xj_GetshishiForceData.Location = new System.Drawing.Point(300, 8);
            this.checkBox_xj_GetshishiForceData.Name = "checkBox_xj_GetshishiForceData";
            this.checkBox_xj_GetshishiForceData.Size = new System.Drawing.Size(187, 20);
            this.checkBox_xj_GetshishiForceData.TabIndex = 144;
            this.checkBox_xj_GetshishiForceData.Text = "开始连续获取实时数据";
            this.toolTip1.SetToolTip(this.checkBox_xj_GetshishiForceData, "记录共振后的衰减数据");
            this.checkBox_xj_GetshishiForceData.UseVisualStyleBackColor = true;
            // 
            // checkBox_xj_GetSingleGDData
            // 
            this.checkBox_xj_GetSingleGDData.AutoSize = true;
            this.checkBox_xj_GetSingleGDData.Location = new System.Drawing.Point(137, 8);
            this.checkBox_xj_GetSingleGDData.Name = "checkBox_xj_GetSingleGDData";
            this.checkBox_xj_GetSingleGDData.Size = new System.Drawing.Size(155, 20);
            this.checkBox_xj_GetSingleGDData.TabIndex = 145;
            this.checkBox_xj_GetSingleGDData.Text = "获取单次光电状态";
            this.toolTip1.SetToolTip(this.checkBox_xj_GetSingleGDData, "记录共振后的衰减数据");
            this.checkBox_xj_GetSingleGDData.UseVisualStyleBackColor = true;
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(28, 34);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(95, 29);
            this.button54.TabIndex = 146;
            this.button54.Text = "开左电机";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(138, 34);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(95, 29);
            this.button55.TabIndex = 147;
            this.button55.Text = "开右电机";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(248, 34);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(95, 29);
            this.button56.TabIndex = 148;
            this.button56.Text = "停止电机";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(28, 69);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(95, 29);
            this.button57.TabIndex = 149;
            this.button57.Text = "开始测试";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(138, 69);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(95, 29);
            this.button58.TabIndex = 150;
            this.button58.Text = "停止测试";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(248, 69);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(95, 29);
            this.button59.TabIndex = 151;
            this.button59.Text = "读取测量结果";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(358, 34);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(95, 29);
            this.button60.TabIndex = 152;
            this.button60.Text = "清零";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(358, 69);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(95, 29);
            this.button61.TabIndex = 153;
            this.button61.Text = "清除按键";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel5.LinkColor = System.Drawing.Color.Black;
            this.linkLabel5.Location = new System.Drawing.Point(832, 289);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(120, 21);
            this.linkLabel5.TabIndex = 142;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "合格标准：";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Black;
            this.linkLabel4.Location = new System.Drawing.Point(832, 31);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(120, 21);
            this.linkLabel4.TabIndex = 141;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "测试结果：";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(1109, 339);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(160, 16);
            this.label206.TabIndex = 135;
            this.label206.Text = "同轴吸收率之差≦15%";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(943, 339);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(128, 16);
            this.label207.TabIndex = 134;
            this.label207.Text = "轮荷吸收率≧40%";
            // 
            // textBox_XJ_RXSB
            // 
            this.textBox_XJ_RXSB.BackColor = System.Drawing.Color.CornflowerBlue;
            this.textBox_XJ_RXSB.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_XJ_RXSB.ForeColor = System.Drawing.Color.Red;
            this.textBox_XJ_RXSB.Location = new System.Drawing.Point(967, 168);
            this.textBox_XJ_RXSB.Name = "textBox_XJ_RXSB";
            this.textBox_XJ_RXSB.ReadOnly = true;
            this.textBox_XJ_RXSB.Size = new System.Drawing.Size(120, 41);
            this.textBox_XJ_RXSB.TabIndex = 132;
            this.textBox_XJ_RXSB.Text = "--";
            this.textBox_XJ_RXSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_XJ_LXSB
            // 
            this.textBox_XJ_LXSB.BackColor = System.Drawing.Color.CornflowerBlue;
            this.textBox_XJ_LXSB.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_XJ_LXSB.ForeColor = System.Drawing.Color.Red;
            this.textBox_XJ_LXSB.Location = new System.Drawing.Point(967, 111);
            this.textBox_XJ_LXSB.Name = "textBox_XJ_LXSB";
            this.textBox_XJ_LXSB.ReadOnly = true;
            this.textBox_XJ_LXSB.Size = new System.Drawing.Size(120, 41);
            this.textBox_XJ_LXSB.TabIndex = 131;
            this.textBox_XJ_LXSB.Text = "--";
            this.textBox_XJ_LXSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_XJ_RLZ
            // 
            this.textBox_XJ_RLZ.BackColor = System.Drawing.Color.CornflowerBlue;
            this.textBox_XJ_RLZ.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_XJ_RLZ.Location = new System.Drawing.Point(1172, 168);
            this.textBox_XJ_RLZ.Name = "textBox_XJ_RLZ";
            this.textBox_XJ_RLZ.ReadOnly = true;
            this.textBox_XJ_RLZ.Size = new System.Drawing.Size(120, 41);
            this.textBox_XJ_RLZ.TabIndex = 130;
            this.textBox_XJ_RLZ.Text = "---";
            this.textBox_XJ_RLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_XJ_LLZ
            // 
            this.textBox_XJ_LLZ.BackColor = System.Drawing.Color.CornflowerBlue;
            this.textBox_XJ_LLZ.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_XJ_LLZ.Location = new System.Drawing.Point(1172, 111);
            this.textBox_XJ_LLZ.Name = "textBox_XJ_LLZ";
            this.textBox_XJ_LLZ.ReadOnly = true;
            this.textBox_XJ_LLZ.Size = new System.Drawing.Size(120, 41);
            this.textBox_XJ_LLZ.TabIndex = 129;
            this.textBox_XJ_LLZ.Text = "---";
            this.textBox_XJ_LLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label209.Location = new System.Drawing.Point(964, 67);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(118, 24);
            this.label209.TabIndex = 128;
            this.label209.Text = "吸收率(%)";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label210.Location = new System.Drawing.Point(1173, 67);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(106, 24);
            this.label210.TabIndex = 127;
            this.label210.Text = "轮重(kg)";
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("宋体", 20F);
            this.label211.Location = new System.Drawing.Point(882, 175);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(66, 27);
            this.label211.TabIndex = 126;
            this.label211.Text = "右轮";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("宋体", 20F);
            this.label212.Location = new System.Drawing.Point(882, 118);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(66, 27);
            this.label212.TabIndex = 125;
            this.label212.Text = "左轮";
            // 
            // label188
            // 
            this.label188.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label188.AutoSize = true;
            this.label188.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label188.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label188.Location = new System.Drawing.Point(706, 493);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(97, 20);
            this.label188.TabIndex = 124;
            this.label188.Text = "label188";
            // 
            // chart1
            // 
            this.chart1.AllowDrop = true;
            this.chart1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            chartArea35.AxisX.Interval = 20D;
            chartArea35.AxisX.Maximum = 400D;
            chartArea35.AxisX.Minimum = 0D;
            chartArea35.AxisY.Interval = 50D;
            chartArea35.AxisY.Maximum = 780D;
            chartArea35.AxisY.Minimum = 0D;
            chartArea35.BackColor = System.Drawing.SystemColors.ActiveCaption;
            chartArea35.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea35);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Left;
            legend34.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            legend34.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            legend34.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend34.Name = "Legend1";
            legend34.TitleBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.chart1.Legends.Add(legend34);
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            series191.ChartArea = "ChartArea1";
            series191.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series191.Color = System.Drawing.Color.Red;
            series191.LabelBackColor = System.Drawing.SystemColors.ActiveCaption;
            series191.LabelBorderColor = System.Drawing.SystemColors.ActiveCaption;
            series191.Legend = "Legend1";
            series191.Name = "左板";
            series192.ChartArea = "ChartArea1";
            series192.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series192.Color = System.Drawing.Color.Yellow;
            series192.LabelBackColor = System.Drawing.SystemColors.ActiveCaption;
            series192.Legend = "Legend1";
            series192.Name = "右板";
            this.chart1.Series.Add(series191);
            this.chart1.Series.Add(series192);
            this.chart1.Size = new System.Drawing.Size(820, 509);
            this.chart1.TabIndex = 119;
            this.chart1.Text = "chart1";
            this.toolTip1.SetToolTip(this.chart1, "绘制实时模式下的轮重曲线。");
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.label213);
            this.tabPage18.Controls.Add(this.label214);
            this.tabPage18.Controls.Add(this.label215);
            this.tabPage18.Controls.Add(this.label216);
            this.tabPage18.Location = new System.Drawing.Point(4, 26);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(1314, 519);
            this.tabPage18.TabIndex = 2;
            this.tabPage18.Text = "标准依据";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label213.ForeColor = System.Drawing.Color.Red;
            this.label213.Location = new System.Drawing.Point(8, 280);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(433, 16);
            this.label213.TabIndex = 3;
            this.label213.Text = "注：衰减振动曲线的纵坐标为动态轮荷，横坐标为时间。";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("宋体", 12F);
            this.label214.Location = new System.Drawing.Point(8, 159);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(0, 16);
            this.label214.TabIndex = 2;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("宋体", 12F);
            this.label215.Location = new System.Drawing.Point(8, 66);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(1200, 32);
            this.label215.TabIndex = 1;
            this.label215.Text = "5.2.6 悬架特性\r\n        设计车速不小于100km/h，轴质量不大于1500kg的载客汽车，其轮胎在激励振动条件下测得的悬架吸收率应不小于40%，同轴左、右悬架吸收率之差不得大于15%。";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.label216.Location = new System.Drawing.Point(306, 24);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(767, 27);
            this.label216.TabIndex = 0;
            this.label216.Text = "引用：道路运输车辆综合性能要求和检验方法-GB18565-2016";
            this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.button52);
            this.tabPage19.Controls.Add(this.button53);
            this.tabPage19.Controls.Add(this.label218);
            this.tabPage19.Controls.Add(this.chart2);
            this.tabPage19.Location = new System.Drawing.Point(4, 26);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(1314, 519);
            this.tabPage19.TabIndex = 3;
            this.tabPage19.Text = "过程曲线";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(332, 480);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(104, 23);
            this.button52.TabIndex = 3;
            this.button52.Text = "加载文件";
            this.button52.UseVisualStyleBackColor = true;
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(170, 480);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(129, 23);
            this.button53.TabIndex = 2;
            this.button53.Text = "选择路径";
            this.button53.UseVisualStyleBackColor = true;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("宋体", 20F);
            this.label218.Location = new System.Drawing.Point(829, 471);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(0, 27);
            this.label218.TabIndex = 1;
            // 
            // chart2
            // 
            this.chart2.AllowDrop = true;
            chartArea36.AxisX.Title = "字节数（Byte）";
            chartArea36.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea36.AxisY.Minimum = 150D;
            chartArea36.AxisY.Title = "动态轮荷（DaN）";
            chartArea36.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea36);
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            legend35.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend35.Name = "Legend1";
            this.chart2.Legends.Add(legend35);
            this.chart2.Location = new System.Drawing.Point(3, 3);
            this.chart2.Name = "chart2";
            series193.ChartArea = "ChartArea1";
            series193.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series193.Legend = "Legend1";
            series193.Name = "左";
            series194.ChartArea = "ChartArea1";
            series194.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series194.Legend = "Legend1";
            series194.Name = "右";
            this.chart2.Series.Add(series193);
            this.chart2.Series.Add(series194);
            this.chart2.Size = new System.Drawing.Size(1308, 513);
            this.chart2.TabIndex = 0;
            this.chart2.Text = "chart2";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.SeaGreen;
            this.tabPage8.Controls.Add(this.chart_mtc_RealTIme);
            this.tabPage8.Controls.Add(this.textBox_mtc_ROW2);
            this.tabPage8.Controls.Add(this.textBox_mtc_ROW1);
            this.tabPage8.Controls.Add(this.panel14);
            this.tabPage8.Controls.Add(this.toolStrip4);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1342, 587);
            this.tabPage8.TabIndex = 9;
            this.tabPage8.Text = "摩托车";
            // 
            // chart_mtc_RealTIme
            // 
            this.chart_mtc_RealTIme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_mtc_RealTIme.BackColor = System.Drawing.Color.Gray;
            this.chart_mtc_RealTIme.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart_mtc_RealTIme.BackSecondaryColor = System.Drawing.Color.White;
            this.chart_mtc_RealTIme.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea37.AxisX.Interval = 5D;
            chartArea37.AxisX.Maximum = 100D;
            chartArea37.AxisY.Interval = 30D;
            chartArea37.AxisY.Maximum = 360D;
            chartArea37.AxisY.Title = "DaN/kg";
            chartArea37.Name = "ChartArea1";
            this.chart_mtc_RealTIme.ChartAreas.Add(chartArea37);
            legend36.BackColor = System.Drawing.Color.White;
            legend36.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            legend36.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend36.Name = "Legend1";
            this.chart_mtc_RealTIme.Legends.Add(legend36);
            this.chart_mtc_RealTIme.Location = new System.Drawing.Point(689, 204);
            this.chart_mtc_RealTIme.Name = "chart_mtc_RealTIme";
            series195.ChartArea = "ChartArea1";
            series195.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series195.Legend = "Legend1";
            series195.Name = "左制动";
            series196.ChartArea = "ChartArea1";
            series196.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series196.Legend = "Legend1";
            series196.Name = "右制动";
            series197.ChartArea = "ChartArea1";
            series197.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series197.Legend = "Legend1";
            series197.Name = "左轮重";
            series198.ChartArea = "ChartArea1";
            series198.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series198.Legend = "Legend1";
            series198.Name = "右轮重";
            this.chart_mtc_RealTIme.Series.Add(series195);
            this.chart_mtc_RealTIme.Series.Add(series196);
            this.chart_mtc_RealTIme.Series.Add(series197);
            this.chart_mtc_RealTIme.Series.Add(series198);
            this.chart_mtc_RealTIme.Size = new System.Drawing.Size(650, 351);
            this.chart_mtc_RealTIme.TabIndex = 9;
            this.chart_mtc_RealTIme.Text = "chart3";
            // 
            // textBox_mtc_ROW2
            // 
            this.textBox_mtc_ROW2.BackColor = System.Drawing.Color.Teal;
            this.textBox_mtc_ROW2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_mtc_ROW2.Font = new System.Drawing.Font("幼圆", 70F);
            this.textBox_mtc_ROW2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.textBox_mtc_ROW2.Location = new System.Drawing.Point(3, 103);
            this.textBox_mtc_ROW2.Multiline = true;
            this.textBox_mtc_ROW2.Name = "textBox_mtc_ROW2";
            this.textBox_mtc_ROW2.ReadOnly = true;
            this.textBox_mtc_ROW2.Size = new System.Drawing.Size(1336, 100);
            this.textBox_mtc_ROW2.TabIndex = 3;
            this.textBox_mtc_ROW2.Text = "小心驾驶安全第一";
            this.textBox_mtc_ROW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_ROW1
            // 
            this.textBox_mtc_ROW1.BackColor = System.Drawing.Color.Teal;
            this.textBox_mtc_ROW1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_mtc_ROW1.Font = new System.Drawing.Font("幼圆", 70F);
            this.textBox_mtc_ROW1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.textBox_mtc_ROW1.Location = new System.Drawing.Point(3, 3);
            this.textBox_mtc_ROW1.Multiline = true;
            this.textBox_mtc_ROW1.Name = "textBox_mtc_ROW1";
            this.textBox_mtc_ROW1.ReadOnly = true;
            this.textBox_mtc_ROW1.Size = new System.Drawing.Size(1336, 100);
            this.textBox_mtc_ROW1.TabIndex = 2;
            this.textBox_mtc_ROW1.Text = "摩托车性能检验台";
            this.textBox_mtc_ROW1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkBox_mtc_lz);
            this.panel14.Controls.Add(this.button68);
            this.panel14.Controls.Add(this.textBox_mtc_gd8);
            this.panel14.Controls.Add(this.groupBox54);
            this.panel14.Controls.Add(this.button66);
            this.panel14.Controls.Add(this.textBox_mtc_gd7);
            this.panel14.Controls.Add(this.button65);
            this.panel14.Controls.Add(this.checkBox_mtc_gd);
            this.panel14.Controls.Add(this.button64);
            this.panel14.Controls.Add(this.label230);
            this.panel14.Controls.Add(this.textBox_mtc_gd6);
            this.panel14.Controls.Add(this.textBox_mtc_gd5);
            this.panel14.Controls.Add(this.textBox_mtc_gd4);
            this.panel14.Controls.Add(this.textBox_mtc_gd3);
            this.panel14.Controls.Add(this.textBox_mtc_gd2);
            this.panel14.Controls.Add(this.textBox_mtc_gd1);
            this.panel14.Controls.Add(this.label231);
            this.panel14.Controls.Add(this.label232);
            this.panel14.Controls.Add(this.textBox_mtc_leftlz);
            this.panel14.Controls.Add(this.label233);
            this.panel14.Controls.Add(this.label234);
            this.panel14.Controls.Add(this.textBox_mtc_leftbrake);
            this.panel14.Controls.Add(this.textBox_mtc_rightbrake);
            this.panel14.Controls.Add(this.textBox_mtc_rightLz);
            this.panel14.Location = new System.Drawing.Point(3, 203);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(680, 350);
            this.panel14.TabIndex = 1;
            // 
            // checkBox_mtc_lz
            // 
            this.checkBox_mtc_lz.AutoSize = true;
            this.checkBox_mtc_lz.ForeColor = System.Drawing.Color.Black;
            this.checkBox_mtc_lz.Location = new System.Drawing.Point(499, 165);
            this.checkBox_mtc_lz.Name = "checkBox_mtc_lz";
            this.checkBox_mtc_lz.Size = new System.Drawing.Size(123, 20);
            this.checkBox_mtc_lz.TabIndex = 199;
            this.checkBox_mtc_lz.Text = "自动获取轮重";
            this.toolTip1.SetToolTip(this.checkBox_mtc_lz, "问答模式：获取速度和光电状态");
            this.checkBox_mtc_lz.UseVisualStyleBackColor = true;
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(489, 285);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(160, 30);
            this.button68.TabIndex = 8;
            this.button68.Text = "LED屏连接测试";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // textBox_mtc_gd8
            // 
            this.textBox_mtc_gd8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd8.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd8.Location = new System.Drawing.Point(420, 139);
            this.textBox_mtc_gd8.Name = "textBox_mtc_gd8";
            this.textBox_mtc_gd8.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd8.TabIndex = 198;
            this.textBox_mtc_gd8.Text = "8";
            this.textBox_mtc_gd8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.TextBox_mtc_Device_type);
            this.groupBox54.Controls.Add(this.label237);
            this.groupBox54.Controls.Add(this.TextBox_mtc_Vehicle_type);
            this.groupBox54.Controls.Add(this.label236);
            this.groupBox54.Controls.Add(this.button67);
            this.groupBox54.Controls.Add(this.TextBox_mtc_Vehicle_hp);
            this.groupBox54.Controls.Add(this.label235);
            this.groupBox54.Location = new System.Drawing.Point(5, 189);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(478, 161);
            this.groupBox54.TabIndex = 7;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "车辆信息";
            // 
            // TextBox_mtc_Device_type
            // 
            this.TextBox_mtc_Device_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextBox_mtc_Device_type.Font = new System.Drawing.Font("宋体", 20F);
            this.TextBox_mtc_Device_type.FormattingEnabled = true;
            this.TextBox_mtc_Device_type.Items.AddRange(new object[] {"滚筒制动",
            "平板制动"});
            this.TextBox_mtc_Device_type.Location = new System.Drawing.Point(157, 110);
            this.TextBox_mtc_Device_type.Name = "TextBox_mtc_Device_type";
            this.TextBox_mtc_Device_type.Size = new System.Drawing.Size(186, 35);
            this.TextBox_mtc_Device_type.TabIndex = 204;
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("宋体", 20F);
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(8, 112);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(120, 27);
            this.label237.TabIndex = 203;
            this.label237.Text = "设备类型";
            // 
            // TextBox_mtc_Vehicle_type
            // 
            this.TextBox_mtc_Vehicle_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextBox_mtc_Vehicle_type.Font = new System.Drawing.Font("宋体", 20F);
            this.TextBox_mtc_Vehicle_type.FormattingEnabled = true;
            this.TextBox_mtc_Vehicle_type.Items.AddRange(new object[] {"两轮摩托",
            "三轮摩托"});
            this.TextBox_mtc_Vehicle_type.Location = new System.Drawing.Point(157, 69);
            this.TextBox_mtc_Vehicle_type.Name = "TextBox_mtc_Vehicle_type";
            this.TextBox_mtc_Vehicle_type.Size = new System.Drawing.Size(186, 35);
            this.TextBox_mtc_Vehicle_type.TabIndex = 202;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("宋体", 20F);
            this.label236.ForeColor = System.Drawing.Color.Black;
            this.label236.Location = new System.Drawing.Point(8, 70);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(120, 27);
            this.label236.TabIndex = 201;
            this.label236.Text = "车辆类型";
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(355, 25);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(112, 120);
            this.button67.TabIndex = 8;
            this.button67.Text = "开始测量";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // TextBox_mtc_Vehicle_hp
            // 
            this.TextBox_mtc_Vehicle_hp.Font = new System.Drawing.Font("宋体", 20F);
            this.TextBox_mtc_Vehicle_hp.Location = new System.Drawing.Point(157, 25);
            this.TextBox_mtc_Vehicle_hp.Name = "TextBox_mtc_Vehicle_hp";
            this.TextBox_mtc_Vehicle_hp.Size = new System.Drawing.Size(186, 38);
            this.TextBox_mtc_Vehicle_hp.TabIndex = 200;
            this.TextBox_mtc_Vehicle_hp.Text = "川ATEST01";
            this.TextBox_mtc_Vehicle_hp.WaterMarkText = "";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("宋体", 20F);
            this.label235.ForeColor = System.Drawing.Color.Black;
            this.label235.Location = new System.Drawing.Point(8, 28);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(120, 27);
            this.label235.TabIndex = 199;
            this.label235.Text = "车辆号牌";
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(489, 195);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(160, 30);
            this.button66.TabIndex = 6;
            this.button66.Text = "开始单边制动测试";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // textBox_mtc_gd7
            // 
            this.textBox_mtc_gd7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd7.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd7.Location = new System.Drawing.Point(382, 139);
            this.textBox_mtc_gd7.Name = "textBox_mtc_gd7";
            this.textBox_mtc_gd7.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd7.TabIndex = 197;
            this.textBox_mtc_gd7.Text = "7";
            this.textBox_mtc_gd7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(489, 225);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(160, 30);
            this.button65.TabIndex = 5;
            this.button65.Text = "开始双边制动测试";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // checkBox_mtc_gd
            // 
            this.checkBox_mtc_gd.AutoSize = true;
            this.checkBox_mtc_gd.ForeColor = System.Drawing.Color.Black;
            this.checkBox_mtc_gd.Location = new System.Drawing.Point(499, 139);
            this.checkBox_mtc_gd.Name = "checkBox_mtc_gd";
            this.checkBox_mtc_gd.Size = new System.Drawing.Size(123, 20);
            this.checkBox_mtc_gd.TabIndex = 196;
            this.checkBox_mtc_gd.Text = "自动获取光电";
            this.toolTip1.SetToolTip(this.checkBox_mtc_gd, "问答模式：获取速度和光电状态");
            this.checkBox_mtc_gd.UseVisualStyleBackColor = true;
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(489, 255);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(160, 30);
            this.button64.TabIndex = 4;
            this.button64.Text = "读取检测结果";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click_1);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label230.ForeColor = System.Drawing.Color.Black;
            this.label230.Location = new System.Drawing.Point(10, 142);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(143, 33);
            this.label230.TabIndex = 195;
            this.label230.Text = "光电状态";
            // 
            // textBox_mtc_gd6
            // 
            this.textBox_mtc_gd6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd6.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd6.Location = new System.Drawing.Point(344, 139);
            this.textBox_mtc_gd6.Name = "textBox_mtc_gd6";
            this.textBox_mtc_gd6.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd6.TabIndex = 194;
            this.textBox_mtc_gd6.Text = "6";
            this.textBox_mtc_gd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_gd5
            // 
            this.textBox_mtc_gd5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd5.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd5.Location = new System.Drawing.Point(306, 139);
            this.textBox_mtc_gd5.Name = "textBox_mtc_gd5";
            this.textBox_mtc_gd5.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd5.TabIndex = 193;
            this.textBox_mtc_gd5.Text = "5";
            this.textBox_mtc_gd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_gd4
            // 
            this.textBox_mtc_gd4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd4.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd4.Location = new System.Drawing.Point(268, 139);
            this.textBox_mtc_gd4.Name = "textBox_mtc_gd4";
            this.textBox_mtc_gd4.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd4.TabIndex = 192;
            this.textBox_mtc_gd4.Text = "4";
            this.textBox_mtc_gd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_gd3
            // 
            this.textBox_mtc_gd3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd3.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd3.Location = new System.Drawing.Point(230, 139);
            this.textBox_mtc_gd3.Name = "textBox_mtc_gd3";
            this.textBox_mtc_gd3.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd3.TabIndex = 191;
            this.textBox_mtc_gd3.Text = "3";
            this.textBox_mtc_gd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_gd2
            // 
            this.textBox_mtc_gd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd2.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd2.Location = new System.Drawing.Point(192, 139);
            this.textBox_mtc_gd2.Name = "textBox_mtc_gd2";
            this.textBox_mtc_gd2.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd2.TabIndex = 190;
            this.textBox_mtc_gd2.Text = "2";
            this.textBox_mtc_gd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_gd1
            // 
            this.textBox_mtc_gd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_mtc_gd1.Font = new System.Drawing.Font("宋体", 24F);
            this.textBox_mtc_gd1.Location = new System.Drawing.Point(154, 139);
            this.textBox_mtc_gd1.Name = "textBox_mtc_gd1";
            this.textBox_mtc_gd1.Size = new System.Drawing.Size(36, 44);
            this.textBox_mtc_gd1.TabIndex = 189;
            this.textBox_mtc_gd1.Text = "1";
            this.textBox_mtc_gd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("宋体", 28F);
            this.label231.ForeColor = System.Drawing.Color.Yellow;
            this.label231.Location = new System.Drawing.Point(10, 89);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(207, 38);
            this.label231.TabIndex = 183;
            this.label231.Text = "左轮重(kg)";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("宋体", 28F);
            this.label232.ForeColor = System.Drawing.Color.Yellow;
            this.label232.Location = new System.Drawing.Point(343, 31);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(226, 38);
            this.label232.TabIndex = 176;
            this.label232.Text = "右制动(DaN)";
            // 
            // textBox_mtc_leftlz
            // 
            this.textBox_mtc_leftlz.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBox_mtc_leftlz.Font = new System.Drawing.Font("宋体", 28F);
            this.textBox_mtc_leftlz.ForeColor = System.Drawing.Color.Lime;
            this.textBox_mtc_leftlz.Location = new System.Drawing.Point(235, 83);
            this.textBox_mtc_leftlz.Name = "textBox_mtc_leftlz";
            this.textBox_mtc_leftlz.Size = new System.Drawing.Size(103, 50);
            this.textBox_mtc_leftlz.TabIndex = 182;
            this.textBox_mtc_leftlz.Text = "00000";
            this.textBox_mtc_leftlz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("宋体", 28F);
            this.label233.ForeColor = System.Drawing.Color.Yellow;
            this.label233.Location = new System.Drawing.Point(343, 89);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(207, 38);
            this.label233.TabIndex = 180;
            this.label233.Text = "右轮重(kg)";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("宋体", 28F);
            this.label234.ForeColor = System.Drawing.Color.Yellow;
            this.label234.Location = new System.Drawing.Point(10, 31);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(226, 38);
            this.label234.TabIndex = 179;
            this.label234.Text = "左制动(DaN)";
            // 
            // textBox_mtc_leftbrake
            // 
            this.textBox_mtc_leftbrake.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBox_mtc_leftbrake.Font = new System.Drawing.Font("宋体", 28F);
            this.textBox_mtc_leftbrake.ForeColor = System.Drawing.Color.Lime;
            this.textBox_mtc_leftbrake.Location = new System.Drawing.Point(236, 25);
            this.textBox_mtc_leftbrake.Name = "textBox_mtc_leftbrake";
            this.textBox_mtc_leftbrake.Size = new System.Drawing.Size(103, 50);
            this.textBox_mtc_leftbrake.TabIndex = 178;
            this.textBox_mtc_leftbrake.Text = "00000";
            this.textBox_mtc_leftbrake.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_rightbrake
            // 
            this.textBox_mtc_rightbrake.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBox_mtc_rightbrake.Font = new System.Drawing.Font("宋体", 28F);
            this.textBox_mtc_rightbrake.ForeColor = System.Drawing.Color.Lime;
            this.textBox_mtc_rightbrake.Location = new System.Drawing.Point(569, 25);
            this.textBox_mtc_rightbrake.Name = "textBox_mtc_rightbrake";
            this.textBox_mtc_rightbrake.Size = new System.Drawing.Size(103, 50);
            this.textBox_mtc_rightbrake.TabIndex = 177;
            this.textBox_mtc_rightbrake.Text = "00000";
            this.textBox_mtc_rightbrake.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_mtc_rightLz
            // 
            this.textBox_mtc_rightLz.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBox_mtc_rightLz.Font = new System.Drawing.Font("宋体", 28F);
            this.textBox_mtc_rightLz.ForeColor = System.Drawing.Color.Lime;
            this.textBox_mtc_rightLz.Location = new System.Drawing.Point(569, 83);
            this.textBox_mtc_rightLz.Name = "textBox_mtc_rightLz";
            this.textBox_mtc_rightLz.Size = new System.Drawing.Size(103, 50);
            this.textBox_mtc_rightLz.TabIndex = 181;
            this.textBox_mtc_rightLz.Text = "00000";
            this.textBox_mtc_rightLz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton33,
            this.toolStripButton34,
            this.toolStripButton35,
            this.toolStripButton36,
            this.toolStripButton37,
            this.toolStripButton38,
            this.toolStripButton39,
            this.toolStripButton40,
            this.toolStripSeparator2,
            this.toolStripButton41,
            this.toolStripButton43,
            this.toolStripButton44});
            this.toolStrip4.Location = new System.Drawing.Point(3, 556);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(1336, 28);
            this.toolStrip4.TabIndex = 0;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
            this.toolStripButton33.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Size = new System.Drawing.Size(62, 25);
            this.toolStripButton33.Text = "举升升";
            this.toolStripButton33.Click += new System.EventHandler(this.toolStripButton33_Click);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Size = new System.Drawing.Size(62, 25);
            this.toolStripButton34.Text = "举升降";
            this.toolStripButton34.Click += new System.EventHandler(this.toolStripButton34_Click);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
            this.toolStripButton35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Size = new System.Drawing.Size(94, 25);
            this.toolStripButton35.Text = "前夹持夹紧";
            this.toolStripButton35.Click += new System.EventHandler(this.toolStripButton35_Click);
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
            this.toolStripButton36.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Size = new System.Drawing.Size(94, 25);
            this.toolStripButton36.Text = "后夹持夹紧";
            this.toolStripButton36.Click += new System.EventHandler(this.toolStripButton36_Click);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
            this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(110, 25);
            this.toolStripButton37.Text = "启动左右电机";
            this.toolStripButton37.Click += new System.EventHandler(this.toolStripButton37_Click);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton38.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton38.Image")));
            this.toolStripButton38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(104, 25);
            this.toolStripButton38.Text = "停测试(电机)";
            this.toolStripButton38.Click += new System.EventHandler(this.toolStripButton38_Click);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton39.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton39.Image")));
            this.toolStripButton39.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Size = new System.Drawing.Size(94, 25);
            this.toolStripButton39.Text = "启动左电机";
            this.toolStripButton39.Click += new System.EventHandler(this.toolStripButton39_Click);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton40.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton40.Image")));
            this.toolStripButton40.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Size = new System.Drawing.Size(94, 25);
            this.toolStripButton40.Text = "启动右电机";
            this.toolStripButton40.Click += new System.EventHandler(this.toolStripButton40_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton41.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton41.Image")));
            this.toolStripButton41.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Size = new System.Drawing.Size(46, 25);
            this.toolStripButton41.Text = "清零";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // toolStripButton43
            // 
            this.toolStripButton43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton43.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton43.Image")));
            this.toolStripButton43.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton43.Name = "toolStripButton43";
            this.toolStripButton43.Size = new System.Drawing.Size(142, 25);
            this.toolStripButton43.Text = "开始发送实时数据";
            this.toolStripButton43.Click += new System.EventHandler(this.toolStripButton43_Click);
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton44.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton44.Image")));
            this.toolStripButton44.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.Size = new System.Drawing.Size(142, 25);
            this.toolStripButton44.Text = "停止发送实时数据";
            this.toolStripButton44.Click += new System.EventHandler(this.toolStripButton44_Click);
            // 
            // 其他电子产品
            // 
            this.其他电子产品.BackColor = System.Drawing.Color.SeaGreen;
            this.其他电子产品.Controls.Add(this.linkLabel6);
            this.其他电子产品.Controls.Add(this.button62);
            this.其他电子产品.Controls.Add(this.comboBox5);
            this.其他电子产品.Controls.Add(this.label198);
            this.其他电子产品.Controls.Add(this.tabControl_OhterMeter);
            this.其他电子产品.Location = new System.Drawing.Point(4, 26);
            this.其他电子产品.Name = "其他电子产品";
            this.其他电子产品.Padding = new System.Windows.Forms.Padding(3);
            this.其他电子产品.Size = new System.Drawing.Size(1342, 587);
            this.其他电子产品.TabIndex = 8;
            this.其他电子产品.Text = "其他电子产品";
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("宋体", 12F);
            this.linkLabel6.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabel6.Location = new System.Drawing.Point(393, 7);
            this.linkLabel6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(80, 16);
            this.linkLabel6.TabIndex = 21;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "测试项目:";
            // 
            // button62
            // 
            this.button62.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button62.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button62.Font = new System.Drawing.Font("宋体", 12F);
            this.button62.Location = new System.Drawing.Point(878, 3);
            this.button62.Margin = new System.Windows.Forms.Padding(5);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(70, 25);
            this.button62.TabIndex = 20;
            this.button62.Text = "确定";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "气象站",
            "外廓采集卡",
            "光幕测试<用于外廓尺寸>",
            "小数字节转换",
            "变频器",
            "采集卡16.0",
            "测试",
            "MCU14X"});
            this.comboBox5.Location = new System.Drawing.Point(483, 3);
            this.comboBox5.Margin = new System.Windows.Forms.Padding(5);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(385, 24);
            this.comboBox5.TabIndex = 19;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(917, 569);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(0, 16);
            this.label198.TabIndex = 18;
            // 
            // tabControl_OhterMeter
            // 
            this.tabControl_OhterMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_OhterMeter.ContextMenuStrip = this.contextMenuStrip2;
            this.tabControl_OhterMeter.Font = new System.Drawing.Font("宋体", 9F);
            this.tabControl_OhterMeter.Location = new System.Drawing.Point(0, 29);
            this.tabControl_OhterMeter.Name = "tabControl_OhterMeter";
            this.tabControl_OhterMeter.SelectedIndex = 0;
            this.tabControl_OhterMeter.Size = new System.Drawing.Size(1340, 557);
            this.tabControl_OhterMeter.TabIndex = 14;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 26);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 200;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(321, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 28);
            this.button1.TabIndex = 9;
            this.button1.Text = "打开";
            this.toolTip1.SetToolTip(this.button1, "请根据开机后单机仪表LED提示波特率选择");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox_BuadRate
            // 
            this.comboBox_BuadRate.FormattingEnabled = true;
            this.comboBox_BuadRate.Items.AddRange(new object[] {
            "1200,N,8,1",
            "9600,N,8,1",
            "19200,N,8,1",
            "38400,N,8,1",
            "57600,N,8,1",
            "115200,N,8,1"});
            this.comboBox_BuadRate.Location = new System.Drawing.Point(194, 48);
        }
    }
}
