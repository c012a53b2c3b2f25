using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using Thread = System.Threading.Thread;
using Instrument;
using IniIO;
using SingleMachineInstrument;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, in a working folder holding a copy of the shipped
    /// InstrumentConfig.ini; the settings a test writes there are what the window must show.
    /// The instrument's end of the serial line is a pseudo-terminal that the test plays, set in
    /// the ini as the instrument port.
    /// </summary>
    public sealed class StartedProgram : IDisposable
    {
        private readonly string oldFolder = Environment.CurrentDirectory;
        public readonly Main Main;
        public readonly loginForm Login;
        public readonly Pty Instrument = Pty.Open("/dev/ttyUSB" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public StartedProgram(Action<string> configure = null)
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstrumentConfig.ini"), "InstrumentConfig.ini");
            INI.WriteIni("SysteamConfig", "仪表串口", Instrument.LinkName + ",9600,N,8,1", "./InstrumentConfig.ini");
            configure?.Invoke("./InstrumentConfig.ini");
            Main = new Main();
            Login = new loginForm(Main);
            Login.Show();
            Get<Button>(Login, "button_login").PerformClick();
            Application.DoEvents();
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Main, name);
        }

        /// <summary>
        /// Clicks a button as a user would: the tab pages it lies on are brought to the front first.
        /// </summary>
        public void Click(string name)
        {
            object item = Main.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);
            Control control = item as Control ?? ((ToolStripItem)item).Owner;
            for (Control parent = control; parent != null; parent = parent.Parent)
                if (parent is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
            if (item is Button button)
                button.PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs a click that shows a message box, closes the box and returns its text (null if none showed).
        /// </summary>
        public string Answer(Action click)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form != Main && form != Login)
                    {
                        text = Get<string>(form, "msgbox_text");
                        form.Close();
                        return;
                    }
            };
            timer.Start();
            click();
            timer.Stop();
            Application.DoEvents();
            return text;
        }

        /// <summary>
        /// The bytes the program has sent to the instrument since the last call.
        /// </summary>
        public byte[] Sent()
        {
            byte[] buffer = new byte[4096];
            int count = Instrument.Read(buffer, 1000);
            return buffer.Take(count).ToArray();
        }

        /// <summary>
        /// Starts the program, unlocks it with the password and opens the instrument port.
        /// </summary>
        public static StartedProgram Unlocked(Action<string> configure = null)
        {
            StartedProgram program = new StartedProgram(configure);
            program.Get<TextBox>("textBox_password").Text = "10086";
            program.Click("button3");
            program.Click("button1");
            return program;
        }

        /// <summary>
        /// Sets the bench type (仪表用途) in the ini before the start.
        /// </summary>
        public static Action<string> Bench(string bench)
        {
            return ini => INI.WriteIni("SysteamConfig", "仪表用途", bench, ini);
        }

        /// <summary>
        /// A command frame as the program must send it: 02, code, payload length, payload, checksum, 03.
        /// </summary>
        public static byte[] Frame(byte code, params byte[] payload)
        {
            return Framed(0x02, code, payload);
        }

        /// <summary>
        /// A reply frame as the instrument sends it: 06, code, payload length, payload, checksum, 03.
        /// </summary>
        public static byte[] ReplyFrame(byte code, params byte[] payload)
        {
            return Framed(0x06, code, payload);
        }

        private static byte[] Framed(byte start, byte code, byte[] payload)
        {
            byte[] frame = new byte[] { start, code, (byte)payload.Length }.Concat(payload).Concat(new byte[] { 0, 0x03 }).ToArray();
            frame[frame.Length - 2] = (byte)-frame.Take(frame.Length - 2).Sum(b => b);
            return frame;
        }

        /// <summary>
        /// Answers as the instrument.
        /// </summary>
        public void Reply(byte code, params byte[] payload)
        {
            Instrument.Write(ReplyFrame(code, payload));
        }

        /// <summary>
        /// The log box's text.
        /// </summary>
        public string Log
        {
            get { return Get<RichTextBox>("richTextBox_ConfigShowMsg").Text; }
        }

        /// <summary>
        /// Lets the program work until the condition holds, at most the given seconds.
        /// </summary>
        public bool Until(Func<bool> condition, int seconds = 5)
        {
            for (int wait = 0; wait < seconds * 20 && !condition(); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// Runs a click that opens a dialog and answers the dialog with the given action.
        /// </summary>
        public void OnDialog(Action<Form> answer, Action click)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form != Main && form != Login)
                    {
                        timer.Stop();
                        answer(form);
                        return;
                    }
            };
            timer.Start();
            click();
            timer.Stop();
            Application.DoEvents();
        }

        /// <summary>
        /// Ticks a bench polling box until timer1 has sent its query, and returns what was sent. While
        /// a box is ticked, each tick's send sleeps longer than the tick, so a timer unticks it.
        /// </summary>
        public string Poll(string box)
        {
            CheckBox check = Get<CheckBox>(box);
            Timer off = new Timer { Interval = 300 };
            off.Tick += (sender, e) => { off.Stop(); check.Checked = false; };
            check.Checked = true;
            off.Start();
            Assert.True(Until(() => !check.Checked));
            return System.Text.Encoding.ASCII.GetString(Sent());
        }

        public void Dispose()
        {
            Main.Close();
            Application.DoEvents();
            Instrument.Dispose();
            Environment.CurrentDirectory = oldFolder;
        }
    }

    [Collection("working folder")]
    public class StartTests
    {
        [Fact]
        public void LoginOpensTheMainWindowWithTheSettingsOfTheIni()
        {
            using (StartedProgram program = new StartedProgram(ini =>
            {
                INI.WriteIni("SysteamConfig", "仪表用途", "速度检验台", ini);
                INI.WriteIni("SysteamConfig", "ProtocolVersion", "1", ini);
            }))
            {
                Assert.True(program.Main.Visible);
                Assert.False(program.Login.Visible);
                Assert.Equal("当前程序连接的仪表：速度检验台仪表", program.Get<Label>("label_CurrentMeterType").Text);
                Assert.Equal("当前协议版本：1", program.Get<Label>("label115").Text);
                Assert.True(program.Get<GroupBox>("groupBox13").Enabled);
                Assert.True(program.Get<GroupBox>("groupBox19").Enabled);
                Assert.False(program.Get<GroupBox>("groupBox20").Enabled);
                Assert.Equal("10", program.Get<TextBox>("textBox_samplingVol").Text);
                program.Main.Close();
                Application.DoEvents();
                Assert.True(program.Login.IsDisposed);
            }
        }
    }

    [Collection("working folder")]
    public class SettingsTests
    {
        [Fact]
        public void OnlyTheRightPasswordUnlocksAndTheToolStripLocksAgain()
        {
            using (StartedProgram program = new StartedProgram())
            {
                Panel locked = program.Get<Panel>("panel4");
                TextBox password = program.Get<TextBox>("textBox_password");
                password.Text = "10085";
                program.Click("button3");
                Assert.True(locked.Visible);
                Assert.False(program.Get<bool>("ParameterConfigFlag"));
                password.Text = "10086";
                program.Click("button3");
                Assert.False(locked.Visible);
                Assert.True(program.Get<bool>("ParameterConfigFlag"));
                program.Click("toolStripButton20");
                Assert.True(locked.Visible);
                Assert.False(program.Get<bool>("ParameterConfigFlag"));
            }
        }

        [Fact]
        public void ASavedBenchTypeComesBackThroughInitialAndAtTheNextStart()
        {
            using (StartedProgram program = new StartedProgram())
            {
                Assert.True(program.Get<GroupBox>("groupBox20").Enabled);
                Assert.False(program.Get<GroupBox>("groupBox15").Enabled);
                program.Click("button1");
                program.Get<ComboBox>("comboBox_InstrumentPerotry").Text = "侧滑检验台";
                program.Get<TextBox>("textBox_samplingVol").Text = "5";
                Assert.Equal("设置成功", program.Answer(() => program.Click("button2")));
                Assert.Equal("当前程序连接的仪表：侧滑检验台仪表", program.Get<Label>("label_CurrentMeterType").Text);
                Assert.True(program.Get<GroupBox>("groupBox15").Enabled);
                Assert.False(program.Get<GroupBox>("groupBox20").Enabled);
                Assert.Equal(5, program.Get<short>("SamplingVoltage"));
            }
            using (StartedProgram program = new StartedProgram(ini => INI.WriteIni("SysteamConfig", "仪表用途", "悬架检验台", ini)))
            {
                Assert.True(program.Get<GroupBox>("groupBox16").Enabled);
                Assert.False(program.Get<GroupBox>("groupBox20").Enabled);
            }
        }

        [Fact]
        public void TheProductModeIsStoredAndChangesTheLayout()
        {
            using (StartedProgram program = new StartedProgram())
            {
                Assert.True(program.Get<Panel>("panel12").Visible);
                Assert.False(program.Get<Button>("button62").Enabled);
                program.Get<ComboBox>("comboBox6").Text = "其他电子产品";
                Assert.Null(program.Answer(() => program.Click("button63")));
                Assert.False(program.Get<Panel>("panel12").Visible);
                Assert.False(program.Get<TextBox>("textBox_Hex").Visible);
                Assert.True(program.Get<Button>("button62").Enabled);
                Assert.Equal("其他电子产品", INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini"));
            }
        }

        [Fact]
        public void AnEmptyProductChoiceOnlyShowsItsMessage()
        {
            using (StartedProgram program = new StartedProgram())
            {
                program.Get<ComboBox>("comboBox6").SelectedIndex = -1;
                Assert.Equal("请选择项目!", program.Answer(() => program.Click("button63")));
                Assert.True(program.Get<Panel>("panel12").Visible);
                Assert.False(program.Get<Button>("button62").Enabled);
                Assert.Equal("单机仪表类产品", program.Get<ComboBox>("comboBox6").Text);
                Assert.Equal("单机仪表类产品", INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini"));
            }
        }
    }
}
