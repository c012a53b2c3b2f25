/*
 * Every frame checked here has the shape 02, command, length, data, checksum, 03, and the checksum
 * makes the bytes from 02 through the checksum add to zero modulo 256: for "02 24 00 DA 03", 0x02
 * + 0x24 + 0x00 = 0x26 and 0x100 - 0x26 = 0xDA. The instrument's answers have the same shape but
 * start with 06. Each test clicks a control, reads back what went out with Sent, answers with
 * Reply, then waits with Until for the window or the log to change. Tests in the "working folder"
 * collection run one at a time because they read and write the same ./InstrumentConfig.ini.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IniIO;
using Xunit;
using static Tests.StartedProgram;

namespace Tests
{
    /// <summary>
    /// The instrument's control jobs from the running program: the test plays the instrument on
    /// the pseudo-terminal, checks the bytes of each frame the program sends and writes the reply,
    /// then checks what the window shows.
    /// </summary>
    [Collection("working folder")]
    public class ControlTests
    {
        /// <summary>
        /// Turns a space-separated hex string into bytes, so that expected frames can be written
        /// the way the log prints them.
        /// </summary>
        private static byte[] Bytes(string hex)
        {
            // RemoveEmptyEntries lets strings joined with a leading space parse cleanly; any token
            // that is not valid hex makes Convert.ToByte throw, and the test fails.
            return hex.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        [Fact]
        public void TheRelayToolStripSwitchesEachRelayAndTheLift()
        {
            using (StartedProgram program = Unlocked())
            {
                // toolStripButton3 to toolStripButton10 stand for relays 1 to 8, which is why the
                // button number is the relay number plus 2.
                for (byte relay = 1; relay <= 8; relay++)
                {
                    // A first click sends command 0x28 with the relay number as its one data byte,
                    // and the button text changes to the close label.
                    program.Click("toolStripButton" + (relay + 2));
                    Assert.Equal(Frame(0x28, relay), program.Sent());
                    Assert.Equal("关继电器" + relay, program.Get<ToolStripButton>("toolStripButton" + (relay + 2)).Text);
                }
                // Only one answer is written after all eight clicks, so the log check looks for
                // the last open frame, relay 8, next to a bare 0x28 reply.
                program.Reply(0x28);
                Assert.True(program.Until(() => program.Log.Contains("开继电器8:02 28 01 08 CD 03") && program.Log.Contains("仪表响应：06 28 00 D2 03")));

                // A second click on the same button sends command 0x29 for relay 1 (0x02 + 0x29 +
                // 0x01 + 0x01 = 0x2D, checksum 0xD3) and puts the open label back.
                program.Click("toolStripButton3");
                Assert.Equal(Bytes("02 29 01 01 D3 03"), program.Sent());
                Assert.Equal("开继电器1", program.Get<ToolStripButton>("toolStripButton3").Text);

                // toolStripButton1 and toolStripButton2 send commands 0x24 and 0x25 with no data,
                // so the length byte is 00.
                program.Click("toolStripButton1");
                Assert.Equal(Bytes("02 24 00 DA 03"), program.Sent());
                program.Reply(0x24);
                Assert.True(program.Until(() => program.Log.Contains("仪表响应：06 24 00 D6 03")));
                program.Click("toolStripButton2");
                Assert.Equal(Bytes("02 25 00 D9 03"), program.Sent());
            }
        }

        [Fact]
        public void TheBrakeBenchRelaysAndThePhotoCellsAreReadIntoTheirBoxesAndSetFromThem()
        {
            using (StartedProgram program = Unlocked())
            {
                // The seven brake-bench relay boxes, in the order of the channel numbers 1 to 7
                // that the read and set frames carry.
                string[] relays = { "comboBox_Relay_zdt_up", "comboBox_Relay_zdt_dwon", "comboBox_Relay_zdt_L_motor", "comboBox_Relay_zdt_R_motor",
                    "comboBox_Relay_zdt_YY_up100", "comboBox_Relay_zdt_YY_up40", "comboBox_Relay_zdt_YY_dwon" };
                program.Click("button_zdt_Relay_read");
                // One 0x2B read frame per relay, data 03 then the relay's number, all sent by a
                // single click.
                Assert.Equal(Bytes("02 2B 02 03 01 CD 03 02 2B 02 03 02 CC 03 02 2B 02 03 03 CB 03 02 2B 02 03 04 CA 03"
                    + " 02 2B 02 03 05 C9 03 02 2B 02 03 06 C8 03 02 2B 02 03 07 C7 03"), program.Sent());
                // Each answer carries 9 minus the relay number, so relay 1 gets 8 and relay 7 gets
                // 2, which gives every box a different value to check.
                for (byte name = 1; name <= 7; name++)
                    program.Reply(0x2B, 0x03, name, (byte)(9 - name));
                // Waiting on the last box is enough, because its answer is the last one written.
                Assert.True(program.Until(() => program.Get<ComboBox>(relays[6]).Text == "2"));
                Assert.Equal(new[] { "8", "7", "6", "5", "4", "3", "2" }, relays.Select(box => program.Get<ComboBox>(box).Text));

                // Changing only the first box shows that the set frames carry the boxes' current
                // text and not the values read earlier.
                program.Get<ComboBox>(relays[0]).Text = "1";
                program.Click("button_zdt_Relay_set");
                // Each set is a 0x2A frame with data 03, relay number, value. The list ends with a
                // data-less 0x31 frame, which every set job in this file sends last.
                Assert.Equal(Bytes("02 2A 03 03 01 01 CC 03 02 2A 03 03 02 07 C5 03 02 2A 03 03 03 06 C5 03 02 2A 03 03 04 05 C5 03"
                    + " 02 2A 03 03 05 04 C5 03 02 2A 03 03 06 03 C5 03 02 2A 03 03 07 02 C5 03 02 31 00 CD 03"), program.Sent());

                // The two arrival photo cells use numbers 0x11 and 0x12 in the same 03 group as
                // the relays.
                program.Click("button_all_gd_read");
                Assert.Equal(Bytes("02 2B 02 03 11 BD 03 02 2B 02 03 12 BC 03"), program.Sent());
                program.Reply(0x2B, 0x03, 0x11, 3);
                program.Reply(0x2B, 0x03, 0x12, 4);
                Assert.True(program.Until(() => program.Get<ComboBox>("combobox_all_Relay_gd_dw2").Text == "4"));
                Assert.Equal("3", program.Get<ComboBox>("combobox_all_Relay_gd_dw1").Text);
                program.Get<ComboBox>("combobox_all_Relay_gd_dw2").Text = "5";
                program.Click("button_all_gd_set");
                Assert.Equal(Bytes("02 2A 03 03 11 03 BA 03 02 2A 03 03 12 05 B7 03 02 31 00 CD 03"), program.Sent());
                Assert.Contains("设置到位光电1使用通道:02 2A 03 03 11 03 BA 03", program.Log);
            }
        }

        /// <summary>
        /// Each row gives the bench name, the read and set buttons, the relay numbers that bench
        /// uses and the boxes that show them, in the same order.
        /// </summary>
        [Theory]
        [InlineData("速度检验台", "button_sdt_Relay_read", "button_sdt_Relay_set", new byte[] { 1, 2 }, "comboBox_Relay_sdt_airup", "comboBox_Relay_sdt_airdwon")]
        [InlineData("侧滑检验台", "button_cht_Relay_read", "button_cht_Relay_set", new byte[] { 8 }, "comboBox_Relay_cht_backdcf")]
        [InlineData("悬架检验台", "button_xjt_Relay_read", "button_xjt_Relay_set", new byte[] { 3, 4 }, "combobox_xjt_Relay_L_motor", "combobox_xjt_Relay_R_motor")]
        public void EachBenchReadsAndSetsItsOwnRelays(string bench, string read, string set, byte[] names, params string[] boxes)
        {
            using (StartedProgram program = Unlocked(Bench(bench)))
            {
                program.Click(read);
                // The expected read frames are built with Frame in the order of the relay numbers,
                // so the order of the frames on the wire is checked as well.
                Assert.Equal(names.SelectMany(name => Frame(0x2B, 0x03, name)).ToArray(), program.Sent());
                foreach (byte name in names)
                    program.Reply(0x2B, 0x03, name, (byte)(name % 8 + 1));
                Assert.True(program.Until(() => program.Get<ComboBox>(boxes.Last()).Text == (names.Last() % 8 + 1).ToString()));
                Assert.Equal(names.Select(name => (name % 8 + 1).ToString()), boxes.Select(box => program.Get<ComboBox>(box).Text));
                // The brake-bench box stays empty, which shows that the read fills only the chosen
                // bench's boxes.
                Assert.Equal("", program.Get<ComboBox>("comboBox_Relay_zdt_up").Text);

                program.Get<ComboBox>(boxes[0]).Text = "6";
                program.Click(set);
                // The first relay goes out with the edited value 6 and the others with what was
                // read, followed by the closing 0x31 frame.
                Assert.Equal(names.Select((name, i) => Frame(0x2A, 0x03, name, (byte)(i == 0 ? 6 : name % 8 + 1))).Append(Bytes("02 31 00 CD 03"))
                    .SelectMany(frame => frame).ToArray(), program.Sent());
            }
        }

        [Fact]
        public void TheCommunicationSettingsAreReadAndSetAndThePortReopensAtTheNewBaudRate()
        {
            using (StartedProgram program = Unlocked())
            {
                // The communication group is 06, with numbers 01, 02 and 03, all read by one
                // click.
                program.Click("button_Ctl_Communication_Read");
                Assert.Equal(Bytes("02 2B 02 06 01 CA 03 02 2B 02 06 02 C9 03 02 2B 02 06 03 C8 03"), program.Sent());
                // Number 01 answers 2, shown as baud rate 38400; number 02 answers 3, shown as is
                // as protocol 3; number 03 answers 1, shown as sampling frequency 50.
                program.Reply(0x2B, 0x06, 0x01, 2);
                program.Reply(0x2B, 0x06, 0x02, 3);
                program.Reply(0x2B, 0x06, 0x03, 1);
                Assert.True(program.Until(() => program.Get<ComboBox>("comboBox_Ctl_Mcu_sampling_Frequency").Text == "50"));
                Assert.Equal("38400", program.Get<ComboBox>("comboBox_Ctl_serial_use_buadrate").Text);
                Assert.Equal("3", program.Get<ComboBox>("comboBox_Ctl_serial_use_prototcol").Text);

                // Going the other way, 19200 is sent as 01, protocol "1" as 01 and 100 as 00, as
                // the set frames below show.
                program.Get<ComboBox>("comboBox_Ctl_serial_use_buadrate").Text = "19200";
                program.Get<ComboBox>("comboBox_Ctl_serial_use_prototcol").Text = "1";
                program.Get<ComboBox>("comboBox_Ctl_Mcu_sampling_Frequency").Text = "100";
                program.Click("button_Ctl_Communication_set");
                Assert.Equal(Bytes("02 2A 03 06 01 01 C9 03 02 2A 03 06 02 01 C8 03 02 2A 03 06 03 00 C8 03 02 31 00 CD 03"), program.Sent());
                // After setting, the program's MeterCom port must be open again at the new rate.
                SerialPort port = program.Get<SerialPort>("MeterCom");
                Assert.True(port.IsOpen);
                Assert.Equal(19200, port.BaudRate);
                // The stored port setting is the link name followed by ",19200,N,8,1".
                Assert.Equal(program.Instrument.LinkName + ",19200,N,8,1", INI.ReadIni("SysteamConfig", "仪表串口", "./InstrumentConfig.ini"));
                Assert.Equal("1", INI.ReadIni("SysteamConfig", "ProtocolVersion", "./InstrumentConfig.ini"));
                Assert.Equal("当前协议版本：1", program.Get<Label>("label115").Text);
            }
        }

        [Fact]
        public void IdentifyingTheProtocolVersionStoresTheInstrumentsAnswerWhileLocked()
        {
            // The program is started without Unlocked, so ParameterConfigFlag is checked below to
            // stay false.
            using (StartedProgram program = new StartedProgram())
            {
                // Whatever button1 sends is read and dropped, so that the next Sent returns only
                // button38's frame.
                program.Click("button1");
                program.Sent();
                // The instrument's side runs on a separate task started before the click, so that
                // the answer can be written while button38's click is still in progress.
                Task<byte[]> instrument = Task.Run(() =>
                {
                    byte[] sent = program.Sent();
                    program.Reply(0x2B, 0x06, 0x02, 3);
                    return sent;
                });
                program.Click("button38");
                Assert.Equal(Bytes("02 2B 02 06 02 C9 03"), instrument.Result);
                Assert.False(program.Get<bool>("ParameterConfigFlag"));
                Assert.True(program.Until(() => program.Get<Label>("label115").Text == "当前协议版本：3"));
                Assert.Equal("3", INI.ReadIni("SysteamConfig", "ProtocolVersion", "./InstrumentConfig.ini"));
            }
        }

        [Fact]
        public void TheBrakeBenchControlParametersAreReadAndWrittenBack()
        {
            using (StartedProgram program = Unlocked())
            {
                // Eight brake-bench parameters in group 06: 05, 06, 0A, 0B, 0C, 0F, 10 and 11.
                program.Click("button_Ctl_zdt_Read_para");
                Assert.Equal(Bytes("02 2B 02 06 05 C6 03 02 2B 02 06 06 C5 03 02 2B 02 06 0A C1 03 02 2B 02 06 0B C0 03"
                    + " 02 2B 02 06 0C BF 03 02 2B 02 06 0F BC 03 02 2B 02 06 10 BB 03 02 2B 02 06 11 BA 03"), program.Sent());
                // Two-byte answers are read high byte first: 00 0C gives 12, 01 2C gives 300, 05
                // DC gives 1500 and 0F A0 gives 4000.
                program.Reply(0x2B, 0x06, 0x05, 0x00, 0x0C);
                program.Reply(0x2B, 0x06, 0x06, 0x00, 0x0D);
                program.Reply(0x2B, 0x06, 0x0A, 0x01, 0x2C);
                program.Reply(0x2B, 0x06, 0x0B, 0x05, 0xDC);
                // Number 0C answers with a single byte, and 1 is shown as "是".
                program.Reply(0x2B, 0x06, 0x0C, 0x01);
                program.Reply(0x2B, 0x06, 0x0F, 0x07, 0xD0);
                program.Reply(0x2B, 0x06, 0x10, 0x03, 0x20);
                program.Reply(0x2B, 0x06, 0x11, 0x0F, 0xA0);
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Ctl_zdt_YY_DOWNSJ").Text == "4000"));
                Assert.Equal(new[] { "12", "13", "300", "1500", "2000", "800" },
                    new[] { "textBox_Ctl_zdt_HYL_ZXZ", "textBox_Ctl_zdt_HYL_YXZ", "textBox_Ctl_zdt_GT_TJSJ", "textBox_Ctl_zdt_HYL_TJSJ",
                        "textBox_Ctl_zdt_YY_UP100SJ", "textBox_Ctl_zdt_YY_UP40SJ" }.Select(box => program.Get<TextBox>(box).Text));
                Assert.Equal("是", program.Get<ComboBox>("comboBox_Ctl_zdt_ISHYL_TJ").Text);

                program.Click("button_Ctl_zdt_set_para");
                // When writing back, 05, 06 and 0C go out as one data byte (length 03), while 0A,
                // 0B, 0F, 10 and 11 keep two bytes, high first (length 04).
                Assert.Equal(Bytes("02 2A 03 06 05 0C BA 03 02 2A 03 06 06 0D B8 03 02 2A 04 06 0A 01 2C 93 03 02 2A 04 06 0B 05 DC DE 03"
                    + " 02 2A 03 06 0C 01 BE 03 02 2A 04 06 0F 07 D0 E4 03 02 2A 04 06 10 03 20 97 03 02 2A 04 06 11 0F A0 0A 03 02 31 00 CD 03"),
                    program.Sent());
            }
        }

        [Fact]
        public void TheOtherControlParametersAreReadAndSet()
        {
            using (StartedProgram program = Unlocked(Bench("整备质量检验台")))
            {
                // On the curb-weight bench, number 04 answers 1 for "双光电" and is set to 00 for
                // "单光电".
                program.Click("button_Ctl_dwgd_read_para");
                Assert.Equal(Bytes("02 2B 02 06 04 C7 03"), program.Sent());
                program.Reply(0x2B, 0x06, 0x04, 1);
                Assert.True(program.Until(() => program.Get<ComboBox>("button_Ctl_dwgd_para").Text == "双光电"));
                program.Get<ComboBox>("button_Ctl_dwgd_para").Text = "单光电";
                program.Click("button_Ctl_dwgd_set_para");
                Assert.Equal(Bytes("02 2A 03 06 04 00 C7 03 02 31 00 CD 03"), program.Sent());

                // These buttons are named as combo boxes, but Click is used on them in the same
                // way as on the other buttons.
                program.Click("comboBox_Ctl_dcf_read_para");
                Assert.Equal(Bytes("02 2B 02 06 08 C3 03 02 2B 02 06 09 C2 03"), program.Sent());
                program.Reply(0x2B, 0x06, 0x08, 0);
                // Number 08 answers 0, shown as "双线圈"; number 09 answers 09 C4, which is 2500.
                program.Reply(0x2B, 0x06, 0x09, 0x09, 0xC4);
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Ctl_dcf_turnON_SJ").Text == "2500"));
                Assert.Equal("双线圈", program.Get<ComboBox>("comboBox_Ctl_dcf_set_workmode").Text);
                program.Click("comboBox_Ctl_dcf_set_para");
                Assert.Equal(Bytes("02 2A 03 06 08 00 C3 03 02 2A 04 06 09 09 C4 F4 03 02 31 00 CD 03"), program.Sent());

                program.Click("button_Ctl_filter_read_para");
                Assert.Equal(Bytes("02 2B 02 06 07 C4 03"), program.Sent());
                // The filter factor is a four-byte IEEE float, lowest byte first: 00 00 00 3F is
                // 0x3F000000, which is 0.5.
                program.Reply(0x2B, 0x06, 0x07, 0x00, 0x00, 0x00, 0x3F);
                Assert.True(program.Until(() => program.Get<TextBox>("textBox_Ctl_filter_K").Text == "0.5"));
                program.Get<TextBox>("textBox_Ctl_filter_K").Text = "0.25";
                program.Click("button_Ctl_filter_set_para");
                // The value 0.25 is 0x3E800000, sent as 00 00 80 3E. Here the checksum is also 03:
                // the bytes add to 0xFD and 0x100 - 0xFD = 0x03, so the frame ends 03 03.
                Assert.Equal(Bytes("02 2A 06 06 07 00 00 80 3E 03 03 02 31 00 CD 03"), program.Sent());

                program.Click("button_Ctl_zbzl_chengzhong_mode_read");
                Assert.Equal(Bytes("02 2B 02 06 0D BE 03"), program.Sent());
                program.Reply(0x2B, 0x06, 0x0D, 1);
                Assert.True(program.Until(() => program.Get<ComboBox>("comboBox_Ctl_zbzl_chengzhong_mode").Text == "光电称重"));
                program.Click("button_Ctl_zbzl_chengzhong_mode_set");
                Assert.Equal(Bytes("02 2A 03 06 0D 01 BD 03 02 31 00 CD 03"), program.Sent());

                program.Click("button_Ctl_zbzl_pbdw_mode_read");
                Assert.Equal(Bytes("02 2B 02 06 0E BD 03"), program.Sent());
                // No answer is written to the read of 0E, and the box is set by hand; "轴重" is then
                // sent as 01.
                program.Get<ComboBox>("comboBox_Ctl_pb_dw_mode").Text = "轴重";
                program.Click("button_Ctl_zbzl_pbdw_mode_set");
                Assert.Equal(Bytes("02 2A 03 06 0E 01 BC 03 02 31 00 CD 03"), program.Sent());

                program.Click("button15");
                Assert.Equal(Bytes("02 2B 02 06 12 B9 03"), program.Sent());
                program.Reply(0x2B, 0x06, 0x12, 1);
                // Number 12 answers 1, shown as "新面板"; choosing index 0 sends 00.
                Assert.True(program.Until(() => program.Get<ComboBox>("comboBox_instrument_Ctlpanel_Type").Text == "新面板"));
                program.Get<ComboBox>("comboBox_instrument_Ctlpanel_Type").SelectedIndex = 0;
                program.Click("button14");
                Assert.Equal(Bytes("02 2A 03 06 12 00 B9 03 02 31 00 CD 03"), program.Sent());
            }
        }

        [Fact]
        public void TheLedBootLogoIsReadAndWrittenWithinSixteenBytesARow()
        {
            using (StartedProgram program = Unlocked())
            {
                // The LED boot logo uses group 05: 01 is the display switch, 02 is row 1 and 03 is
                // row 2.
                program.Click("button5");
                Assert.Equal(Bytes("02 2B 02 05 01 CB 03 02 2B 02 05 02 CA 03 02 2B 02 05 03 C9 03"), program.Sent());
                byte[] row1 = System.Text.Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOP");
                // Only row 1 is answered. The label shows the text with its length, 16 bytes.
                program.Reply(0x2B, new byte[] { 0x05, 0x02 }.Concat(row1).ToArray());
                Assert.True(program.Until(() => program.Get<Label>("label_exituseinfo").Text == "信息：ABCDEFGHIJKLMNOP。长度16"));
                Assert.Equal("ABCDEFGHIJKLMNOP", program.Get<TextBox>("waterMarkText_LED_Row1Default_DIsplay_Info").Text);

                // Eight Chinese characters at two bytes each fill row 2's 16 bytes, giving the
                // length byte 0x12 = 18 with 05 03 in front.
                program.Get<TextBox>("waterMarkText_LED_Row2Default_DIsplay_Info").Text = "千里之行始于足下";
                program.Get<ComboBox>("comboBox_LED_Is_Display").SelectedIndex = 1;
                program.Click("button4");
                // Display index 1 goes out as 05 01 01, then row 1 is sent back exactly as it was
                // read.
                Assert.Equal(Bytes("02 2A 03 05 01 01 CA 03").Concat(Frame(0x2A, new byte[] { 0x05, 0x02 }.Concat(row1).ToArray()))
                    .Concat(Bytes("02 2A 12 05 03 C7 A7 C0 EF D6 AE D0 D0 CA BC D3 DA D7 E3 CF C2 FB 03 02 31 00 CD 03")), program.Sent());

                // Eight two-byte characters plus "A" come to 17 bytes, which is over the limit, so
                // nothing at all is sent.
                program.Get<TextBox>("waterMarkText_LED_Row1Default_DIsplay_Info").Text = "汽车智能检测仪表A";
                program.Click("button4");
                Assert.Empty(program.Sent());
                Assert.True(program.Until(() => program.Log.Contains("操作无效!第一行编码后字节数大于16")));

                program.Get<TextBox>("waterMarkText_LED_Row1Default_DIsplay_Info").Text = "AB";
                program.Click("button4");
                // Skip(8) passes over the eight-byte 05 01 frame. Take(23) takes the row-1 frame:
                // three header bytes, 18 data bytes, checksum and 03, with "AB" followed by 14
                // zero bytes.
                Assert.Equal(Frame(0x2A, new byte[] { 0x05, 0x02, 0x41, 0x42 }.Concat(new byte[14]).ToArray()), program.Sent().Skip(8).Take(23));
            }
        }

        [Fact]
        public void TheLedDynamicRowsAreShownClearedAndTested()
        {
            using (StartedProgram program = Unlocked())
            {
                // The dynamic rows use 0x40 for row 1 and 0x41 for row 2, each with 16 bytes and
                // no subkey. Row 1 is not set here, so it goes out with the text its box already
                // holds.
                program.Get<TextBox>("waterMarkText_LED_Row2Dynamic_DIsplay_Info").Text = "AB";
                program.Click("button18");
                Assert.Equal(Bytes("02 40 10 C7 A7 C0 EF D6 AE D0 D0 CA BC D3 DA D7 E3 CF C2 EF 03"
                    + " 02 41 10 41 42 00 00 00 00 00 00 00 00 00 00 00 00 00 00 2A 03"), program.Sent());
                program.Reply(0x40);
                Assert.True(program.Until(() => program.Log.Contains("仪表响应：第一行动态加载信息  响应码：06 40 00 BA 03")));

                // Clear index 1 sends 0x43, which the log names as clearing the second row.
                program.Get<ComboBox>("comboBox_Led_dynamic_Clear").SelectedIndex = 1;
                program.Click("button20");
                Assert.Equal(Bytes("02 43 00 BB 03"), program.Sent());
                program.Reply(0x43);
                Assert.True(program.Until(() => program.Log.Contains("仪表响应：第二行动态信息清除  响应码：06 43 00 B7 03")));

                program.Get<TextBox>("textBox_mtc_ROW1").Text = "摩托车";
                // The motorcycle test button sends "摩托车" as six bytes padded with ten zeros in row
                // 1, together with a row-2 text that the test does not set.
                program.Click("button68");
                Assert.Equal(Bytes("02 40 10 C4 A6 CD D0 B3 B5 00 00 00 00 00 00 00 00 00 00 3F 03"
                    + " 02 41 10 D0 A1 D0 C4 BC DD CA BB B0 B2 C8 AB B5 DA D2 BB 99 03"), program.Sent());
            }
        }

        [Fact]
        public void RestoringDefaultsSendsTheBenchCodeAndNothingForABenchWithoutOne()
        {
            // The suspension bench sends command 0x33 with its bench code 05 as the only data
            // byte.
            using (StartedProgram program = Unlocked(Bench("悬架检验台")))
            {
                program.Click("button8");
                Assert.Equal(Bytes("02 33 01 05 C5 03"), program.Sent());
                program.Reply(0x33);
                Assert.True(program.Until(() => program.Log.Contains("仪表响应：执行并恢复默认参数 响应码：06 33 00 C7 03")));
            }
            // The motorcycle bench has no code, so the click sends nothing.
            using (StartedProgram program = Unlocked(Bench("摩托车检验台")))
            {
                program.Click("button8");
                Assert.Empty(program.Sent());
            }
        }
    }
}
