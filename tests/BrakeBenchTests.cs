/*
 * Drives the brake bench page in bench mode. Bench writes the protocol into the ini, and for
 * another baud it rewrites the ",9600," part of the instrument port setting. Live builds protocol
 * 1 and 3 frames, while Points and OpenFile read chart series and answer file dialogs, and
 * BenchTests uses them too. Two tests run a background thread that plays the device. Each stops
 * through a shared running flag and is joined before the test checks what it collected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IniIO;
using Xunit;
using Thread = System.Threading.Thread;

namespace Tests
{
    /// <summary>
    /// The brake bench (制动检验台) in bench mode, run from the started program, locked, with the
    /// port open: the test plays the instrument's ASCII side on the pseudo-terminal, checks the
    /// command the program sends and answers as the device does.
    /// </summary>
    [Collection("working folder")]
    public class BrakeBenchTests
    {
        private static StartedProgram Bench(string protocol, string baud = "9600")
        {
            StartedProgram program = new StartedProgram(ini =>
            {
                StartedProgram.Bench("制动检验台")(ini);
                INI.WriteIni("SysteamConfig", "ProtocolVersion", protocol, ini);
                // Only a port setting that contains ",9600," changes, so the default of 9600
                // leaves the ini as it was.
                INI.WriteIni("SysteamConfig", "仪表串口", INI.ReadIni("SysteamConfig", "仪表串口", ini).Replace(",9600,", "," + baud + ","), ini);
            });
            program.Click("button1");
            return program;
        }

        private static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        /// <summary>A live frame of protocols 1 and 3: "ZD", the values as uint16 low byte first, photo-cells 1..3, work state, 'E'.</summary>
        private static byte[] Live(int[] values, string cells, char state)
        {
            // Each value becomes two bytes, low byte first, so 1200 gives 0xB0, 0x04, and only its
            // low 16 bits are kept. The cell letters, the state letter and E follow.
            return Ascii("ZD").Concat(values.SelectMany(v => new[] { (byte)v, (byte)(v >> 8) })).Concat(Ascii(cells + state + "E")).ToArray();
        }

        internal static double[] Points(StartedProgram program, string chart, string series)
        {
            DataPointCollection points = program.Get<Chart>(chart).Series[series].Points;
            // The series' points are taken through DataPointCollection's non-public instance
            // ToArray, reached by reflection. Its result is cast to double[] and compared with the
            // plotted values.
            return (double[])typeof(DataPointCollection).GetMethod("ToArray", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(points, null);
        }

        /// <summary>Runs a click that opens a file dialog and opens the given file in it.</summary>
        internal static void OpenFile(StartedProgram program, string file, Action click)
        {
            // OnDialog handles the dialog that the click opens. It types the path into the first
            // editable combo box, taken as the file name box, then presses the button labelled
            // Open.
            program.OnDialog(form =>
            {
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                form.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }, click);
        }

        #region manual commands and live values

        [Fact]
        public void InProtocol0AMotorButtonSendsItsCommandAndLogsTheEcho()
        {
            using (StartedProgram program = Bench("0"))
            {
                program.Click("启动左电机");
                // The motor button toggles: the first click sends ZDzE and relabels it as the stop
                // button.
                Assert.Equal(Ascii("ZDzE"), program.Sent());
                Assert.Equal("关闭左电机", program.Get<ToolStripButton>("启动左电机").Text);
                program.Instrument.Write(Ascii("ZDzER"));
                // The echo is logged both as hex bytes and as ASCII.
                Assert.True(program.Until(() => program.Log.Contains("启动左电机命令响应：Hex格式：5A 44 7A 45 52 ；ASCII格式：ZDzER")));

                program.Click("启动左电机");
                // The second click sends ZDlE and puts the first label back.
                Assert.Equal(Ascii("ZDlE"), program.Sent());
                Assert.Equal("启动左电机", program.Get<ToolStripButton>("启动左电机").Text);
            }
        }

        [Fact]
        public void InProtocol1TheMaximumBrakeForcesAreSentAsWordsAndBothEchoesLogged()
        {
            using (StartedProgram program = Bench("1"))
            {
                program.Get<TextBox>("textBox_zdt_L_MaxBrake").Text = "1000";
                program.Get<TextBox>("textBox_zdt_R_MaxBrake").Text = "300";
                program.Click("button33");
                // Both forces go out in one write, each as ZD, a letter, a word with the high byte
                // first, and E. So 1000 gives 0x03, 0xE8 after ZDL and 300 gives 0x01, 0x2C after
                // ZDR, the reverse byte order of the live frames.
                Assert.Equal(new byte[] { 0x5A, 0x44, 0x4C, 0x03, 0xE8, 0x45, 0x5A, 0x44, 0x52, 0x01, 0x2C, 0x45 }, program.Sent());
                program.Instrument.Write(Ascii("ZDLRE"));
                program.Instrument.Write(Ascii("ZDRRE"));
                Assert.True(program.Until(() => program.Log.Contains("写入左最大制动力命令响应：Hex格式：5A 44 4C 52 45")
                    && program.Log.Contains("写入右最大制动力命令响应：Hex格式：5A 44 52 52 45")));
            }
        }

        [Theory]
        [InlineData("1")]
        [InlineData("3")]
        public void ALiveFrameFillsTheForceWeightPhotoCellAndStateBoxesAndTheChart(string protocol)
        {
            using (StartedProgram program = Bench(protocol))
            {
                // button17's colour is kept so the test can show that live frames never recolour
                // it.
                Color drawButton = program.Get<Button>("button17").BackColor;
                program.Click("toolStripButton_zdt_shishidata");
                Assert.Equal(Ascii("ZDdE"), program.Sent());
                // left and right weight 1200, 1100, brake force 350, 340 (protocol 3: two more weights 500, 400)
                int[] values = protocol == "1" ? new[] { 1200, 1100, 350, 340 } : new[] { 1200, 1100, 350, 340, 500, 400 };
                // With cells YNN and state Y, a Y turns a brake cell or the state green and an N
                // turns it red, unlike the side-slip page.
                program.Instrument.Write(Live(values, "YNN", 'Y'));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_zdt_rightzd").Text == "340"));
                Assert.Equal("350", program.Get<TextBox>("textBox_zdt_leftzd").Text);
                Assert.Equal("1200", program.Get<TextBox>("textBox_zdt_leftlz").Text);
                Assert.Equal("1100", program.Get<TextBox>("textBox_zdt_rightlz").Text);
                // The roller weight is the sum of the two weights, 1200 + 1100 = 2300.
                Assert.Equal("2300", program.Get<TextBox>("textBox_zdt_RollerWeight").Text);
                Assert.Equal(Color.Green, program.Get<TextBox>("textBox_zdtmeter_gd1").BackColor);
                Assert.Equal(Color.Red, program.Get<TextBox>("textBox_zdtmeter_gd2").BackColor);
                Assert.Equal(Color.Red, program.Get<TextBox>("textBox_zdtmeter_gd3").BackColor);
                Assert.Equal(Color.Green, program.Get<TextBox>("textBox_zdt_InstrumentState").BackColor);
                if (protocol == "3")
                    Assert.True(program.Until(() => program.Get<TextBox>("textBox_zdt_lzfh_RollerWeight").Text == "900"));

                // The second frame flips every letter: the cells NNY and the state N turn gd1 and
                // the state red and gd3 green.
                program.Instrument.Write(Live(values, "NNY", 'N'));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_zdtmeter_gd3").BackColor == Color.Green));
                Assert.Equal(Color.Red, program.Get<TextBox>("textBox_zdtmeter_gd1").BackColor);
                Assert.Equal(Color.Red, program.Get<TextBox>("textBox_zdt_InstrumentState").BackColor);
                Assert.Equal(drawButton, program.Get<Button>("button17").BackColor);
                // The chart is filled apart from the boxes, so the test waits for points before
                // checking that the last ones are 350 and 340.
                Assert.True(program.Until(() => Points(program, "chart_zdtshishi", "左制动").Length > 0));
                Assert.Equal(350, Points(program, "chart_zdtshishi", "左制动").Last());
                Assert.Equal(340, Points(program, "chart_zdtshishi", "右制动").Last());

                // A second click on the live-data button ends the stream with ZDtE.
                program.Click("toolStripButton_zdt_shishidata");
                Assert.Equal(Ascii("ZDtE"), program.Sent());
            }
        }

        #endregion

        #region test runs, curves and files

        [Fact]
        public void AProtocol1RunRecordsTheCourseWhileTheRollersRunAndShowsTheMaxima()
        {
            using (StartedProgram program = Bench("1"))
            {
                // The list is locked because the bench thread adds to it while the test waits. It
                // is compared only after Join.
                List<string> commands = new List<string>();
                bool running = true;
                // The bench: a live frame every 50 ms once asked; rollers run ('Y') from ZDEE to ZDeE;
                // the wheels are on the photo-cells until the air bag rises (ZDUE).
                Thread bench = new Thread(() =>
                {
                    bool streaming = false, motors = false, wheels = true;
                    int[][] forces = { new[] { 300, 280 }, new[] { 520, 500 }, new[] { 810, 790 }, new[] { 640, 600 } };
                    byte[] buffer = new byte[256];
                    // n counts passes of the loop, and forces[n % 4] cycles the brake pairs
                    // 300/280, 520/500, 810/790 and 640/600, one pair per pass.
                    for (int n = 0; running; n++)
                    {
                        int count = program.Instrument.Read(buffer, 50);
                        // The commands are taken four bytes at a time, since every command of this
                        // run is four ASCII bytes.
                        for (int i = 0; i + 4 <= count; i += 4)
                        {
                            string command = Encoding.ASCII.GetString(buffer, i, 4);
                            lock (commands)
                                commands.Add(command);
                            streaming |= command == "ZDdE";
                            // The rollers run from ZDEE until ZDeE and read as stopped otherwise.
                            motors = command == "ZDEE" || motors && command != "ZDeE";
                            wheels &= command != "ZDUE";
                            // Every command except ZDdE is echoed as its first three letters plus
                            // RE. ZDdE is answered by the stream of live frames instead.
                            if (command != "ZDdE")
                                program.Instrument.Write(Ascii(command.Substring(0, 3) + "RE"));
                        }
                        if (streaming)
                            program.Instrument.Write(Live(new[] { 1200, 1100 }.Concat(forces[n % 4]).ToArray(), wheels ? "YYN" : "NNN", motors ? 'Y' : 'N'));
                    }
                });
                bench.Start();
                try
                {
                    program.Click("toolStripButton_zdt_shishidata");
                    program.Click("button19");
                    Assert.True(program.Until(() => program.Log.Contains("出车完毕!"), 40), program.Log);
                    // The maxima are the largest forces of the cycle, 810 on the left and 790 on
                    // the right.
                    Assert.True(program.Until(() => program.Get<TextBox>("textBox_zdt_R_MaxBrake").Text == "790", 2));
                    Assert.Equal("810", program.Get<TextBox>("textBox_zdt_L_MaxBrake").Text);
                }
                finally
                {
                    running = false;
                    bench.Join();
                }
                // The program must send exactly this sequence of commands, in this order and with
                // no repeats.
                Assert.Equal(new[] { "ZDdE", "ZDDE", "ZDCE", "ZDEE", "ZDeE", "ZDUE" }, commands);
                List<int> left = program.Get<List<int>>("zdt_L_BrakeCourseData");
                // The course holds only values the bench sent, but need not hold all four of them.
                // Left and right grow together, so their counts match.
                Assert.Subset(new HashSet<int> { 300, 520, 810, 640 }, new HashSet<int>(left));
                Assert.Equal(program.Get<List<int>>("zdt_R_BrakeCourseData").Count, left.Count);

                Assert.Equal("绘制结束", program.Answer(() => program.Click("button17")));
                Assert.Equal(left.Select(v => (double)v), Points(program, "chart_zdt_CourseData", "左"));
            }
        }

        [Fact]
        public void AProtocol0CourseIsSavedInTheProcessDataFolderAndLoadedBackIntoTheChart()
        {
            // The build makes the folder beside the program; the test host runs it from its own folder.
            Assert.True(Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace("/tests/bin/", "/SingleMachineInstrument/bin/"), "过程数据")));
            string folder = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "过程数据")).FullName;
            try
            {
                using (StartedProgram program = Bench("0"))
                {
                    program.Click("button19");
                    Assert.Equal(Ascii("ZDBE"), program.Sent());
                    program.Instrument.Write(Ascii("ZDBER"));
                    // A protocol 0 frame is B, four digits left, four digits right and E, so this
                    // one gives 350 and 340.
                    program.Instrument.Write(Ascii("B03500340E"));
                    program.Instrument.Write(Ascii("B04200415E"));
                    // labelresolvecount counts every parsed frame.
                    Assert.True(program.Until(() => program.Get<Label>("labelresolvecount").Text == "2"));
                    program.Click("button29");
                    Assert.Equal(Ascii("ZDSE"), program.Sent());
                    program.Instrument.Write(Ascii("B05000500E"));
                    // The frame after ZDSE is still parsed, making the count 3, but it is not
                    // added to the course, which stays 350, 420.
                    Assert.True(program.Until(() => program.Get<Label>("labelresolvecount").Text == "3"));
                    Assert.Equal(new List<int> { 350, 420 }, program.Get<List<int>>("zdt_L_BrakeCourseData"));

                    program.Get<TextBox>("waterMarkTextBox1").Text = "前轴";
                    Assert.Equal("保存成功！", program.Answer(() => program.Click("button16")));
                    // Single demands exactly one zdt file, and each value in it ends with a comma.
                    string file = Directory.GetFiles(folder, "zdt_*.ini").Single();
                    Assert.Equal("350,420,", INI.ReadIni("制动台过程数据", "左制动", file));
                    Assert.Equal("340,415,", INI.ReadIni("制动台过程数据", "右制动", file));
                    Assert.Equal("前轴", INI.ReadIni("制动台过程数据", "描述", file));

                    program.Get<TextBox>("waterMarkTextBox1").Text = "";
                    // The description was cleared first, so its return shows that loading restores
                    // it along with both curves.
                    OpenFile(program, file, () => program.Click("button21"));
                    Assert.Equal(new double[] { 350, 420 }, Points(program, "chart_zdt_CourseData", "左"));
                    Assert.Equal(new double[] { 340, 415 }, Points(program, "chart_zdt_CourseData", "右"));
                    Assert.Equal("前轴", program.Get<TextBox>("waterMarkTextBox1").Text);

                    // A right value that is no number is not recorded, so the right side is shorter.
                    program.Click("button30");
                    // This discards the command button30 sent, so it does not end up in a later
                    // Sent.
                    program.Sent();
                    program.Instrument.Write(Ascii("B03600350E"));
                    // The right field ABCD parses as no number, so only the left value 370 is
                    // added.
                    program.Instrument.Write(Ascii("B0370ABCDE"));
                    Assert.True(program.Until(() => program.Get<List<int>>("zdt_L_BrakeCourseData").Count == 2));
                    Assert.Equal("保存成功！", program.Answer(() => program.Click("button16")));
                    // With two saves in the folder, Max takes the name that sorts last, which the
                    // test treats as the newer file.
                    file = Directory.GetFiles(folder, "zdt_*.ini").Max();
                    Assert.Equal("360,370,", INI.ReadIni("制动台过程数据", "左制动", file));
                    Assert.Equal("350,", INI.ReadIni("制动台过程数据", "右制动", file));
                }
            }
            finally
            {
                // The guard allows for the folder already being gone before the delete.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        #endregion

        #region third-roller slip unit

        [Fact]
        public void TheSlipUnitModeSetsTheSlipValueAt9600BaudAndShowsTheUnitsAnswer()
        {
            // The ini asks for 19200 baud, so the switch to 9600 below comes from the slip-unit
            // box alone.
            using (StartedProgram program = Bench("1", "19200"))
            {
                // Ticking the box reopens MeterCom at 9600, and unticking it reopens the port at
                // the ini's 19200.
                program.Get<CheckBox>("checkBox_zdt_Update_HYL").Checked = true;
                Assert.True(program.Get<SerialPort>("MeterCom").IsOpen);
                Assert.Equal(9600, program.Get<SerialPort>("MeterCom").BaudRate);

                program.Get<TextBox>("textBox_zdt_setHYL").Text = "12";
                program.Click("button31");
                Assert.True(program.Get<Panel>("panel_zdt_update_HYL").Visible);
                // The command is the ASCII H and Y, the slip value 12 as one byte, and E. The unit
                // echoes the same four bytes.
                Assert.Equal(new byte[] { 0x48, 0x59, 12, 0x45 }, program.Sent());
                program.Instrument.Write(new byte[] { 0x48, 0x59, 12, 0x45 });
                Assert.True(program.Until(() => program.Get<Label>("state_zdt").Text == "制动台升级完成，系统重启中……"));

                program.Get<CheckBox>("checkBox_zdt_Update_HYL").Checked = false;
                Assert.True(program.Get<SerialPort>("MeterCom").IsOpen);
                Assert.Equal(19200, program.Get<SerialPort>("MeterCom").BaudRate);
                Assert.False(program.Get<Panel>("panel_zdt_update_HYL").Visible);
            }
        }

        [Fact]
        public void TheRollerDiameterAndHoleCountAreSavedAndReadBack()
        {
            // An unlocked program needs no bench ini and opens no port, because only the ini
            // settings are exercised here.
            using (StartedProgram program = StartedProgram.Unlocked())
            {
                program.Get<TextBox>("textBox_sungun_diameter").Text = "52";
                program.Get<TextBox>("textBox_sangun_pulse").Text = "8";
                Assert.Equal("保存成功", program.Answer(() => program.Click("button41")));
                Assert.Equal("52", INI.ReadIni("SysteamConfig", "三滚筒直径", "./InstrumentConfig.ini"));
                Assert.Equal("8", INI.ReadIni("SysteamConfig", "三滚筒孔数", "./InstrumentConfig.ini"));

                program.Get<TextBox>("textBox_sungun_diameter").Text = "";
                program.Get<TextBox>("textBox_sangun_pulse").Text = "";
                // button42 reads the saved values back into the boxes and also stores the diameter
                // as a short in sangun_diameter.
                program.Click("button42");
                Assert.Equal("52", program.Get<TextBox>("textBox_sungun_diameter").Text);
                Assert.Equal("8", program.Get<TextBox>("textBox_sangun_pulse").Text);
                Assert.Equal((short)52, program.Get<short>("sangun_diameter"));
            }
        }

        #endregion

        #region polling

        [Fact]
        public void ThePhotoCellPollingBoxAsksEveryTickAndTheReplyNamesAllSixCells()
        {
            using (StartedProgram program = Bench("0"))
            {
                // Two or more ZDGE with nothing else between them shows that the box asks once on
                // every timer tick.
                Assert.Matches("^(ZDGE){2,}$", program.Poll("checkBox_zdt_getgdinfo"));

                // The six letters Y, N, N, Y, N and Y set the six boxes in order, a Y giving
                // 满足加载条件 and an N giving 未满足加载条件.
                program.Instrument.Write(Ascii("GYNNYNYE"));
                string[] boxes = { "textBox_zdtmeter_gd1", "textBox_zdtmeter_gd2", "textBox_zdtmeter_gd3", "textBox_zdtmeter_gd4", "textBox_zdtmeter_gd5", "textBox_zdtmeter_gd6" };
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_zdtmeter_gd6").Text == "满足加载条件"));
                Assert.Equal(new[] { "满足加载条件", "未满足加载条件", "未满足加载条件", "满足加载条件", "未满足加载条件", "满足加载条件" },
                    boxes.Select(b => program.Get<TextBox>(b).Text));
            }
        }

        [Fact]
        public void TheSlipReadingBoxAsksForThePulsesAndEachAnswerFillsTheRollerSpeedBoxes()
        {
            using (StartedProgram program = Bench("1"))
            {
                int requests = 0;
                bool running = true;
                // The device answers at once, while the program still sleeps after its send.
                Thread device = new Thread(() =>
                {
                    byte[] buffer = new byte[64];
                    while (running)
                        if (program.Instrument.Read(buffer, 50) > 0)
                        {
                            // requests counts every read that returned bytes, so two or more show
                            // that the box kept polling.
                            requests++;
                            program.Instrument.Write(StartedProgram.ReplyFrame(0x04, 0x0F, 0xA0, 0x00, 0x0C, 0x00, 0x0D, 0x00, 0xFA));
                        }
                });
                device.Start();
                CheckBox poll = program.Get<CheckBox>("checkBox_Readshishi_HYL");
                poll.Checked = true;
                // A 47 mm roller with 6 holes: 12 pulses are 4.25 km/h and 8 turns.
                bool shown = program.Until(() => program.Get<TextBox>("textBox_L_sangunxiansudu").Text == "4.25" && requests >= 2);
                // Polling stops before the device thread, and the thread is joined before the
                // other boxes are read, so no late answer changes them.
                poll.Checked = false;
                running = false;
                device.Join();
                Assert.True(shown, program.Log);
                Assert.Equal("4.61", program.Get<TextBox>("textBox_R_sangunxiansudu").Text);
                Assert.Equal("8.00", program.Get<TextBox>("textBox_L_sangunRmp").Text);
                // The frequencies are 3.6 times the pulse counts: 12 × 3.6 = 43.2 and 13 × 3.6 =
                // 46.8.
                Assert.Equal("左滑移：12|43.2HZ;右滑移：13|46.8HZ", program.Get<Label>("label201").Text);
                Assert.True(program.Get<Button>("buttonSave").Enabled);
            }
        }

        #endregion

        #region the parser's rules

        [Fact]
        public void InProtocol0ABrakeFrameWaitsForItsEndByte()
        {
            using (StartedProgram program = Bench("0"))
            {
                TextBox left = program.Get<TextBox>("textBox_zdt_leftzd");
                program.Instrument.Write(Ascii("B0350"));
                // All five bytes of a frame with no E yet must land in Com_Recive.
                Assert.True(program.Until(() => program.Get<List<byte>>("Com_Recive").Count == 5));
                // Waiting and pumping messages gives the parser every chance to act. The buffer
                // must still hold the five bytes and the box must stay unset.
                Thread.Sleep(200);
                Application.DoEvents();
                Assert.Equal(5, program.Get<List<byte>>("Com_Recive").Count);
                Assert.NotEqual("0350", left.Text);
                // The rest of the frame with E completes it, so both brake boxes fill and
                // Com_Recive is emptied.
                program.Instrument.Write(Ascii("0340E"));
                Assert.True(program.Until(() => left.Text == "0350"));
                Assert.Equal("0340", program.Get<TextBox>("textBox_zdt_rightzd").Text);
                Assert.Empty(program.Get<List<byte>>("Com_Recive"));
            }
        }

        #endregion
    }
}
