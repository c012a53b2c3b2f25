/*
 * Drives the running program's bench pages end to end. Each test starts the program with an ini
 * for one bench and protocol, clicks a control and checks the ASCII command that reaches the
 * instrument side. It then writes the instrument's reply or live frames and waits until the page,
 * the log or the saved ini shows the expected values. Bytes builds every frame from text, single
 * bytes and little-endian int16 values, and Card wraps eight channels into the acquisition card's
 * frame. The working folder collection keeps these tests from running in parallel with the other
 * tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IniIO;
using Xunit;
using static Tests.StartedProgram;

namespace Tests
{
    /// <summary>
    /// Bench mode of the side-slip, speed, wheel-load, suspension, plate, curb-weight and
    /// motorcycle benches, run locked with the bench type and protocol of the ini: the test plays
    /// the instrument's ASCII side, checks each command the program sends, answers as the bench
    /// does and checks what the bench's page shows.
    /// </summary>
    [Collection("working folder")]
    public class BenchTests
    {
        /// <summary>Starts the program for the bench (plate and curb weight in the given system) and opens the port.</summary>
        private static StartedProgram Started(string bench, string protocol, string system = "单机仪表")
        {
            // The bench settings go in first, then the protocol. The plate and curb-weight system
            // types take the system argument only when that bench is the one started; otherwise
            // they are 单机仪表.
            StartedProgram program = new StartedProgram(ini =>
            {
                Bench(bench)(ini);
                INI.WriteIni("SysteamConfig", "ProtocolVersion", protocol, ini);
                INI.WriteIni("平板制动", "平板系统类型", bench == "平板检验台" ? system : "单机仪表", ini);
                INI.WriteIni("整备质量", "整备系统类型", bench == "整备质量检验台" ? system : "单机仪表", ini);
            });
            program.Click("button1");
            return program;
        }

        /// <summary>What the instrument writes: text, single bytes, and int16 values low byte first.</summary>
        private static byte[] Bytes(params object[] parts)
        {
            // Parts are told apart by type. An int keeps only its low byte, so 0x1F4 becomes F4. A
            // short[] gives two bytes per value, low byte first, so 300 gives 2C 01. Any other
            // type, byte or long included, fails the short[] cast with InvalidCastException.
            return parts.SelectMany(part => part is string text ? Encoding.ASCII.GetBytes(text)
                : part is int value ? new[] { (byte)value } : ((short[])part).SelectMany(v => new[] { (byte)v, (byte)(v >> 8) })).ToArray();
        }

        /// <summary>24-byte frame of the acquisition card (通用采集卡): 02, eight channels, six zeros, 03.</summary>
        private static byte[] Card(params short[] channels)
        {
            // 1 + 8 × 2 + 3 × 2 + 1 = 24 bytes; with other than eight channels the frame is not 24
            // bytes long.
            return Bytes(2, channels, new short[3], 3);
        }

        /// <summary>Clicks a control, checks the command the program sends and answers it.</summary>
        private static void Command(StartedProgram program, string control, string command, params object[] reply)
        {
            program.Click(control);
            // The command is checked before the reply is written, so the reply cannot arrive ahead
            // of the check.
            Assert.Equal(command, Encoding.ASCII.GetString(program.Sent()));
            program.Instrument.Write(Bytes(reply));
        }

        /// <summary>
        /// Lets the parser take what the instrument wrote, then writes a frame that the parser takes
        /// before the window shows the first.
        /// </summary>
        private static void Next(StartedProgram program, params object[] frame)
        {
            Thread.Sleep(500);
            program.Instrument.Write(Bytes(frame));
            Thread.Sleep(500);
        }

        private static string Text(StartedProgram program, string name)
        {
            return program.Get<Control>(name).Text;
        }

        private static Color Back(StartedProgram program, string name)
        {
            return program.Get<Control>(name).BackColor;
        }

        #region side-slip

        /// <summary>Controls of other pages that the side-slip parser once coloured.</summary>
        private static readonly string[] NotSideSlip = { "button36", "button39", "label1", "label14", "label15" };

        [Fact]
        public void SideSlipCommandsResultsAndPhotoCellsShowOnTheSideSlipPage()
        {
            // The colours of the other pages' controls are captured first, so the end of each
            // block can show they were left as they were.
            using (StartedProgram program = Started("侧滑检验台", "0"))
            {
                Color[] others = NotSideSlip.Select(name => Back(program, name)).ToArray();
                Command(program, "清零", "CHcE", "CHcER");
                Assert.True(program.Until(() => program.Log.Contains("仪表响应清零命令:CHcER")));
                Command(program, "读取1轴结果", "CHYE", "CY3.0E");
                Assert.True(program.Until(() => program.Log.Contains("一轴结果:3.0") && Text(program, "textBox_chvaule") == "3.0"));
                // In GYNYNNNE each letter after G is one photo cell, Y shown red and N green:
                // cells 1 and 3 red, cell 2 green.
                Command(program, "toolStripButton25", "CHGE", "GYNYNNNE");
                Assert.True(program.Until(() => Back(program, "textBox_chtmeter_gd3") == Color.Red));
                Assert.Equal(Color.Red, Back(program, "textBox_chtmeter_gd1"));
                Assert.Equal(Color.Green, Back(program, "textBox_chtmeter_gd2"));
                Assert.Equal(others, NotSideSlip.Select(name => Back(program, name)));
            }
            using (StartedProgram program = Started("侧滑检验台", "1"))
            {
                Color[] others = NotSideSlip.Select(name => Back(program, name)).ToArray();
                Command(program, "button39", "CHdE", "CHdRE");
                // Protocol 1 sends a live frame unasked. The text between CN and the byte 3
                // becomes " -2.5", leading space kept, and NYY colours cells 1 to 3 green, red and
                // red.
                program.Instrument.Write(Bytes("CN -2.5 ", 3, "NYYE"));
                Assert.True(program.Until(() => Text(program, "label_state") == "状态:2轴测量中"));
                Assert.Equal(" -2.5", Text(program, "textBox_chvaule"));
                Assert.Equal(Color.Green, Back(program, "textBox_chtmeter_gd1"));
                Assert.Equal(Color.Red, Back(program, "textBox_chtmeter_gd2"));
                Assert.Equal(Color.Red, Back(program, "textBox_chtmeter_gd3"));
                Assert.Contains("仪表响应:CHdRE", program.Log);
                Assert.Equal(others, NotSideSlip.Select(name => Back(program, name)));
            }
        }

        #endregion

        #region speed

        [Fact]
        public void SpeedIsShownWithItsFrequencyAndThePhotoCellOnTheSpeedPage()
        {
            using (StartedProgram program = Started("速度检验台", "0"))
            {
                // 36.0 km/h is 10 m/s. A 100 mm roller covers π × 0.1 = 0.31416 m a turn, so it
                // makes 31.831 turns a second; at 10 pulses a turn that gives the 318.31 shown in
                // textBox10.
                program.Get<TextBox>("textBox_Compute_diameter").Text = "100";
                program.Get<TextBox>("textBox_compute_bmqPulse").Text = "10";
                Command(program, "举升升", "SDUE", "SDUER");
                Assert.True(program.Until(() => program.Log.Contains("速度仪表响应:举升板升命令!SDUER")));
                Command(program, "读取实时数据", "SDdE", "Sd0360E");
                Assert.True(program.Until(() => Text(program, "textBox_sdt_SpeedNow") == "36.0"));
                // 10 m/s on a 100 mm roller with 10 pulses a turn
                Assert.Equal("318.31", Text(program, "textBox10"));
                // SYYNNNNE makes cell 2 red. The SDUER sent after a pause is parsed as a separate
                // reply, and the CAN status line then reads 通讯正常.
                Command(program, "光电通道状态", "SDGE", "SYYNNNNE");
                Next(program, "SDUER");
                Assert.True(program.Until(() => Back(program, "textBox_sdtmeter_gd2") == Color.Red));
                Assert.Equal("Can状态:通讯正常", Text(program, "debug_sate"));
            }
            using (StartedProgram program = Started("速度检验台", "1"))
            {
                Command(program, "toolStripButton24", "SDME", "SDTRE");
                Assert.True(program.Until(() => program.Log.Contains("速度仪表响应:测试状态!SDTRE")));
                // The live reply SDT00456 E, with a space before E, still shows as 45.6; the SDTRE
                // after it leaves cell 2 green.
                Command(program, "toolStripButton29", "SDdE", "SDT00456 E");
                Next(program, "SDTRE");
                Assert.True(program.Until(() => Text(program, "textBox_sdt_SpeedNow") == "45.6" && Back(program, "textBox_sdtmeter_gd2") == Color.Green));
                Assert.NotEqual(Color.Green, Back(program, "button19"));
                // The result frame SM 00455E is logged as 45.5km/h.
                Command(program, "toolStripButton31", "SDJE", "SM 00455E");
                Assert.True(program.Until(() => program.Log.Contains("测量结果:45.5km/h")));
            }
        }

        #endregion

        #region wheel-load

        [Fact]
        public void WheelLoadWeightsTheirSumPhotoCellsAndRawValueShowOnTheWheelLoadPage()
        {
            using (StartedProgram program = Started("轮重检验台", "0"))
            {
                Command(program, "button28", "LZcE", "LZcER");
                Assert.True(program.Until(() => program.Log.Contains("仪表清零响应:LZcER")));
                // The count 2 travels as a raw byte between the cell letters and E, and it shows
                // in textBox_lzt_yk.
                Command(program, "button37", "LZGE", "G00YNY", 2, "E");
                // The expected left weight 1234 and total 2384 match 12 34 and 11 50 read as hex
                // digits: 1234 + 1150 = 2384.
                Next(program, 0xF0, 0x12, 0x34, 0, 0x11, 0x50);
                Assert.True(program.Until(() => Text(program, "textBox_lzt_yk") == "2"));
                Assert.Equal(Color.Red, Back(program, "textBox_lzt_gd1"));
                Assert.Equal(Color.Green, Back(program, "textBox_lzt_gd2"));
                Assert.True(program.Until(() => Text(program, "textBox2") == "2384"));
                Assert.Equal("1234", Text(program, "textBox_Lzt_Lweight"));
            }
            using (StartedProgram program = Started("轮重检验台", "1"))
            {
                Command(program, "button37", "LZGE", "G00NYN", 3, "E");
                Next(program, "LZcER");
                Assert.True(program.Until(() => Text(program, "textBox_lzt_yk") == "3"));
                // Protocol 1 sends big-endian int16 weights after LZ: 04 D2 is 1234 and 04 7E is
                // 1150, which sum to 2384. NYNY colours cell 2 red, and the count box then shows
                // the raw-data text instead of 3.
                program.Instrument.Write(Bytes("LZ", 0x04, 0xD2, 0x04, 0x7E, 0, 0, 0, 0, "NYNYE"));
                Assert.True(program.Until(() => Text(program, "textBox2") == "2384"));
                Assert.Equal("1150", Text(program, "textBox_Lzt_Rweight"));
                Assert.Equal(Color.Red, Back(program, "textBox_lzt_gd2"));
                Assert.Equal("原始数据每转响应1次", Text(program, "textBox_lzt_yk"));
            }
        }

        #endregion

        #region suspension

        [Fact]
        public void SuspensionCommandsLiveLoadsStateAndPhotoCellsShowOnTheSuspensionPage()
        {
            using (StartedProgram program = Started("悬架检验台", "1"))
            {
                // The wheel-load clear and plate buttons' colours are kept to show that the
                // suspension frames leave them unchanged.
                Color wheelLoadClear = Back(program, "button28"), plateLoad = Back(program, "button34");
                Command(program, "button57", "XJBE", "XJBRE");
                Assert.True(program.Until(() => program.Log.Contains("仪表响应:XJBRE")));
                Command(program, "button56", "XJSE", "XJSRE");
                // Checking the single photo-cell box sends XJGE; GYNYNNNE answers it.
                Assert.StartsWith("XJGE", program.Poll("checkBox_xj_GetSingleGDData"));
                program.Instrument.Write(Bytes("GYNYNNNE"));
                program.Get<CheckBox>("checkBox_xj_GetshishiForceData").Checked = true;
                Assert.True(program.Until(() => Text(program, "checkBox_xj_GetshishiForceData") == "停止连续获取实时数据"));
                Assert.Equal("XJdE", Encoding.ASCII.GetString(program.Sent()));
                // Two int16 loads, low byte first (300 and 280), then byte 1, the cell letters YNY
                // and byte 55. The right load is the second value, and 55 goes to textBox_XJ_YK.
                program.Instrument.Write(Bytes("XJ", new short[] { 300, 280 }, 1, "YNY", 55, "E"));
                Assert.True(program.Until(() => Text(program, "textBox_XJ_RLZ") == "280" && Text(program, "textBox_XJ_YK") == "55"));
                Assert.Equal("匹配中...", Text(program, "xj_labeljname"));
                Assert.Equal(Color.Green, Back(program, "xj_hjyjc"));
                Assert.Equal(Color.Red, Back(program, "panel_XJ_GD3Status"));
                Assert.Equal(wheelLoadClear, Back(program, "button28"));
                Assert.Equal(plateLoad, Back(program, "button34"));
            }
        }

        #endregion

        #region plate

        [Fact]
        public void APlateRunIsRecordedUntilTheBrakesAreReleasedThenDrawnSavedAndLoaded()
        {
            // the build makes 过程数据 beside the program; the test host runs the program from its own folder
            string folder = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "过程数据")).FullName;
            // The folder is deleted in finally, so a failed run leaves no pbt_*.ini behind to
            // break the Single lookup of the next run.
            try
            {
                using (StartedProgram program = Started("平板检验台", "0"))
                {
                    Command(program, "toolStripButton22", "PBGE", "GYNNNNNE");
                    Assert.True(program.Until(() => Back(program, "textBox_pbt_gd1") == Color.Red));
                    program.Click("toolStripButton23");
                    Assert.Equal("停止单机测试", program.Get<ToolStripButton>("toolStripButton23").Text);
                    // Three frames with left-front brake 20, 150 and 10, the other wheels 5, 10
                    // and 15 higher. The run then ends by itself: the last right-rear brake is 10
                    // + 15 = 25, and the weights sum to 3100 + 3200 + 3300 + 3400 = 13000.
                    foreach (short brake in new short[] { 20, 150, 10 })
                        program.Instrument.Write(Bytes("PB", new short[] { 3100, brake, 3200, (short)(brake + 5), 3300, (short)(brake + 10), 3400, (short)(brake + 15) }, "NE"));
                    Assert.True(program.Until(() => program.Log.Contains("平板测量结束！") && program.Get<ToolStripButton>("toolStripButton23").Text == "开始单机测试"
                        && Text(program, "textBox_PB_RBbrake") == "25"));
                    Assert.Equal("13000", Text(program, "PB_weight_total"));

                    program.Click("button36");
                    // button36 draws the recorded course; the per-wheel maxima are each wheel's
                    // 150-frame value: 150, 155, 160 and 165.
                    Assert.Equal(new double[] { 20, 150, 10 }, BrakeBenchTests.Points(program, "chart_pb_courseData", "左前制动"));
                    Assert.True(program.Until(() => program.Log.Contains("左前最大制动力：150，右前最大制动力：155，左后最大制动力：160，右后最大制动力：165")));
                    Assert.Equal("保存成功！", program.Answer(() => program.Click("button35")));
                    string saved = Directory.GetFiles(folder, "pbt_*.ini").Single();
                    // The saved course keeps one value per frame, each followed by a comma; left
                    // rear is brake + 10, which gives 30,160,20.
                    Assert.Equal("30,160,20,", INI.ReadIni("平板制动过程数据", "左后制动", saved));
                    Assert.Equal("3400,3400,3400,", INI.ReadIni("平板制动过程数据", "右后轮重", saved));

                    // the next click after the automatic end starts a run again, which empties the course
                    program.Click("toolStripButton23");
                    Assert.Equal("停止单机测试", program.Get<ToolStripButton>("toolStripButton23").Text);
                    program.Answer(() => program.Click("button36"));
                    Assert.Empty(BrakeBenchTests.Points(program, "chart_pb_courseData", "左前制动"));
                    // Loading the saved file through the open dialog brings back the three 3100
                    // left-front loads that the new run had emptied.
                    BrakeBenchTests.OpenFile(program, saved, () => program.Click("button34"));
                    Assert.Equal(new double[] { 3100, 3100, 3100 }, BrakeBenchTests.Points(program, "chart_pb_courseData", "左前轮重"));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
            using (StartedProgram program = Started("平板检验台", "1"))
            {
                // Twelve int16 values. The last four show in Pb_Diff with each pair swapped,
                // 30/6300/70/6700, and the fourth wheel's brake 40 goes to textBox_PB_RBbrake.
                program.Instrument.Write(Bytes("PB", new short[] { 3100, 10, 3200, 20, 3300, 30, 3400, 40, 6300, 30, 6700, 70 }, "YE"));
                Assert.True(program.Until(() => Text(program, "Pb_Diff") == "30/6300/70/6700"));
                Assert.True(program.Until(() => Text(program, "textBox_PB_RBbrake") == "40"));
                // a front axle a little under zero at no load still gets its brake ratio
                program.Instrument.Write(Bytes("PB", new short[] { -3, 0, 1, 0, 3300, 30, 3400, 40, 6300, 30, 6700, 70 }, "NE"));
                Assert.True(program.Until(() => Text(program, "PB_BrakingRatioF_edit") == "258.0"));
            }
        }

        [Fact]
        public void TheAcquisitionCardFramesReachThePlateAndItsCalibrationIsSaved()
        {
            using (StartedProgram program = Started("平板检验台", "1", "通用采集卡"))
            {
                // Each card channel's raw value shows in its AD box, and channel 8's 800 also
                // appears as the right-rear weight.
                program.Instrument.Write(Card(100, 200, 300, 400, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_PB_AD8") == "800" && Text(program, "textBox1_pb_右后轮重") == "800"));
                Assert.Equal("0.031", Text(program, "textBox_PB_Volt1"));
                // The zero click saves 500, channel 5's reading at that moment, as the left-front
                // load zero.
                program.Click("button45");
                Assert.Equal("500", INI.ReadIni("平板制动", "左前轮重零点", "./InstrumentConfig.ini"));
                program.Instrument.Write(Card(600, 200, 300, 400, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_PB_AD1") == "600"));
                program.Get<ComboBox>("combox_Road").Text = "左前制动";
                program.Get<TextBox>("TextBox_BdValue").Text = "1000";
                // Calibrating 左前制动 to 1000 with channel 1 at 600 stores Ratio1 2, i.e. 1000 / (600
                // − 100), since channel 1 read 100 at the zero click; the next frame then shows
                // 1000.
                program.Click("button46");
                Assert.Equal("2", INI.ReadIni("平板制动", "Ratio1", "./InstrumentConfig.ini"));
                program.Instrument.Write(Card(600, 200, 300, 400, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox1_pb_左前制动") == "1000"));

                program.Get<ComboBox>("comboBox_PB_Channel1").Text = "5";
                // Each settings click is answered by a 保存成功 message box, and the value lands in
                // InstrumentConfig.ini under 平板制动.
                Assert.Equal("保存成功", program.Answer(() => program.Click("button43")));
                Assert.Equal("5", INI.ReadIni("平板制动", "左前制动通道", "./InstrumentConfig.ini"));
                program.Get<TextBox>("textBox1").Text = "2500";
                Assert.Equal("保存成功", program.Answer(() => program.Click("button47")));
                Assert.Equal("2500", INI.ReadIni("平板制动", "左前板重量限值", "./InstrumentConfig.ini"));
            }
        }

        #endregion

        #region curb weight

        [Fact]
        public void CurbWeightCommandsWeightsAndAllPhotoCellChannelsShowOnTheCurbWeightPage()
        {
            using (StartedProgram program = Started("整备质量检验台", "1"))
            {
                Command(program, "button25", "ZBcE", "ZBcER");
                Assert.True(program.Until(() => program.Log.Contains("仪表响应:ZBcER")));
                // GYNYNNYE gives six cells, Y red and N green. The test waits for channel 6's red,
                // then compares channels 1 to 5.
                Command(program, "button27", "ZBGE", "GYNYNNYE");
                Assert.True(program.Until(() => Back(program, "textBox_zbzl_all_gd_channel6") == Color.Red));
                Assert.Equal(new[] { Color.Red, Color.Green, Color.Red, Color.Green, Color.Green }, new[] { 1, 2, 3, 4, 5 }.Select(i => Back(program, "textBox_zbzl_all_gd_channel" + i)));
                // Six int16 values, low byte first; the third shows as the front weight and the
                // second as the right one.
                program.Instrument.Write(Bytes("ZB", new short[] { 600, 580, 1180, 0, 0, 0 }, "E"));
                Assert.True(program.Until(() => Text(program, "textBox_zbzl_FBweight") == "1180"));
                Assert.Equal("580", Text(program, "textBox_zbzl_RBweight"));
            }
        }

        [Fact]
        public void TheAcquisitionCardFramesGiveTheCurbWeightsAndItsCalibrationIsSaved()
        {
            using (StartedProgram program = Started("整备质量检验台", "1", "通用采集卡"))
            {
                program.Instrument.Write(Card(100, 200, 300, 400, 500, 600, 700, 800));
                // Before any zero, channel 3's 300 shows as the front weight 300.00, and the zero
                // click saves it as 前板零点.
                Assert.True(program.Until(() => Text(program, "textBox_ZB_AD8") == "800" && Text(program, "textBox_zbzl_FBweight") == "300.00"));
                program.Click("button48");
                Assert.Equal("300", INI.ReadIni("整备质量", "前板零点", "./InstrumentConfig.ini"));
                program.Instrument.Write(Card(600, 200, 300, 400, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_ZB_AD1") == "600"));
                program.Get<ComboBox>("comboBox_zb_DemarcateIteam").Text = "左板";
                program.Get<TextBox>("comboBox_zb_Demarcate_Value").Text = "1000";
                // Channel 1 moved from 100 at the zero click to 600, so 1000 / (600 − 100) = 2;
                // the next frame shows 1000.00.
                program.Click("button49");
                Assert.Equal("2", INI.ReadIni("整备质量", "左板Ratio", "./InstrumentConfig.ini"));
                program.Instrument.Write(Card(600, 200, 300, 400, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_zbzl_LBweight") == "1000.00"));

                ComboBox left = program.Get<ComboBox>("comboBox_ZB_Channel_L");
                left.Text = "4";
                Assert.Equal("保存成功", program.Answer(() => program.Click("button50")));
                Assert.Equal("4", INI.ReadIni("整备质量", "左板通道", "./InstrumentConfig.ini"));
                left.Text = "1";
                // button51 reloads the saved channel, so 4 replaces the unsaved 1.
                program.Click("button51");
                Assert.Equal("4", left.Text);

                // Zero and calibration both read the left plate on its saved channel 4.
                program.Instrument.Write(Card(100, 200, 300, 450, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_ZB_AD4") == "450"));
                program.Click("button48");
                Assert.Equal("450", INI.ReadIni("整备质量", "左板零点", "./InstrumentConfig.ini"));
                program.Instrument.Write(Card(600, 200, 300, 950, 500, 600, 700, 800));
                Assert.True(program.Until(() => Text(program, "textBox_ZB_AD4") == "950"));
                program.Click("button49");
                Assert.Equal("2", INI.ReadIni("整备质量", "左板Ratio", "./InstrumentConfig.ini"));
            }
        }

        #endregion

        #region motorcycle

        [Fact]
        public void MotorcycleCommandsLiveReadingsChartResultAndLedPrompts()
        {
            using (StartedProgram program = Started("摩托车检验台", "5"))
            {
                Command(program, "toolStripButton33", "ZDUE", "ZDUER");
                Assert.True(program.Until(() => program.Log.Contains("仪表响应:ZDUER")));
                // ZDdE is answered by its acknowledgement and a live frame: four 4-digit fields
                // (0150, 0160, 0900, 0800), then six cell letters. The first field is the left
                // brake and the fourth the right weight, both shown with leading zeros.
                Command(program, "toolStripButton43", "ZDdE", "ZDdER", "ZDd0150016009000800YNYYYNE");
                Assert.True(program.Until(() => Text(program, "textBox_mtc_rightLz") == "0800"));
                Assert.Equal("0150", Text(program, "textBox_mtc_leftbrake"));
                Assert.Equal(Color.Green, Back(program, "mtc_motordw"));
                Assert.True(program.Until(() => BrakeBenchTests.Points(program, "chart_mtc_RealTIme", "右轮重").Contains(800)));
                Command(program, "button64", "ZDJE", "ZDJ01500160YNYE");
                Assert.True(program.Until(() => program.Log.Contains("检测结果:ZDJ01500160YNYE")));

                program.Click("button68");
                byte[] led = program.Sent();
                // The LED frame starts with 02 40 and the count 16 of the title's GB2312 bytes
                // (eight characters, two bytes each), so its first 19 bytes are fixed.
                Assert.Equal(new byte[] { 2, 0x40, 16 }.Concat(Encoding.GetEncoding("GB2312").GetBytes("摩托车性能检验台")), led.Take(19));
                // 三轮摩托: the automatic run shows its first prompt only
                program.Get<ComboBox>("TextBox_mtc_Vehicle_type").SelectedIndex = 1;
                // The log is cleared so the wait below sees only this run's messages.
                program.Get<RichTextBox>("richTextBox_ConfigShowMsg").Clear();
                program.Click("button67");
                Assert.True(program.Until(() => program.Log.Contains("加载LED第二行内容动态显示信息")));
                Assert.Contains("  请缓速前行  ", Encoding.GetEncoding("GB2312").GetString(program.Sent()));
            }
        }

        [Fact]
        public void TheTwoWheelRunEndsOnceBothPositionCellsSeeTheVehicle()
        {
            using (StartedProgram program = Started("摩托车检验台", "5"))
            {
                Command(program, "toolStripButton43", "ZDdE", "ZDdER", "ZDd0150016009000800YYYYYNE");
                Assert.True(program.Until(() => Text(program, "textBox_mtc_rightLz") == "0800"));
                RichTextBox log = program.Get<RichTextBox>("richTextBox_ConfigShowMsg");
                StringBuilder shown = new StringBuilder();
                // Each change appends the whole log text, so messages that are cleared or replaced
                // during the run still end up in shown, which also serves as the failure message.
                log.TextChanged += (sender, e) => shown.Append(log.Text);
                program.Click("button67");
                // The first poll comes after 3 s and a 20-step countdown; the timeout would take 80 s.
                Thread run = program.Get<Thread>("thddetection");
                // This wait is given 20 rather than the default, to outlast the delays before the
                // first poll.
                Assert.True(program.Until(() => !run.IsAlive, 20), shown.ToString());
                Assert.Contains("车辆已到位，举升降...", shown.ToString());
                List<byte> led = new List<byte>();
                // Sent is read until it returns nothing, which gathers every LED frame the run
                // wrote before the timeout prompt is looked for.
                for (byte[] part; (part = program.Sent()).Length > 0;)
                    led.AddRange(part);
                Assert.DoesNotContain("等待到位超时", Encoding.GetEncoding("GB2312").GetString(led.ToArray()));
            }
        }

        #endregion
    }
}
