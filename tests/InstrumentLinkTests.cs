/*
 * Drives the started program against an instrument played on a pseudo-terminal. Each test prepares
 * the program through Unlocked or a plain StartedProgram, clicks a button or lets a timer fire,
 * and takes what the program wrote with Sent. It compares that with Frame(...) built for the
 * expected command code, answers through Reply or raw bytes written to Instrument, and waits with
 * Until for the window or the log to change. Integers go on the wire high byte first, and floats
 * in BitConverter's machine order. The working folder collection runs these tests one at a time
 * with other tests that move the current directory or edit the ini files.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using IniIO;
using Xunit;
using static Tests.StartedProgram;

namespace Tests
{
    /// <summary>
    /// The jobs that talk to the instrument over the serial line, run from the started program
    /// as a user runs them: the test plays the instrument on the pseudo-terminal, checks the
    /// frame the program sends and answers it, and checks what the window shows.
    /// </summary>
    [Collection("working folder")]
    public class InstrumentLinkTests
    {
        /// <summary>Lets the program work for a while, for checks that something does not happen.</summary>
        private static void Settle(int milliseconds)
        {
            // Pumps the message loop every 10 ms until the time runs out, so the program's serial
            // events and timers are handled while the test waits. It has no condition to end
            // early, which suits checks that something must not happen.
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        private static byte[] Frames(params byte[][] frames)
        {
            // Joins several frames into one array in the given order, so one Sent() result can be
            // compared with a whole run of commands.
            return frames.SelectMany(f => f).ToArray();
        }

        private static byte[] BigEndian(params short[] values)
        {
            // Each value becomes two bytes, high then low. Because v >> 8 keeps the sign bits,
            // -200 (0xFF38) gives FF 38, and 500 gives 01 F4.
            return values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();
        }

        private static List<byte> Received(StartedProgram program)
        {
            // Reads the program's private receive buffer by its field name as it stands. The
            // parser tests use it to see which bytes are still waiting for a whole frame.
            return program.Get<List<byte>>("Com_Recive");
        }

        /// <summary>Answers a Yes/No box with the button of the given result.</summary>
        private static Action<Form> Answering(DialogResult result)
        {
            // Clicks the first button whose caption, with the mnemonic ampersand removed, equals
            // the result's name, so "&Yes" matches DialogResult.Yes. First throws if the box has
            // no such button.
            return form => form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == result.ToString()).PerformClick();
        }

        #region port

        [Fact]
        public void ThePortSettingOfTheIniIsShownOpenedSavedAndClosed()
        {
            // The ini is edited before start so the saved meter port line carries 19200 instead of
            // 9600. The combo boxes must then show it, which proves the setting is read at start.
            // Replace only hits the baud field because it is fenced by commas in the
            // name,baud,N,8,1 form.
            using (StartedProgram program = new StartedProgram(ini => INI.WriteIni("SysteamConfig", "仪表串口", INI.ReadIni("SysteamConfig", "仪表串口", ini).Replace(",9600,", ",19200,"), ini)))
            {
                ComboBox port = program.Get<ComboBox>("comboBox_ComPort");
                ComboBox baud = program.Get<ComboBox>("comboBox_BuadRate");
                SerialPort meter = program.Get<SerialPort>("MeterCom");
                Assert.Contains(program.Instrument.LinkName, port.Items.Cast<string>());
                Assert.Equal(program.Instrument.LinkName, port.Text);
                Assert.Equal("19200,N,8,1", baud.Text);

                // The box is changed before the click, so the open must use the box's current text
                // rather than the value loaded from the ini.
                baud.Text = "38400,N,8,1";
                // button1 toggles the port. While the port is open, its caption changes, the port
                // choice is disabled, groupBox5 is enabled, and the chosen setting is written back
                // to InstrumentConfig.ini with the pseudo-terminal's name in front.
                program.Click("button1");
                Assert.True(meter.IsOpen);
                Assert.Equal(program.Instrument.LinkName, meter.PortName);
                Assert.Equal(38400, meter.BaudRate);
                Assert.Equal("关闭", program.Get<Button>("button1").Text);
                Assert.False(port.Enabled);
                Assert.True(program.Get<GroupBox>("groupBox5").Enabled);
                Assert.Equal(program.Instrument.LinkName + ",38400,N,8,1", INI.ReadIni("SysteamConfig", "仪表串口", "./InstrumentConfig.ini"));
                Assert.True(program.Until(() => program.Log.Contains("串口打开成功!")));

                // The second click closes MeterCom and must restore every control that the first
                // click changed.
                program.Click("button1");
                Assert.False(meter.IsOpen);
                Assert.Equal("打开", program.Get<Button>("button1").Text);
                Assert.True(port.Enabled);
                Assert.False(program.Get<GroupBox>("groupBox5").Enabled);
                Assert.True(program.Until(() => program.Log.Contains("串口关闭成功!")));
            }
        }

        #endregion

        #region live AD and forces

        [Fact]
        public void ReadingTheADShowsTenChannelsAsCountsOrAsVolts()
        {
            using (StartedProgram program = Unlocked())
            {
                // Sixteen big-endian shorts make 32 data bytes, but only the first ten values have
                // boxes. 500 is 01 F4 and -200 is FF 38.
                byte[] counts = BigEndian(500, -200, 16384, 0, 0, 0, 0, 32767, 2000, -1000, 0, 0, 0, 0, 0, 0);
                // The AD read sends the bare command 0x01. The second read below again yields
                // exactly one frame from Sent, so each call returns only bytes not yet taken.
                program.Click("button_AD_Read");
                Assert.Equal(Frame(0x01), program.Sent());
                program.Reply(0x01, counts);
                // The check waits on the tenth value, -1000, and then checks the other boxes,
                // relying on one reply filling all of them.
                Assert.True(program.Until(() => program.Get<TextBox>("textBoxFoece_AD10").Text == "-1000"));
                Assert.Equal("500", program.Get<TextBox>("textBoxFoece_AD1").Text);
                Assert.Equal("-200", program.Get<TextBox>("textBoxFoece_AD2").Text);
                Assert.Equal("32767", program.Get<TextBox>("textBoxFoece_AD8").Text);

                // Switching the display choice to volts makes the same counts show as voltages
                // with four decimals. For example, 500 × 10 / 32767 = 0.15259 shows as 0.1526, and
                // 32767 gives exactly 10.0000.
                program.Get<ComboBox>("comboBoxForce_ShowType").Text = "电压值";
                program.Click("button_AD_Read");
                Assert.Equal(Frame(0x01), program.Sent());
                program.Reply(0x01, counts);
                // SamplingVoltage 10 V over 32767 counts; channels 9 and 10 use the plate factor 0.00484375
                Assert.True(program.Until(() => program.Get<TextBox>("textBoxFoece_AD1").Text == "0.1526"));
                Assert.Equal("-0.0610", program.Get<TextBox>("textBoxFoece_AD2").Text);
                Assert.Equal("10.0000", program.Get<TextBox>("textBoxFoece_AD8").Text);
                // Channel 9 does not use the 10 V scale: 2000 × 0.00484375 = 9.6875.
                Assert.Equal("9.6875", program.Get<TextBox>("textBoxFoece_AD9").Text);
            }
        }

        [Fact]
        public void ReadingTheForceGroupsShowsTheirFloatsInTheirChannels()
        {
            using (StartedProgram program = Unlocked())
            {
                // Force group 1 (command 0x02) is read as eight floats in BitConverter order and
                // fills boxes 1 to 8 with two decimals, so 812.125 shows as 812.13.
                program.Click("button_AD_Read_force1");
                Assert.Equal(Frame(0x02), program.Sent());
                program.Reply(0x02, new float[] { 1.5f, -2.25f, 0, 0, 0, 0, 0, 812.125f }.SelectMany(BitConverter.GetBytes).ToArray());
                Assert.True(program.Until(() => program.Get<TextBox>("textBoxFoece_AD8").Text == "812.13"));
                Assert.Equal("1.50", program.Get<TextBox>("textBoxFoece_AD1").Text);
                Assert.Equal("-2.25", program.Get<TextBox>("textBoxFoece_AD2").Text);

                // Group 2 (0x03) also sends eight floats, and its first two land in boxes 9 and
                // 10. Box 1 still holds group 1's 1.50 afterwards.
                program.Click("button_AD_Read_force2");
                Assert.Equal(Frame(0x03), program.Sent());
                program.Reply(0x03, new float[] { 3.5f, 4.75f, 9, 9, 9, 9, 9, 9 }.SelectMany(BitConverter.GetBytes).ToArray());
                Assert.True(program.Until(() => program.Get<TextBox>("textBoxFoece_AD10").Text == "4.75"));
                Assert.Equal("3.50", program.Get<TextBox>("textBoxFoece_AD9").Text);
                Assert.Equal("1.50", program.Get<TextBox>("textBoxFoece_AD1").Text);
            }
        }

        [Theory]
        [InlineData("AD值", 0x01)]
        [InlineData("扭力1组", 0x02)]
        [InlineData("扭力2组", 0x03)]
        public void InAutomaticModeTimer1PollsTheChosenSignalTheSpeedAndTheSwitches(string signal, byte code)
        {
            // The ini picks which analog signal is polled and sets all three sources to automatic,
            // so no click is needed. Timer1 sends the chosen read, then 0x04 for the speed, then
            // 0x05 for the switches.
            using (StartedProgram program = Unlocked(ini =>
            {
                INI.WriteIni("SysteamConfig", "获取信号类别", signal, ini);
                INI.WriteIni("SysteamConfig", "模拟信号获取方式", "自动", ini);
                INI.WriteIni("SysteamConfig", "脉冲信号获取方式", "自动", ini);
                INI.WriteIni("SysteamConfig", "开关量获取方式", "自动", ini);
            }))
            {
                byte[] expected = Frames(Frame(code), Frame(0x04), Frame(0x05));
                List<byte> sent = new List<byte>();
                byte[] buffer = new byte[4096];
                // Bytes are gathered with zero-timeout reads until at least three frames have
                // arrived, because the timer may send them in separate writes. Only the expected
                // length is compared, so bytes from a later tick do not matter.
                Assert.True(program.Until(() =>
                {
                    sent.AddRange(buffer.Take(program.Instrument.Read(buffer, 0)));
                    return sent.Count >= expected.Length;
                }));
                Assert.Equal(expected, sent.Take(expected.Length).ToArray());
                // Answering the speed poll must fill the first pulse box, just as a clicked read
                // does.
                program.Reply(0x04, BigEndian(120, 0, 0, 0));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Speed_Pulse1").Text == "120"));
            }
        }

        #endregion

        #region speed

        [Fact]
        public void ReadingTheLivePulsesShowsTheFourChannelsTheLineSpeedsAndTheTurns()
        {
            using (StartedProgram program = Unlocked())
            {
                // button_Speed_Get_shishi sends 0x04. The reply carries four big-endian counts,
                // one per pulse box, and these drive the derived line speeds and turns.
                program.Click("button_Speed_Get_shishi");
                Assert.Equal(Frame(0x04), program.Sent());
                program.Reply(0x04, BigEndian(4000, 12, 13, 250));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Speed_Pulse4").Text == "250"));
                Assert.Equal("4000", program.Get<TextBox>("textBox_Speed_Pulse1").Text);
                Assert.Equal("12", program.Get<TextBox>("textBox_Speed_Pulse2").Text);
                Assert.Equal("13", program.Get<TextBox>("textBox_Speed_Pulse3").Text);
                // A 47 mm roller with 6 holes: 12 pulses are 4.25 km/h and 8 turns.
                Assert.Equal("4.25", program.Get<TextBox>("textBox_L_sangunxiansudu").Text);
                Assert.Equal("4.61", program.Get<TextBox>("textBox_R_sangunxiansudu").Text);
                Assert.Equal("8.00", program.Get<TextBox>("textBox_L_sangunRmp").Text);
                // The log holds the reply in hex, each count high byte first: 4000 is 0F A0, 12 is
                // 00 0C, 13 is 00 0D and 250 is 00 FA.
                Assert.Contains("06 04 08 0F A0 00 0C 00 0D 00 FA", program.Log);
            }
        }

        [Fact]
        public void TheRollerDiameterPulseCountAndSpeedKAreReadIntoTheirBoxes()
        {
            using (StartedProgram program = Unlocked())
            {
                // button22 sends three 0x2B queries in one burst. 0x01 followed by 0x2D, 0x2E or
                // 0x2F picks diameter, pulse count or speed K, and each answer repeats those two
                // bytes before its value.
                program.Click("button22");
                Assert.Equal(Frames(Frame(0x2B, 0x01, 0x2D), Frame(0x2B, 0x01, 0x2E), Frame(0x2B, 0x01, 0x2F)), program.Sent());
                // Diameter and pulse count come back as 16-bit big-endian values (04 B0 is 1200,
                // 00 3C is 60). K comes back as a float in BitConverter order.
                program.Reply(0x2B, 0x01, 0x2D, 0x04, 0xB0);
                program.Reply(0x2B, 0x01, 0x2E, 0x00, 0x3C);
                program.Reply(0x2B, new byte[] { 0x01, 0x2F }.Concat(BitConverter.GetBytes(1.25f)).ToArray());
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Speed_Correct_K").Text == "1.25"));
                Assert.Equal("1200", program.Get<TextBox>("textBox_Speed_diameter").Text);
                Assert.Equal("60", program.Get<TextBox>("textBox_Speed_pulse").Text);
            }
        }

        [Fact]
        public void TheRollerDiameterPulseCountAndSpeedKAreWrittenAndSolidified()
        {
            using (StartedProgram program = Unlocked())
            {
                // Writing uses 0x2A with the same 0x01 parameter numbers and the big-endian
                // values, then 0x31. After the two acknowledgements, the log must show both the
                // set success and the solidify success.
                program.Get<TextBox>("textBox_Speed_diameter").Text = "1200";
                program.Get<TextBox>("textBox_Speed_pulse").Text = "60";
                program.Click("button23");
                Assert.Equal(Frames(Frame(0x2A, 0x01, 0x2D, 0x04, 0xB0), Frame(0x2A, 0x01, 0x2E, 0x00, 0x3C), Frame(0x31)), program.Sent());
                program.Reply(0x2A);
                program.Reply(0x31);
                Assert.True(program.Until(() => program.Log.Contains("设置成功") && program.Log.Contains("内部参数固化成功")));

                // K has its own button, which sends one float write followed by its own 0x31,
                // separate from diameter and pulse count.
                program.Get<TextBox>("textBox_Speed_Correct_K").Text = "1.25";
                program.Click("button_Speed_Correct_K_set");
                Assert.Equal(Frames(Frame(0x2A, new byte[] { 0x01, 0x2F }.Concat(BitConverter.GetBytes(1.25f)).ToArray()), Frame(0x31)), program.Sent());
            }
        }

        #endregion

        #region switches and remote keys

        [Fact]
        public void ReadingTheSwitchesShowsThePhotoCellsTheRelaysAndTheKey()
        {
            using (StartedProgram program = Unlocked())
            {
                // DW_EDIT shows the first data byte of the switch reply as a character, so 0x59
                // reads as Y and, later, 0x4E as N.
                TextBox photoCell = program.Get<TextBox>("DW_EDIT");
                program.Click("button10");
                Assert.Equal(Frame(0x05), program.Sent());
                program.Reply(0x05, 0x59, 0x00, 0x05, 0x00, 0x03);
                Assert.True(program.Until(() => photoCell.Text == "Y"));
                // 0x59 lights photo-cells 1, 4, 5 and 7; 0x05 relays 1 and 3.
                Assert.Equal(System.Drawing.Color.Lime, program.Get<TextBox>("textBox_dwgd4_state").BackColor);
                // Bits count from 1 at the lowest. 0x59 is 0101 1001, so cell 2's bit is clear and
                // its box is red. In 0x05, relay 3's bit is set (lime) and relay 2's is clear
                // (red).
                Assert.Equal(System.Drawing.Color.Red, program.Get<TextBox>("textBox_dwgd2_state").BackColor);
                Assert.Equal(System.Drawing.Color.Lime, program.Get<TextBox>("textBox_jdq3_state").BackColor);
                Assert.Equal(System.Drawing.Color.Red, program.Get<TextBox>("textBox_jdq2_state").BackColor);
                // The remote key box shows the last data byte as a number, here 3.
                Assert.Equal("3", program.Get<TextBox>("textBox_yaokong_key").Text);
                // A second reply with 0x4E must change the character box, so every reply updates
                // it, not only the first.
                program.Reply(0x05, 0x4E, 0x00, 0x05, 0x00, 0x00);
                Assert.True(program.Until(() => photoCell.Text == "N"));
            }
        }

        [Fact]
        public void ClearingTheRemoteKeysSendsItsCommandAndLogsTheAnswer()
        {
            using (StartedProgram program = Unlocked())
            {
                // button11 sends the bare 0x2F, and the log line quotes the instrument's answer in
                // hex after the success text.
                program.Click("button11");
                Assert.Equal(Frame(0x2F), program.Sent());
                program.Reply(0x2F);
                Assert.True(program.Until(() => program.Log.Contains("清除按键值成功! 响应码：06 2F 00 CB 03")));
            }
        }

        #endregion

        #region channel assignment

        [Fact]
        public void TheBrakeBenchChannelsAreReadIntoTheirBoxesAndWrittenBack()
        {
            using (StartedProgram program = Unlocked())
            {
                // The six brake-bench channel boxes, listed in the order of parameter numbers 1 to
                // 6, which both the read and the write follow.
                string[] boxes = { "comboBox_AD_zdt_left_brake_use_num", "comboBox_AD_zdt_right_brake_use_num", "comboBox_AD_zdt_left_weight_use_num",
                                   "comboBox_AD_zdt_right_weight_use_num", "comboBox_AD_zdt_lzfh_left_weight_use_num", "comboBox_AD_zdt_lzfh_right_weight_use_num" };
                program.Click("comboBox_AD_zdt_use_signalnum_read");
                // Reading sends 0x2B 0x01 n for n = 1 to 6 in one burst before any reply. The
                // answers give 9 − n, so the boxes must read 8 down to 3.
                Assert.Equal(Frames(Enumerable.Range(1, 6).Select(n => Frame(0x2B, 0x01, (byte)n)).ToArray()), program.Sent());
                for (byte n = 1; n <= 6; n++)
                    program.Reply(0x2B, 0x01, n, (byte)(9 - n));
                Assert.True(program.Until(() => program.Get<ComboBox>(boxes[5]).Text == "3"));
                Assert.Equal(new[] { "8", "7", "6", "5", "4", "3" }, boxes.Select(b => program.Get<ComboBox>(b).Text));

                // Only box 1 is changed to 2. Writing still sends all six as 0x2A 0x01 n value,
                // the others with the values read, and ends with 0x31.
                program.Get<ComboBox>(boxes[0]).Text = "2";
                program.Click("comboBox_AD_zdt_use_signalnum_set");
                Assert.Equal(Frames(Frame(0x2A, 0x01, 1, 2), Frame(0x2A, 0x01, 2, 7), Frame(0x2A, 0x01, 3, 6), Frame(0x2A, 0x01, 4, 5),
                                    Frame(0x2A, 0x01, 5, 4), Frame(0x2A, 0x01, 6, 3), Frame(0x31)), program.Sent());
            }
        }

        [Fact]
        public void OnThePlateBenchTheChannelCodesFillFrontThenRearPositions()
        {
            // With the plate bench chosen in the ini, the same button asks eight parameters and
            // fills the plate boxes. Answering n with n shows where each code goes: 1 and 2 fill
            // the front brakes, 5 the left rear brake, 7 the left rear weight and 8 the right rear
            // weight. The brake-bench boxes stay empty.
            using (StartedProgram program = Unlocked(ini => INI.WriteIni("SysteamConfig", "仪表用途", "平板检验台", ini)))
            {
                program.Click("comboBox_AD_zdt_use_signalnum_read");
                Assert.Equal(Frames(Enumerable.Range(1, 8).Select(n => Frame(0x2B, 0x01, (byte)n)).ToArray()), program.Sent());
                for (byte n = 1; n <= 8; n++)
                    program.Reply(0x2B, 0x01, n, n);
                Assert.True(program.Until(() => program.Get<ComboBox>("comboBox_AD_pb_rightback_weight_use_num").Text == "8"));
                Assert.Equal("1", program.Get<ComboBox>("comboBox_AD_pb_leftFront_brake_use_num").Text);
                Assert.Equal("2", program.Get<ComboBox>("comboBox_AD_pb_rightFront_brake_use_num").Text);
                Assert.Equal("5", program.Get<ComboBox>("comboBox_AD_pb_leftback_brake_use_num").Text);
                Assert.Equal("7", program.Get<ComboBox>("comboBox_AD_pb_leftback_weight_use_num").Text);
                Assert.Equal("", program.Get<ComboBox>("comboBox_AD_zdt_left_brake_use_num").Text);
            }
        }

        [Fact]
        public void OnTheWheelLoadBenchTheFrontPlateChannelIsReadWithTheLeftAndRight()
        {
            // The wheel-load bench asks only parameters 1 to 3. Answering only the third fills the
            // front plate box, so each reply is handled by its own parameter number.
            using (StartedProgram program = Unlocked(ini => INI.WriteIni("SysteamConfig", "仪表用途", "轮重检验台", ini)))
            {
                program.Click("comboBox_AD_zdt_use_signalnum_read");
                Assert.Equal(Frames(Enumerable.Range(1, 3).Select(n => Frame(0x2B, 0x01, (byte)n)).ToArray()), program.Sent());
                program.Reply(0x2B, 0x01, 3, 6);
                Assert.True(program.Until(() => program.Get<ComboBox>("comboBox_AD_lz_front_use_num").Text == "6"));
            }
        }

        #endregion

        #region K, zero, clear, calibration

        [Fact]
        public void TheChannelCoefficientsAreReadIntoTheKBoxes()
        {
            using (StartedProgram program = Unlocked())
            {
                // The K parameters are not contiguous: channels 1 to 8 use 0x09 to 0x10, and
                // channels 9 and 10 use 0x19 and 0x1A. The nth answer carries n + 1.5, so box k
                // shows k + 0.5, for example 10.5 in box 10.
                byte[] codes = { 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x19, 0x1A };
                program.Click("button_AD_Read_K");
                Assert.Equal(Frames(codes.Select(c => Frame(0x2B, 0x01, c)).ToArray()), program.Sent());
                for (int n = 0; n < 10; n++)
                    program.Reply(0x2B, new byte[] { 0x01, codes[n] }.Concat(BitConverter.GetBytes(n + 1.5f)).ToArray());
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_AD10_K").Text == "10.5"));
                Assert.Equal("1.5", program.Get<TextBox>("textBox_AD1_K").Text);
                Assert.Equal("8.5", program.Get<TextBox>("textBox_AD8_K").Text);
                Assert.Equal("9.5", program.Get<TextBox>("textBox_AD9_K").Text);
            }
        }

        [Fact]
        public void WritingTheCoefficientsAsksFirstThenSendsTheTenKAndSolidifies()
        {
            using (StartedProgram program = Unlocked())
            {
                byte[] codes = { 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x19, 0x1A };
                for (int n = 1; n <= 10; n++)
                    program.Get<TextBox>("textBox_AD" + n + "_K").Text = (n * 0.5f).ToString();
                // OnDialog answers the confirmation box while the click runs. Answering No must
                // send nothing at all; Yes sends the ten 0x2A writes in channel order and then
                // 0x31.
                program.OnDialog(Answering(DialogResult.No), () => program.Click("button9"));
                Assert.Empty(program.Sent());

                program.OnDialog(Answering(DialogResult.Yes), () => program.Click("button9"));
                byte[][] frames = codes.Select((c, i) => Frame(0x2A, new byte[] { 0x01, c }.Concat(BitConverter.GetBytes((i + 1) * 0.5f)).ToArray())).ToArray();
                Assert.Equal(Frames(frames.Concat(new[] { Frame(0x31) }).ToArray()), program.Sent());
            }
        }

        [Fact]
        public void TheChannelZerosAreReadIntoTheZeroBoxes()
        {
            using (StartedProgram program = Unlocked())
            {
                // Zero parameters follow the K layout, 0x11 to 0x18 and then 0x1B and 0x1C. Each
                // answer is big-endian 01 (2C + n), so 0x012C = 300 goes to channel 1 and 0x0135 =
                // 309 to channel 10.
                byte[] codes = { 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x1B, 0x1C };
                program.Click("button_AD_Read_zero");
                Assert.Equal(Frames(codes.Select(c => Frame(0x2B, 0x01, c)).ToArray()), program.Sent());
                for (int n = 0; n < 10; n++)
                    program.Reply(0x2B, 0x01, codes[n], 0x01, (byte)(0x2C + n));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_AD10_zero").Text == "309"));
                Assert.Equal("300", program.Get<TextBox>("textBox_AD1_zero").Text);
                Assert.Equal("308", program.Get<TextBox>("textBox_AD9_zero").Text);
            }
        }

        [Fact]
        public void ClearingAllChannelsSendsTheClearCommandAndLogsTheAnswer()
        {
            using (StartedProgram program = Unlocked())
            {
                // button_AD_Clear_zero sends the bare 0x30 and logs the instrument's answer in
                // hex.
                program.Click("button_AD_Clear_zero");
                Assert.Equal(Frame(0x30), program.Sent());
                program.Reply(0x30);
                Assert.True(program.Until(() => program.Log.Contains("仪表响应：06 30 00 CA 03")));
            }
        }

        [Fact]
        public void CalibrationSendsTheChannelAndValueAndLogsEachStatusTheInstrumentGives()
        {
            using (StartedProgram program = Unlocked())
            {
                // Calibration sends 0x0A with the channel byte and the standard value as a
                // big-endian short (1000 is 03 E8), followed by 0x31.
                program.Get<ComboBox>("comboBox_signalNum").Text = "3";
                program.Get<TextBox>("textBox_AD_demarcateValue").Text = "1000";
                program.Click("button_AD_demarcate");
                Assert.Equal(Frames(Frame(0x0A, 0x03, 0x03, 0xE8), Frame(0x31)), program.Sent());
                string[] texts = { "标定状态：标定成功！", "标定状态：系数不正常！", "标定状态：标定通道不存在！", "标定状态：标准扭力非法！" };
                // Status bytes 1 to 4 each map to their own log text. All four replies are
                // answered in turn on the same open link.
                for (byte status = 1; status <= 4; status++)
                {
                    program.Reply(0x0A, status);
                    Assert.True(program.Until(() => program.Log.Contains(texts[status - 1])));
                }
            }
        }

        #endregion

        #region the parser's rules

        [Fact]
        public void AReplyWithABadChecksumIsRetriedUntilTheCountClearsTheBufferWithWhatFollowedIt()
        {
            using (StartedProgram program = Unlocked())
            {
                TextBox speed = program.Get<TextBox>("textBox_Speed_Pulse1");
                // The byte before the last is raised by one, so the frame no longer checks. A good
                // frame carrying 200 follows it in the same write.
                byte[] bad = ReplyFrame(0x04, BigEndian(100, 0, 0, 0));
                bad[bad.Length - 2]++;
                program.Instrument.Write(bad.Concat(ReplyFrame(0x04, BigEndian(200, 0, 0, 0))).ToArray());
                // every pass over the stuck frame counts; the 301st clears the whole buffer
                Assert.True(program.Until(() => program.Get<Label>("label226").Text.Contains("包络计数器>300||")));
                // The clear drops the good frame behind the stuck one as well, so the buffer is
                // empty and the speed box stays blank.
                Assert.Empty(Received(program));
                Assert.Equal("", speed.Text);

                // A fresh reply after the clear parses normally, so the parser is not left stuck.
                program.Reply(0x04, BigEndian(300, 0, 0, 0));
                Assert.True(program.Until(() => speed.Text == "300"));
            }
        }

        [Fact]
        public void AFrameSplitAcrossTwoWritesIsParsedOnceComplete()
        {
            using (StartedProgram program = Unlocked())
            {
                TextBox speed = program.Get<TextBox>("textBox_Speed_Pulse1");
                byte[] reply = ReplyFrame(0x04, BigEndian(100, 0, 0, 0));
                // Only the first six bytes are written. After settling, they sit untouched in the
                // receive buffer and nothing is shown. Writing the rest completes the frame, which
                // is then parsed and removed.
                program.Instrument.Write(reply.Take(6).ToArray());
                Settle(300);
                Assert.Equal(reply.Take(6), Received(program));
                Assert.Equal("", speed.Text);
                program.Instrument.Write(reply.Skip(6).ToArray());
                Assert.True(program.Until(() => speed.Text == "100"));
                Assert.Empty(Received(program));
            }
        }

        [Fact]
        public void BytesBeforeAReplyAndAnUnknownCodeAreSkippedAndTheNextFrameIsParsed()
        {
            using (StartedProgram program = Unlocked())
            {
                // Two stray bytes and a frame with the unknown code 0x77 come before a speed
                // reply. Both are dropped, the speed reply still lands, and nothing is left in the
                // buffer.
                program.Instrument.Write(new byte[] { 0x55, 0xAA }.Concat(ReplyFrame(0x77)).ToArray());
                program.Reply(0x04, BigEndian(100, 0, 0, 0));
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Speed_Pulse1").Text == "100"));
                Assert.Empty(Received(program));
            }
        }

        [Fact]
        public void ALockedProgramIgnoresBinaryReplies()
        {
            // A plain StartedProgram starts locked. After button1 opens the port, the speed reply
            // is taken out of the buffer but shown nowhere, and Settle gives it time to appear if
            // it were going to.
            using (StartedProgram program = new StartedProgram())
            {
                TextBox speed = program.Get<TextBox>("textBox_Speed_Pulse1");
                program.Click("button1");
                program.Reply(0x04, BigEndian(100, 0, 0, 0));
                Assert.True(program.Until(() => Received(program).Count == 0));
                Settle(300);
                Assert.Equal("", speed.Text);

                // Entering the password and clicking button3 unlocks the program, after which the
                // same reply is shown.
                program.Get<TextBox>("textBox_password").Text = "10086";
                program.Click("button3");
                program.Reply(0x04, BigEndian(100, 0, 0, 0));
                Assert.True(program.Until(() => speed.Text == "100"));
            }
        }

        #endregion
    }
}
