/*
 * Runs the other-tools list and the pulse calculator through the started program's own controls,
 * the way a user would. Open switches the list to 其他电子产品 when needed, picks a tool and returns the
 * form hosted on the selected tab of tabControl_OhterMeter. The light-curtain test feeds the tool
 * through a pseudo-terminal from a writer thread. Each test starts and disposes its own program
 * instance.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Instrument;
using SingleMachineInstrument;
using Xunit;
using static Tests.StartedProgram;
using Thread = System.Threading.Thread;

namespace Tests
{
    /// <summary>
    /// The other-tools tab (其他电子产品's list) and the pulse calculator, run from the started
    /// program as a user runs them. The gated entries (MCU14X, 变频器, 采集卡16.0, 测试) open only
    /// on listed processor ids, so no test opens them.
    /// </summary>
    [Collection("working folder")]
    public class ToolTests
    {
        /// <summary>Switches to 其他电子产品 and opens the tool of the list; returns its form.</summary>
        private static Form Open(StartedProgram program, string tool)
        {
            // The switch and button63 run only when the list is not already on 其他电子产品, so opening
            // several tools in a row changes it once.
            if (program.Get<ComboBox>("comboBox6").Text != "其他电子产品")
            {
                program.Get<ComboBox>("comboBox6").Text = "其他电子产品";
                program.Click("button63");
            }
            program.Get<ComboBox>("comboBox5").SelectedItem = tool;
            program.Click("button62");
            // Assumes the tool form is the first control on the newly selected tab page.
            return (Form)program.Get<TabControl>("tabControl_OhterMeter").SelectedTab.Controls[0];
        }

        [Fact]
        public void TheLightCurtainPageShowsTheBlockedBeamsOfTheStreamAndFramesPerSecond()
        {
            using (StartedProgram program = new StartedProgram())
            using (Pty curtain = Pty.Open("/dev/ttyACM" + Process.GetCurrentProcess().Id))
            {
                Form page = Open(program, "光幕测试<用于外廓尺寸>");
                Get<ComboBox>(page, "ComboBox_ComPorts").SelectedItem = curtain.LinkName;
                Get<ComboBox>(page, "comboBox_BuadRate").Text = "19200,N,8,1";
                Get<Button>(page, "button8").PerformClick();
                Get<Button>(page, "button6").PerformClick();
                byte[] request = new byte[16];
                // The first request must arrive within 1000 ms, and it must be exactly these four
                // bytes.
                Assert.Equal(new byte[] { 0x95, 0x9A, 0x0A, 0x39 }, request.Take(curtain.Read(request, 1000)));

                // 80 beams: beam k is bit (k-1)%8 of byte 5+(k-1)/8; beams 1, 16 and 80 blocked
                byte[] frame = new byte[17];
                // Traced through the beam rule: beam 1 is bit 0 of byte 5 (0x01), beam 16 is bit 7
                // of byte 6 (0x80), and beam 80 is bit 7 of byte 14 (0x80).
                frame[0] = 0x95;
                frame[1] = 0x9A;
                frame[2] = 0x0A;
                frame[5] = 0x01;
                frame[6] = 0x80;
                frame[14] = 0x80;
                bool streaming = true;
                Thread stream = new Thread(() =>
                {
                    long sent = 0;
                    // The writer sends however many frames are owed by the clock rather than one
                    // per sleep, so after 100 ms the count is 5 even when a sleep runs long.
                    for (Stopwatch clock = Stopwatch.StartNew(); streaming; Thread.Sleep(5))
                        for (; sent < clock.ElapsedMilliseconds / 20; sent++)
                            curtain.Write(frame);
                });
                stream.Start();
                Panel[] beams = Get<Panel[]>(page, "PanGather");
                TextBox status = Get<TextBox>(page, "textBox3");
                // While the status shows no frequency, the group fails to parse and this gives -1,
                // which keeps the wait below going.
                Func<int> hz = () => int.TryParse(Regex.Match(status.Text, "频率：(\\d+)Hz").Groups[1].Value, out int value) ? value : -1;
                // 50 frames a second; the page counts them over each second
                bool shown = program.Until(() => hz() >= 35 && hz() <= 75
                    && Enumerable.Range(1, 80).All(k => beams[k].BackColor == (k == 1 || k == 16 || k == 80 ? Color.Red : Color.Lime)));
                // The writer is stopped and joined before any assert, so it ends even when the
                // wait timed out.
                streaming = false;
                stream.Join();
                Get<Button>(page, "button8").PerformClick();
                // The status text is passed as the failure message, so a timeout shows what the
                // page last displayed.
                Assert.True(shown, status.Text);
                Assert.StartsWith("数据：95 9A 0A ", status.Text);
                Assert.EndsWith("光幕状态：光幕被遮挡或歪斜", status.Text);
            }
        }

        [Fact]
        public void TheConverterTurnsAFloatIntoItsFourBytesAndBack()
        {
            using (StartedProgram program = new StartedProgram())
            {
                Form page = Open(program, "小数字节转换");
                TextBox number = Get<TextBox>(page, "textBox_float");
                TextBox bytes = Get<TextBox>(page, "textBox_byte");
                number.Text = "1.5";
                Get<Button>(page, "button1").PerformClick();
                // 1.5 as a single-precision float is 0x3FC00000, written low byte first, with a
                // space after each byte.
                Assert.Equal("00 00 C0 3F ", bytes.Text);
                bytes.Text = "00 40 1A C4";
                Get<Button>(page, "button2").PerformClick();
                // The parsed bytes form 0xC41A4000: sign set, exponent 2^9, and fraction
                // 1.205078125, which gives -617.
                Assert.Equal("-617", number.Text);
            }
        }

        [Fact]
        public void TheToolListOpensEachToolOnceAndCloseRemovesTheShownTab()
        {
            using (StartedProgram program = new StartedProgram())
            {
                TabControl tabs = program.Get<TabControl>("tabControl_OhterMeter");
                Open(program, "小数字节转换");
                Open(program, "气象站");
                // A second open of the same tool adds no tab and returns the existing converter
                // form.
                Assert.IsType<floatTobyte>(Open(program, "小数字节转换"));
                // 关闭 takes the page off without disposing it: its form would stay among the open
                // forms, where other tests look for message boxes
                using (tabs.SelectedTab)
                {
                    // The weather-station entry shows its tab as 温湿度大气压.
                    Assert.Equal(new[] { "小数字节转换", "温湿度大气压" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    // The reopened converter tab is the selected one, so closing removes it and
                    // leaves only the weather page.
                    program.Click("关闭ToolStripMenuItem");
                    Assert.Equal(new[] { "温湿度大气压" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                }
            }
        }

        [Fact]
        public void TheCalculatorGivesTheEncoderFrequencyInHzOrAboveAThousandInKHz()
        {
            using (StartedProgram program = new StartedProgram())
            {
                program.Get<TextBox>("textBox_Compute_diameter").Text = "1000";
                program.Get<TextBox>("textBox_Compute_OutSpeed").Text = "36";
                program.Get<TextBox>("textBox_compute_bmqPulse").Text = "100";
                program.Click("button");
                // 3.18310 below is 10/π, and 100 pulses per turn give 318.30990 Hz.
                Assert.Equal("318.30990", program.Get<TextBox>("textBox_Compute_bmqOutFrenquancy").Text);
                Assert.Equal("输出频率(Hz)", program.Get<Label>("label217").Text);
                Assert.Equal("3.18310", program.Get<TextBox>("textBox_Compute_OutRmp").Text);
                program.Get<TextBox>("textBox_compute_bmqPulse").Text = "10000";
                program.Click("button");
                // 10000 pulses give 31830.99 Hz, which is above a thousand, so the box shows kHz
                // and the label switches.
                Assert.Equal("31.830990", program.Get<TextBox>("textBox_Compute_bmqOutFrenquancy").Text);
                Assert.Equal("输出频率(kHz)", program.Get<Label>("label217").Text);
            }
        }
    }
}
