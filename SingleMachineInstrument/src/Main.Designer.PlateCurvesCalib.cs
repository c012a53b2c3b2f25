/*
 * Sets layout, charts and click handlers for the brake, curve and acquisition-card controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {


        #region 商检新增控件
        /// <summary>
        /// Only sets properties, so every control field must already exist before this runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series41 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series42 = new System.Windows.Forms.DataVisualization.Charting.Series();
            //
            // textBox_pb_lfbrake
            //
            this.textBox_PB_LFbrake.Text = "65536";
            this.textBox_PB_LFbrake.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_pb_leftBbrake
            // 
            this.textBox_PB_LBbrake.BackColor = System.Drawing.Color.Black;
            this.textBox_PB_LBbrake.Font = new System.Drawing.Font("宋体", 30F);
            this.textBox_PB_LBbrake.ForeColor = System.Drawing.Color.Lime;
            this.textBox_PB_LBbrake.Location = new System.Drawing.Point(85, 84);
            this.textBox_PB_LBbrake.Multiline = true;
            this.textBox_PB_LBbrake.Name = "textBox_PB_LBbrake";
            this.textBox_PB_LBbrake.ReadOnly = true;
            this.textBox_PB_LBbrake.Size = new System.Drawing.Size(130, 50);
            this.textBox_PB_LBbrake.TabIndex = 15;
            this.textBox_PB_LBbrake.Text = "---";
            this.textBox_PB_LBbrake.TextAlign = HorizontalAlignment.Center;

            // 
            // textBox_pb_RFbrake
            // 
            this.textBox_PB_RFbrake.BackColor = System.Drawing.Color.Black;
            this.textBox_PB_RFbrake.Font = new System.Drawing.Font("宋体", 30F);
            this.textBox_PB_RFbrake.ForeColor = System.Drawing.Color.Lime;
            this.textBox_PB_RFbrake.Location = new System.Drawing.Point(304, 23);
            this.textBox_PB_RFbrake.Multiline = true;
            this.textBox_PB_RFbrake.Name = "textBox_PB_RFbrake";
            this.textBox_PB_RFbrake.ReadOnly = true;
            this.textBox_PB_RFbrake.Size = new System.Drawing.Size(130, 50);
            this.textBox_PB_RFbrake.TabIndex = 17;
            this.textBox_PB_RFbrake.Text = "---";
            this.textBox_PB_RFbrake.TextAlign = HorizontalAlignment.Center;

            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 25F);
            this.label102.Location = new System.Drawing.Point(221, 92);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(83, 34);
            this.label102.TabIndex = 18;
            this.label102.Text = "右后";
            //
            // textBox_pb_RBbrake
            // 
            this.textBox_PB_RBbrake.BackColor = System.Drawing.Color.Black;
            this.textBox_PB_RBbrake.Font = new System.Drawing.Font("宋体", 30F);
            this.textBox_PB_RBbrake.ForeColor = System.Drawing.Color.Lime;
            this.textBox_PB_RBbrake.Location = new System.Drawing.Point(304, 83);
            this.textBox_PB_RBbrake.Multiline = true;
            this.textBox_PB_RBbrake.Name = "textBox_PB_RBbrake";
            this.textBox_PB_RBbrake.ReadOnly = true;
            this.textBox_PB_RBbrake.Size = new System.Drawing.Size(130, 50);
            this.textBox_PB_RBbrake.TabIndex = 19;
            this.textBox_PB_RBbrake.Text = "---";
            this.textBox_PB_RBbrake.TextAlign = HorizontalAlignment.Center;

            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("宋体", 25F);
            this.label103.Location = new System.Drawing.Point(221, 32);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(83, 34);
            this.label103.TabIndex = 16;
            this.label103.Text = "右前";
            //
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("宋体", 25F);
            this.label105.Location = new System.Drawing.Point(7, 30);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(83, 34);
            this.label105.TabIndex = 12;
            this.label105.Text = "左前";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("宋体", 25F);
            this.label104.Location = new System.Drawing.Point(7, 92);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(83, 34);
            this.label104.TabIndex = 14;
            this.label104.Text = "左后";
            chart_pbshishi.BackColor = System.Drawing.Color.SlateGray;
            chartArea3.AxisX.Interval = 10D;
            chartArea3.AxisX.Maximum = 100D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisY.Interval = 150D;
            chartArea3.AxisY.Maximum = 1200D;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.BackColor = System.Drawing.Color.DimGray;
            chartArea3.Name = "ChartArea1";
            chart_pbshishi.ChartAreas.Add(chartArea3);
            chart_pbshishi.Dock = DockStyle.Top;
            legend3.BackColor = System.Drawing.Color.DarkGray;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.Name = "Legend1";
            chart_pbshishi.Legends.Add(legend3);
            chart_pbshishi.Location = new System.Drawing.Point(3, 3);
            chart_pbshishi.Name = "chart_pbshishi";
            series27.ChartArea = "ChartArea1";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series27.Color = System.Drawing.Color.Red;
            series27.Legend = "Legend1";
            series27.Name = "左前制动";
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series28.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series28.Legend = "Legend1";
            series28.Name = "左后制动";
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series29.Color = System.Drawing.Color.Yellow;
            series29.Legend = "Legend1";
            series29.Name = "右前制动";
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series30.Color = System.Drawing.Color.Lime;
            series30.Legend = "Legend1";
            series30.Name = "右后制动";
            series31.ChartArea = "ChartArea1";
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series31.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series31.Legend = "Legend1";
            series31.Name = "左前轮重";
            series32.ChartArea = "ChartArea1";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series32.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            series32.Legend = "Legend1";
            series32.Name = "左后轮重";
            series33.ChartArea = "ChartArea1";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series33.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            series33.Legend = "Legend1";
            series33.Name = "右前轮重";
            series34.ChartArea = "ChartArea1";
            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series34.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            series34.Legend = "Legend1";
            series34.Name = "右后轮重";
            chart_pbshishi.Series.Add(series27);
            chart_pbshishi.Series.Add(series28);
            chart_pbshishi.Series.Add(series29);
            chart_pbshishi.Series.Add(series30);
            chart_pbshishi.Series.Add(series31);
            chart_pbshishi.Series.Add(series32);
            chart_pbshishi.Series.Add(series33);
            chart_pbshishi.Series.Add(series34);
            chart_pbshishi.Size = new System.Drawing.Size(1322, 368);
            chart_pbshishi.TabIndex = 32;
            chart_pbshishi.Text = "chart3";
            //
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.SlateGray;
            tabPage2.Controls.Add(label225);
            tabPage2.Controls.Add(panel11);
            tabPage2.Controls.Add(chart_pb_courseData);
            tabPage2.Location = new System.Drawing.Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1328, 551);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "过程曲线";

            // label225
            label225.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            label225.AutoSize = true;
            label225.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label225.ForeColor = System.Drawing.Color.Lime;
            label225.Location = new System.Drawing.Point(890, 491);
            label225.Name = "label225";
            label225.Size = new System.Drawing.Size(97, 20);
            label225.TabIndex = 35;
            label225.Text = "label225";

            //
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.CadetBlue;
            panel11.Controls.Add(button34);
            panel11.Controls.Add(waterMarkTextBox2);
            panel11.Controls.Add(label131);
            panel11.Controls.Add(button35);
            panel11.Controls.Add(button36);
            panel11.Dock = DockStyle.Bottom;
            panel11.Location = new System.Drawing.Point(3, 515);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(1322, 33);
            panel11.TabIndex = 34;
            // 
            //button34
            // 
            button34.Font = new System.Drawing.Font("宋体", 12F);
            button34.Location = new System.Drawing.Point(57, 4);
            button34.Name = "button34";
            button34.Size = new System.Drawing.Size(135, 26);
            button34.TabIndex = 9;
            button34.Text = "加载本地曲线";
            button34.UseVisualStyleBackColor = true;
            button34.Click += new System.EventHandler(button34_Click);
            // 
            // waterMarkTextBox2
            // 
            this.waterMarkTextBox2.Location = new System.Drawing.Point(507, 4);
            this.waterMarkTextBox2.Name = "waterMarkTextBox2";
            this.waterMarkTextBox2.Size = new System.Drawing.Size(545, 26);
            this.waterMarkTextBox2.TabIndex = 8;
            this.waterMarkTextBox2.WaterMarkText = "过程描述...";
            //
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(367, 9);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(120, 16);
            this.label131.TabIndex = 7;
            this.label131.Text = "测试过程描述：";
            // 
            // button35
            // 
            this.button35.Font = new System.Drawing.Font("宋体", 12F);
            this.button35.Location = new System.Drawing.Point(1072, 4);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(135, 26);
            this.button35.TabIndex = 6;
            this.button35.Text = "保存过程数据";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button36
            // 
            this.button36.Font = new System.Drawing.Font("宋体", 12F);
            this.button36.Location = new System.Drawing.Point(212, 4);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(135, 26);
            this.button36.TabIndex = 5;
            this.button36.Text = "画过程曲线";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            //
            // chart_pb_courseData
            //
            this.chart_pb_courseData.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right))));
            this.chart_pb_courseData.BackColor = System.Drawing.Color.SlateGray;
            chartArea4.AxisX.Interval = 10D;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.Title = "数据量(byte)";
            chartArea4.AxisY.Interval = 150D;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.AxisY.Title = "制动力(DaN)";
            chartArea4.BackColor = System.Drawing.Color.DimGray;
            chartArea4.Name = "ChartArea1";
            this.chart_pb_courseData.ChartAreas.Add(chartArea4);
            this.chart_pb_courseData.Cursor = Cursors.Cross;
            legend4.BackColor = System.Drawing.Color.DarkGray;
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend4.Name = "Legend1";
            this.chart_pb_courseData.Legends.Add(legend4);
            this.chart_pb_courseData.Location = new System.Drawing.Point(3, 3);
            this.chart_pb_courseData.Name = "chart_pb_courseData";
            series35.ChartArea = "ChartArea1";
            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series35.Color = System.Drawing.Color.Red;
            series35.Legend = "Legend1";
            series35.Name = "左前制动";
            series36.ChartArea = "ChartArea1";
            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series36.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series36.Legend = "Legend1";
            series36.Name = "左后制动";
            series37.ChartArea = "ChartArea1";
            series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series37.Color = System.Drawing.Color.Yellow;
            series37.Legend = "Legend1";
            series37.Name = "右前制动";
            series38.ChartArea = "ChartArea1";
            series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series38.Color = System.Drawing.Color.Lime;
            series38.Legend = "Legend1";
            series38.Name = "右后制动";
            series39.ChartArea = "ChartArea1";
            series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series39.Color = System.Drawing.Color.Blue;
            series39.Legend = "Legend1";
            series39.Name = "左前轮重";
            series40.ChartArea = "ChartArea1";
            series40.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series40.Color = System.Drawing.Color.Aqua;
            series40.Legend = "Legend1";
            series40.Name = "左后轮重";
            series41.ChartArea = "ChartArea1";
            series41.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series41.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series41.Legend = "Legend1";
            series41.Name = "右前轮重";
            series42.ChartArea = "ChartArea1";
            series42.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series42.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            series42.Legend = "Legend1";
            series42.Name = "右后轮重";
            this.chart_pb_courseData.Series.Add(series35);
            this.chart_pb_courseData.Series.Add(series36);
            this.chart_pb_courseData.Series.Add(series37);
            this.chart_pb_courseData.Series.Add(series38);
            this.chart_pb_courseData.Series.Add(series39);
            this.chart_pb_courseData.Series.Add(series40);
            this.chart_pb_courseData.Series.Add(series41);
            this.chart_pb_courseData.Series.Add(series42);
            this.chart_pb_courseData.Size = new System.Drawing.Size(1322, 514);
            this.chart_pb_courseData.TabIndex = 33;
            this.chart_pb_courseData.Text = "chart3";
            this.chart_pb_courseData.MouseMove += new MouseEventHandler(chart_pb_courseData_MouseMove);
            //
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.SlateGray;
            tabPage3.Controls.Add(groupBox46);
            tabPage3.Controls.Add(groupBox42);
            tabPage3.Controls.Add(groupBox41);
            tabPage3.Location = new System.Drawing.Point(4, 26);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1328, 551);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "通用采集卡";
            // 
            // groupBox46
            // 
            groupBox46.Controls.Add(button47);
            groupBox46.Controls.Add(textBox1);
            groupBox46.Controls.Add(textBox3);
            groupBox46.Controls.Add(textBox4);
            groupBox46.Controls.Add(textBox5);
            groupBox46.Controls.Add(label167);
            groupBox46.Controls.Add(label170);
            groupBox46.Controls.Add(label171);
            groupBox46.Controls.Add(label172);
            groupBox46.Font = new System.Drawing.Font("宋体", 12F);
            groupBox46.Location = new System.Drawing.Point(6, 341);
            groupBox46.Name = "groupBox46";
            groupBox46.Size = new System.Drawing.Size(346, 104);
            groupBox46.TabIndex = 80;
            groupBox46.TabStop = false;
            groupBox46.Text = "轮重上台限值";
            // 
            // button47
            // 
            button47.Location = new System.Drawing.Point(279, 24);
            button47.Name = "button47";
            button47.Size = new System.Drawing.Size(57, 67);
            button47.TabIndex = 81;
            button47.Text = "保存";
            button47.UseVisualStyleBackColor = true;
            button47.Click += new System.EventHandler(button47_Click);
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.White;
            textBox1.Font = new System.Drawing.Font("宋体", 16F);
            textBox1.ForeColor = System.Drawing.Color.Black;
            textBox1.Location = new System.Drawing.Point(47, 24);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(90, 32);
            textBox1.TabIndex = 32;
            textBox1.Text = "0";
            textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            textBox3.BackColor = System.Drawing.Color.White;
            textBox3.Font = new System.Drawing.Font("宋体", 16F);
            textBox3.ForeColor = System.Drawing.Color.Black;
            textBox3.Location = new System.Drawing.Point(47, 59);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(90, 32);
            textBox3.TabIndex = 33;
            textBox3.Text = "0";
            textBox3.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox4
            // 
            textBox4.BackColor = System.Drawing.Color.White;
            textBox4.Font = new System.Drawing.Font("宋体", 16F);
            textBox4.ForeColor = System.Drawing.Color.Black;
            textBox4.Location = new System.Drawing.Point(183, 24);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(90, 32);
            textBox4.TabIndex = 34;
            textBox4.Text = "0";
            textBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox5
            // 
            textBox5.BackColor = System.Drawing.Color.White;
            textBox5.Font = new System.Drawing.Font("宋体", 16F);
            textBox5.ForeColor = System.Drawing.Color.Black;
            textBox5.Location = new System.Drawing.Point(183, 59);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(90, 32);
            textBox5.TabIndex = 35;
            textBox5.Text = "0";
            textBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("宋体", 12F);
            label167.Location = new System.Drawing.Point(143, 69);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(40, 16);
            label167.TabIndex = 18;
            label167.Text = "右后";
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Font = new System.Drawing.Font("宋体", 12F);
            label170.Location = new System.Drawing.Point(7, 69);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(40, 16);
            label170.TabIndex = 16;
            label170.Text = "右前";
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new System.Drawing.Font("宋体", 12F);
            label171.Location = new System.Drawing.Point(7, 34);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(40, 16);
            label171.TabIndex = 12;
            label171.Text = "左前";
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("宋体", 12F);
            label172.Location = new System.Drawing.Point(143, 34);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(40, 16);
            label172.TabIndex = 14;
            label172.Text = "左后";
            // 
            // groupBox42
            // 
            groupBox42.Controls.Add(label142);
            groupBox42.Controls.Add(textBox_PB_AD1);
            groupBox42.Controls.Add(textBox_PB_Volt8);
            groupBox42.Controls.Add(textBox_PB_AD2);
            groupBox42.Controls.Add(textBox_PB_Volt7);
            groupBox42.Controls.Add(label149);
            groupBox42.Controls.Add(textBox_PB_Volt6);
            groupBox42.Controls.Add(textBox_PB_AD3);
            groupBox42.Controls.Add(textBox_PB_Volt5);
            groupBox42.Controls.Add(label148);
            groupBox42.Controls.Add(textBox_PB_Volt4);
            groupBox42.Controls.Add(textBox_PB_AD4);
            groupBox42.Controls.Add(textBox_PB_Volt3);
            groupBox42.Controls.Add(label147);
            groupBox42.Controls.Add(textBox_PB_Volt2);
            groupBox42.Controls.Add(textBox_PB_AD5);
            groupBox42.Controls.Add(textBox_PB_Volt1);
            groupBox42.Controls.Add(label146);
            groupBox42.Controls.Add(label150);
            groupBox42.Controls.Add(textBox_PB_AD6);
            groupBox42.Controls.Add(label141);
            groupBox42.Controls.Add(label145);
            groupBox42.Controls.Add(textBox_PB_AD7);
            groupBox42.Controls.Add(label143);
            groupBox42.Controls.Add(label144);
            groupBox42.Controls.Add(textBox_PB_AD8);
            groupBox42.Location = new System.Drawing.Point(6, 6);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new System.Drawing.Size(300, 329);
            groupBox42.TabIndex = 55;
            groupBox42.TabStop = false;
            groupBox42.Text = "采样原始信号";
            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label142.Location = new System.Drawing.Point(19, 50);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(51, 16);
            label142.TabIndex = 39;
            label142.Text = "通道1";
            // 
            // textBox_PB_AD1
            // 
            textBox_PB_AD1.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD1.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD1.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD1.Location = new System.Drawing.Point(76, 43);
            textBox_PB_AD1.Name = "textBox_PB_AD1";
            textBox_PB_AD1.ReadOnly = true;
            textBox_PB_AD1.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD1.TabIndex = 28;
            textBox_PB_AD1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_Volt8
            // 
            textBox_PB_Volt8.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt8.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt8.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt8.Location = new System.Drawing.Point(181, 281);
            textBox_PB_Volt8.Name = "textBox_PB_Volt8";
            textBox_PB_Volt8.ReadOnly = true;
            textBox_PB_Volt8.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt8.TabIndex = 53;
            textBox_PB_Volt8.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_AD2
            // 
            textBox_PB_AD2.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD2.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD2.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD2.Location = new System.Drawing.Point(76, 77);
            textBox_PB_AD2.Name = "textBox_PB_AD2";
            textBox_PB_AD2.ReadOnly = true;
            textBox_PB_AD2.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD2.TabIndex = 29;
            textBox_PB_AD2.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_Volt7
            // 
            textBox_PB_Volt7.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt7.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt7.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt7.Location = new System.Drawing.Point(181, 247);
            textBox_PB_Volt7.Name = "textBox_PB_Volt7";
            textBox_PB_Volt7.ReadOnly = true;
            textBox_PB_Volt7.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt7.TabIndex = 52;
            textBox_PB_Volt7.TextAlign = HorizontalAlignment.Center;
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label149.Location = new System.Drawing.Point(19, 118);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(51, 16);
            label149.TabIndex = 37;
            label149.Text = "通道3";
            // 
            // textBox_PB_Volt6
            // 
            textBox_PB_Volt6.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt6.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt6.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt6.Location = new System.Drawing.Point(181, 213);
            textBox_PB_Volt6.Name = "textBox_PB_Volt6";
            textBox_PB_Volt6.ReadOnly = true;
            textBox_PB_Volt6.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt6.TabIndex = 51;
            textBox_PB_Volt6.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_AD3
            // 
            textBox_PB_AD3.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD3.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD3.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD3.Location = new System.Drawing.Point(76, 111);
            textBox_PB_AD3.Name = "textBox_PB_AD3";
            textBox_PB_AD3.ReadOnly = true;
            textBox_PB_AD3.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD3.TabIndex = 30;
            textBox_PB_AD3.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_Volt5
            // 
            textBox_PB_Volt5.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt5.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt5.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt5.Location = new System.Drawing.Point(181, 179);
            textBox_PB_Volt5.Name = "textBox_PB_Volt5";
            textBox_PB_Volt5.ReadOnly = true;
            textBox_PB_Volt5.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt5.TabIndex = 50;
            textBox_PB_Volt5.TextAlign = HorizontalAlignment.Center;
            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label148.Location = new System.Drawing.Point(19, 186);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(51, 16);
            label148.TabIndex = 40;
            label148.Text = "通道5";
            // 
            // textBox_PB_Volt4
            // 
            textBox_PB_Volt4.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt4.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt4.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt4.Location = new System.Drawing.Point(181, 145);
            textBox_PB_Volt4.Name = "textBox_PB_Volt4";
            textBox_PB_Volt4.ReadOnly = true;
            textBox_PB_Volt4.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt4.TabIndex = 49;
            textBox_PB_Volt4.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_AD4
            // 
            textBox_PB_AD4.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD4.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD4.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD4.Location = new System.Drawing.Point(76, 145);
            textBox_PB_AD4.Name = "textBox_PB_AD4";
            textBox_PB_AD4.ReadOnly = true;
            textBox_PB_AD4.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD4.TabIndex = 31;
            textBox_PB_AD4.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_Volt3
            // 
            textBox_PB_Volt3.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt3.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt3.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt3.Location = new System.Drawing.Point(181, 111);
            textBox_PB_Volt3.Name = "textBox_PB_Volt3";
            textBox_PB_Volt3.ReadOnly = true;
            textBox_PB_Volt3.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt3.TabIndex = 48;
            textBox_PB_Volt3.TextAlign = HorizontalAlignment.Center;
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label147.Location = new System.Drawing.Point(19, 152);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(51, 16);
            label147.TabIndex = 36;
            label147.Text = "通道4";
            // 
            // textBox_PB_Volt2
            // 
            textBox_PB_Volt2.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt2.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt2.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt2.Location = new System.Drawing.Point(181, 77);
            textBox_PB_Volt2.Name = "textBox_PB_Volt2";
            textBox_PB_Volt2.ReadOnly = true;
            textBox_PB_Volt2.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt2.TabIndex = 47;
            textBox_PB_Volt2.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_AD5
            // 
            textBox_PB_AD5.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD5.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD5.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD5.Location = new System.Drawing.Point(76, 179);
            textBox_PB_AD5.Name = "textBox_PB_AD5";
            textBox_PB_AD5.ReadOnly = true;
            textBox_PB_AD5.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD5.TabIndex = 32;
            textBox_PB_AD5.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_PB_Volt1
            // 
            textBox_PB_Volt1.BackColor = System.Drawing.Color.Black;
            textBox_PB_Volt1.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_Volt1.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_Volt1.Location = new System.Drawing.Point(181, 43);
            textBox_PB_Volt1.Name = "textBox_PB_Volt1";
            textBox_PB_Volt1.ReadOnly = true;
            textBox_PB_Volt1.Size = new System.Drawing.Size(90, 32);
            textBox_PB_Volt1.TabIndex = 46;
            textBox_PB_Volt1.TextAlign = HorizontalAlignment.Center;
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label146.Location = new System.Drawing.Point(19, 254);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(51, 16);
            label146.TabIndex = 41;
            label146.Text = "通道7";
            // 
            // label150
            // 
            label150.AutoSize = true;
            label150.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label150.Location = new System.Drawing.Point(198, 22);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(59, 16);
            label150.TabIndex = 45;
            label150.Text = "电压值";
            // 
            // textBox_PB_AD6
            // 
            textBox_PB_AD6.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD6.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD6.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD6.Location = new System.Drawing.Point(76, 213);
            textBox_PB_AD6.Name = "textBox_PB_AD6";
            textBox_PB_AD6.ReadOnly = true;
            textBox_PB_AD6.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD6.TabIndex = 33;
            textBox_PB_AD6.TextAlign = HorizontalAlignment.Center;
            // 
            // label141
            // 
            label141.AutoSize = true;
            label141.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label141.Location = new System.Drawing.Point(101, 22);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(43, 16);
            label141.TabIndex = 44;
            label141.Text = "AD值";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label145.Location = new System.Drawing.Point(19, 288);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(51, 16);
            label145.TabIndex = 42;
            label145.Text = "通道8";
            // 
            // textBox_PB_AD7
            // 
            textBox_PB_AD7.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD7.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD7.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD7.Location = new System.Drawing.Point(76, 247);
            textBox_PB_AD7.Name = "textBox_PB_AD7";
            textBox_PB_AD7.ReadOnly = true;
            textBox_PB_AD7.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD7.TabIndex = 34;
            textBox_PB_AD7.TextAlign = HorizontalAlignment.Center;
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label143.Location = new System.Drawing.Point(19, 220);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(51, 16);
            label143.TabIndex = 43;
            label143.Text = "通道6";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label144.Location = new System.Drawing.Point(19, 84);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(51, 16);
            label144.TabIndex = 38;
            label144.Text = "通道2";
            // 
            // textBox_PB_AD8
            // 
            textBox_PB_AD8.BackColor = System.Drawing.Color.Black;
            textBox_PB_AD8.Font = new System.Drawing.Font("宋体", 16F);
            textBox_PB_AD8.ForeColor = System.Drawing.Color.Lime;
            textBox_PB_AD8.Location = new System.Drawing.Point(76, 281);
            textBox_PB_AD8.Name = "textBox_PB_AD8";
            textBox_PB_AD8.ReadOnly = true;
            textBox_PB_AD8.Size = new System.Drawing.Size(90, 32);
            textBox_PB_AD8.TabIndex = 35;
            textBox_PB_AD8.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox41
            // 
            groupBox41.Controls.Add(groupBox45);
            groupBox41.Controls.Add(groupBox43);
            groupBox41.Controls.Add(groupBox44);
            groupBox41.Controls.Add(comboBox_PB_Channel7);
            groupBox41.Controls.Add(comboBox_PB_Channel6);
            groupBox41.Controls.Add(comboBox_PB_Channel5);
            groupBox41.Controls.Add(comboBox_PB_Channel4);
            groupBox41.Controls.Add(comboBox_PB_Channel3);
            groupBox41.Controls.Add(comboBox_PB_Channel2);
            groupBox41.Controls.Add(comboBox_PB_Channel8);
            groupBox41.Controls.Add(comboBox_PB_Channel1);
            groupBox41.Controls.Add(button43);
            groupBox41.Controls.Add(label158);
            groupBox41.Controls.Add(label157);
            groupBox41.Controls.Add(label156);
            groupBox41.Controls.Add(label155);
            groupBox41.Controls.Add(label154);
            groupBox41.Controls.Add(label153);
            groupBox41.Controls.Add(label152);
            groupBox41.Controls.Add(label151);
            groupBox41.Location = new System.Drawing.Point(312, 6);
            groupBox41.Name = "groupBox41";
            groupBox41.Size = new System.Drawing.Size(582, 329);
            groupBox41.TabIndex = 54;
            groupBox41.TabStop = false;
            groupBox41.Text = "仪表通道设置及标定";
            // 
            // groupBox45
            // 
            groupBox45.Controls.Add(label168);
            groupBox45.Controls.Add(combox_Road);
            groupBox45.Controls.Add(label169);
            groupBox45.Controls.Add(TextBox_BdValue);
            groupBox45.Controls.Add(button46);
            groupBox45.Controls.Add(button45);
            groupBox45.Location = new System.Drawing.Point(244, 200);
            groupBox45.Name = "groupBox45";
            groupBox45.Size = new System.Drawing.Size(314, 100);
            groupBox45.TabIndex = 80;
            groupBox45.TabStop = false;
            groupBox45.Text = "标定";
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("宋体", 15F);
            label168.Location = new System.Drawing.Point(9, 27);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(69, 20);
            label168.TabIndex = 8;
            label168.Text = "标定项";
            // 
            // combox_Road
            // 
            combox_Road.DropDownStyle = ComboBoxStyle.DropDownList;
            combox_Road.Font = new System.Drawing.Font("宋体", 15F);
            combox_Road.FormattingEnabled = true;
            combox_Road.Items.AddRange(new object[] { "左前制动", "右前制动", "左后制动", "右后制动", "左前轮重", "右前轮重", "左后轮重", "右后轮重" });
            combox_Road.Location = new System.Drawing.Point(80, 23);
            combox_Road.Name = "combox_Road";
            combox_Road.Size = new System.Drawing.Size(91, 28);
            combox_Road.TabIndex = 9;
            // 
            // label169
            // 
            label169.AutoSize = true;
            label169.Font = new System.Drawing.Font("宋体", 15F);
            label169.Location = new System.Drawing.Point(9, 62);
            label169.Name = "label169";
            label169.Size = new System.Drawing.Size(69, 20);
            label169.TabIndex = 15;
            label169.Text = "标定值";
            // 
            // TextBox_BdValue
            // 
            TextBox_BdValue.Font = new System.Drawing.Font("宋体", 15F);
            TextBox_BdValue.Location = new System.Drawing.Point(80, 57);
            TextBox_BdValue.Name = "TextBox_BdValue";
            TextBox_BdValue.Size = new System.Drawing.Size(91, 30);
            TextBox_BdValue.TabIndex = 16;
            // 
            // button46
            // 
            button46.FlatStyle = FlatStyle.Popup;
            button46.Location = new System.Drawing.Point(176, 58);
            button46.Name = "button46";
            button46.Size = new System.Drawing.Size(101, 28);
            button46.TabIndex = 1;
            button46.Text = "标定";
            button46.UseVisualStyleBackColor = true;
            button46.Click += new System.EventHandler(button46_Click);
            // 
            // button45
            // 
            button45.FlatStyle = FlatStyle.Popup;
            button45.Font = new System.Drawing.Font("宋体", 15F);
            button45.Location = new System.Drawing.Point(175, 23);
            button45.Name = "button45";
            button45.Size = new System.Drawing.Size(102, 28);
            button45.TabIndex = 0;
            button45.Text = "清零";
            button45.UseVisualStyleBackColor = true;
            button45.Click += new System.EventHandler(button45_Click);
            // 
            // groupBox43
            // 
            groupBox43.Controls.Add(textBox1_pb_左前轮重);
            groupBox43.Controls.Add(textBox1_pb_右前轮重);
            groupBox43.Controls.Add(textBox1_pb_左后轮重);
            groupBox43.Controls.Add(textBox1_pb_右后轮重);
            groupBox43.Controls.Add(label159);
            groupBox43.Controls.Add(label160);
            groupBox43.Controls.Add(label161);
            groupBox43.Controls.Add(label162);
            groupBox43.Font = new System.Drawing.Font("宋体", 12F);
            groupBox43.Location = new System.Drawing.Point(245, 25);
            groupBox43.Name = "groupBox43";
            groupBox43.Size = new System.Drawing.Size(150, 168);
            groupBox43.TabIndex = 79;
            groupBox43.TabStop = false;
            groupBox43.Text = "轮重";
            // 
            // textBox1_pb_左前轮重
            // 
            textBox1_pb_左前轮重.BackColor = System.Drawing.Color.Black;
            textBox1_pb_左前轮重.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_左前轮重.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_左前轮重.Location = new System.Drawing.Point(47, 24);
            textBox1_pb_左前轮重.Name = "textBox1_pb_左前轮重";
            textBox1_pb_左前轮重.ReadOnly = true;
            textBox1_pb_左前轮重.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_左前轮重.TabIndex = 32;
            textBox1_pb_左前轮重.Text = "0";
            textBox1_pb_左前轮重.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_右前轮重
            // 
            textBox1_pb_右前轮重.BackColor = System.Drawing.Color.Black;
            textBox1_pb_右前轮重.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_右前轮重.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_右前轮重.Location = new System.Drawing.Point(47, 59);
            textBox1_pb_右前轮重.Name = "textBox1_pb_右前轮重";
            textBox1_pb_右前轮重.ReadOnly = true;
            textBox1_pb_右前轮重.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_右前轮重.TabIndex = 33;
            textBox1_pb_右前轮重.Text = "0";
            textBox1_pb_右前轮重.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_左后轮重
            // 
            textBox1_pb_左后轮重.BackColor = System.Drawing.Color.Black;
            textBox1_pb_左后轮重.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_左后轮重.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_左后轮重.Location = new System.Drawing.Point(47, 94);
            textBox1_pb_左后轮重.Name = "textBox1_pb_左后轮重";
            textBox1_pb_左后轮重.ReadOnly = true;
            textBox1_pb_左后轮重.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_左后轮重.TabIndex = 34;
            textBox1_pb_左后轮重.Text = "0";
            textBox1_pb_左后轮重.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_右后轮重
            // 
            textBox1_pb_右后轮重.BackColor = System.Drawing.Color.Black;
            textBox1_pb_右后轮重.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_右后轮重.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_右后轮重.Location = new System.Drawing.Point(47, 129);
            textBox1_pb_右后轮重.Name = "textBox1_pb_右后轮重";
            textBox1_pb_右后轮重.ReadOnly = true;
            textBox1_pb_右后轮重.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_右后轮重.TabIndex = 35;
            textBox1_pb_右后轮重.Text = "0";
            textBox1_pb_右后轮重.TextAlign = HorizontalAlignment.Center;
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.Font = new System.Drawing.Font("宋体", 12F);
            label159.Location = new System.Drawing.Point(7, 139);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(40, 16);
            label159.TabIndex = 18;
            label159.Text = "右后";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Font = new System.Drawing.Font("宋体", 12F);
            label160.Location = new System.Drawing.Point(7, 69);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(40, 16);
            label160.TabIndex = 16;
            label160.Text = "右前";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("宋体", 12F);
            label161.Location = new System.Drawing.Point(7, 34);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(40, 16);
            label161.TabIndex = 12;
            label161.Text = "左前";
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Font = new System.Drawing.Font("宋体", 12F);
            label162.Location = new System.Drawing.Point(7, 104);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(40, 16);
            label162.TabIndex = 14;
            label162.Text = "左后";
            // 
            // groupBox44
            // 
            groupBox44.Controls.Add(textBox1_pb_左前制动);
            groupBox44.Controls.Add(textBox1_pb_右前制动);
            groupBox44.Controls.Add(textBox1_pb_左后制动);
            groupBox44.Controls.Add(textBox1_pb_右后制动);
            groupBox44.Controls.Add(label163);
            groupBox44.Controls.Add(label164);
            groupBox44.Controls.Add(label165);
            groupBox44.Controls.Add(label166);
            groupBox44.Font = new System.Drawing.Font("宋体", 12F);
            groupBox44.Location = new System.Drawing.Point(401, 25);
            groupBox44.Name = "groupBox44";
            groupBox44.Size = new System.Drawing.Size(158, 168);
            groupBox44.TabIndex = 78;
            groupBox44.TabStop = false;
            groupBox44.Text = "制动";
            // 
            // textBox1_pb_左前制动
            // 
            textBox1_pb_左前制动.BackColor = System.Drawing.Color.Black;
            textBox1_pb_左前制动.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_左前制动.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_左前制动.Location = new System.Drawing.Point(47, 18);
            textBox1_pb_左前制动.Name = "textBox1_pb_左前制动";
            textBox1_pb_左前制动.ReadOnly = true;
            textBox1_pb_左前制动.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_左前制动.TabIndex = 32;
            textBox1_pb_左前制动.Text = "0";
            textBox1_pb_左前制动.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_右前制动
            // 
            textBox1_pb_右前制动.BackColor = System.Drawing.Color.Black;
            textBox1_pb_右前制动.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_右前制动.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_右前制动.Location = new System.Drawing.Point(47, 52);
            textBox1_pb_右前制动.Name = "textBox1_pb_右前制动";
            textBox1_pb_右前制动.ReadOnly = true;
            textBox1_pb_右前制动.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_右前制动.TabIndex = 33;
            textBox1_pb_右前制动.Text = "0";
            textBox1_pb_右前制动.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_左后制动
            // 
            textBox1_pb_左后制动.BackColor = System.Drawing.Color.Black;
            textBox1_pb_左后制动.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_左后制动.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_左后制动.Location = new System.Drawing.Point(47, 86);
            textBox1_pb_左后制动.Name = "textBox1_pb_左后制动";
            textBox1_pb_左后制动.ReadOnly = true;
            textBox1_pb_左后制动.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_左后制动.TabIndex = 34;
            textBox1_pb_左后制动.Text = "0";
            textBox1_pb_左后制动.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox1_pb_右后制动
            // 
            textBox1_pb_右后制动.BackColor = System.Drawing.Color.Black;
            textBox1_pb_右后制动.Font = new System.Drawing.Font("宋体", 16F);
            textBox1_pb_右后制动.ForeColor = System.Drawing.Color.Lime;
            textBox1_pb_右后制动.Location = new System.Drawing.Point(47, 126);
            textBox1_pb_右后制动.Name = "textBox1_pb_右后制动";
            textBox1_pb_右后制动.ReadOnly = true;
            textBox1_pb_右后制动.Size = new System.Drawing.Size(90, 32);
            textBox1_pb_右后制动.TabIndex = 35;
            textBox1_pb_右后制动.Text = "0";
            textBox1_pb_右后制动.TextAlign = HorizontalAlignment.Center;
            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Font = new System.Drawing.Font("宋体", 12F);
            label163.Location = new System.Drawing.Point(7, 123);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(40, 16);
            label163.TabIndex = 18;
            label163.Text = "右后";
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("宋体", 12F);
            label164.Location = new System.Drawing.Point(7, 61);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(40, 16);
            label164.TabIndex = 16;
            label164.Text = "右前";
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Font = new System.Drawing.Font("宋体", 12F);
            label165.Location = new System.Drawing.Point(7, 30);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(40, 16);
            label165.TabIndex = 12;
            label165.Text = "左前";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("宋体", 12F);
            label166.Location = new System.Drawing.Point(7, 92);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(40, 16);
            label166.TabIndex = 14;
            label166.Text = "左后";
            // 
            // comboBox_PB_Channel7
            // 
            comboBox_PB_Channel7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel7.FormattingEnabled = true;
            comboBox_PB_Channel7.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel7.Location = new System.Drawing.Point(102, 243);
            comboBox_PB_Channel7.Name = "comboBox_PB_Channel7";
            comboBox_PB_Channel7.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel7.TabIndex = 77;
            // 
            // comboBox_PB_Channel6
            // 
            comboBox_PB_Channel6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel6.FormattingEnabled = true;
            comboBox_PB_Channel6.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel6.Location = new System.Drawing.Point(102, 208);
            comboBox_PB_Channel6.Name = "comboBox_PB_Channel6";
            comboBox_PB_Channel6.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel6.TabIndex = 76;
            // 
            // comboBox_PB_Channel5
            // 
            comboBox_PB_Channel5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel5.FormattingEnabled = true;
            comboBox_PB_Channel5.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel5.Location = new System.Drawing.Point(102, 173);
            comboBox_PB_Channel5.Name = "comboBox_PB_Channel5";
            comboBox_PB_Channel5.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel5.TabIndex = 75;
            // 
            // comboBox_PB_Channel4
            // 
            comboBox_PB_Channel4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel4.FormattingEnabled = true;
            comboBox_PB_Channel4.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel4.Location = new System.Drawing.Point(102, 138);
            comboBox_PB_Channel4.Name = "comboBox_PB_Channel4";
            comboBox_PB_Channel4.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel4.TabIndex = 74;
            // 
            // comboBox_PB_Channel3
            // 
            comboBox_PB_Channel3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel3.FormattingEnabled = true;
            comboBox_PB_Channel3.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel3.Location = new System.Drawing.Point(102, 103);
            comboBox_PB_Channel3.Name = "comboBox_PB_Channel3";
            comboBox_PB_Channel3.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel3.TabIndex = 73;
            // 
            // comboBox_PB_Channel2
            // 
            comboBox_PB_Channel2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel2.FormattingEnabled = true;
            comboBox_PB_Channel2.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel2.Location = new System.Drawing.Point(102, 68);
            comboBox_PB_Channel2.Name = "comboBox_PB_Channel2";
            comboBox_PB_Channel2.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel2.TabIndex = 72;
            // 
            // comboBox_PB_Channel8
            // 
            comboBox_PB_Channel8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel8.FormattingEnabled = true;
            comboBox_PB_Channel8.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel8.Location = new System.Drawing.Point(102, 278);
            comboBox_PB_Channel8.Name = "comboBox_PB_Channel8";
            comboBox_PB_Channel8.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel8.TabIndex = 72;
            // 
            // comboBox_PB_Channel1
            // 
            comboBox_PB_Channel1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_PB_Channel1.FormattingEnabled = true;
            comboBox_PB_Channel1.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            comboBox_PB_Channel1.Location = new System.Drawing.Point(102, 33);
            comboBox_PB_Channel1.Name = "comboBox_PB_Channel1";
            comboBox_PB_Channel1.Size = new System.Drawing.Size(52, 24);
            comboBox_PB_Channel1.TabIndex = 71;
            // 
            // button43
            // 
            button43.Location = new System.Drawing.Point(160, 33);
            button43.Name = "button43";
            button43.Size = new System.Drawing.Size(57, 269);
            button43.TabIndex = 60;
            button43.Text = "保存";
            button43.UseVisualStyleBackColor = true;
            button43.Click += new System.EventHandler(button43_Click);
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label158.Location = new System.Drawing.Point(20, 141);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(76, 16);
            label158.TabIndex = 47;
            label158.Text = "右后制动";
            // 
            // label157
            // 
            label157.AutoSize = true;
            label157.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label157.Location = new System.Drawing.Point(20, 106);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(76, 16);
            label157.TabIndex = 46;
            label157.Text = "左后制动";
            // 
            // label156
            // 
            label156.AutoSize = true;
            label156.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label156.Location = new System.Drawing.Point(20, 281);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(76, 16);
            label156.TabIndex = 45;
            label156.Text = "右后轮重";
            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label155.Location = new System.Drawing.Point(20, 246);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(76, 16);
            label155.TabIndex = 44;
            label155.Text = "左后轮重";
            // 
            // label154
            // 
            label154.AutoSize = true;
            label154.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label154.Location = new System.Drawing.Point(20, 176);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(76, 16);
            label154.TabIndex = 43;
            label154.Text = "左前轮重";
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label153.Location = new System.Drawing.Point(20, 71);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(76, 16);
            label153.TabIndex = 42;
            label153.Text = "右前制动";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label152.Location = new System.Drawing.Point(20, 211);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(76, 16);
            label152.TabIndex = 41;
            label152.Text = "右前轮重";
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label151.Location = new System.Drawing.Point(20, 36);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(76, 16);
            label151.TabIndex = 40;
            label151.Text = "左前制动";
            //
            // 轮重台
            // 
            轮重台.BackColor = System.Drawing.Color.SlateGray;
            轮重台.Controls.Add(label125);
            轮重台.Controls.Add(textBox2);
            轮重台.Controls.Add(label124);
            轮重台.Controls.Add(checkBox_lzt_aoutGetgdstate);
            轮重台.Controls.Add(button37);
            轮重台.Controls.Add(panel_轮重台);
            轮重台.Controls.Add(label123);
            轮重台.Controls.Add(label126);
            轮重台.Controls.Add(textBox_lzt_gd6);
            轮重台.Controls.Add(label122);
            轮重台.Controls.Add(textBox_lzt_gd5);
            轮重台.Controls.Add(button28);
            轮重台.Controls.Add(textBox_lzt_gd4);
            轮重台.Controls.Add(textBox_Lzt_Rweight);
            轮重台.Controls.Add(textBox_lzt_gd3);
            轮重台.Controls.Add(label107);
        }
        #endregion
    }
}
