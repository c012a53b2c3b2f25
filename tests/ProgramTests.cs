using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IniIO;
using SingleMachineInstrument;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, in a working folder holding a copy of the shipped
    /// InstrumentConfig.ini; the settings a test writes there are what the window must show.
    /// </summary>
    public sealed class StartedProgram : IDisposable
    {
        private readonly string oldFolder = Environment.CurrentDirectory;
        public readonly Main Main;
        public readonly loginForm Login;

        public StartedProgram(Action<string> configure = null)
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstrumentConfig.ini"), "InstrumentConfig.ini");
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

        public void Dispose()
        {
            Main.Close();
            Application.DoEvents();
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
                Assert.False(program.Get<GroupBox>("groupBox6").Enabled);
                Assert.Equal("10", program.Get<TextBox>("textBox_samplingVol").Text);
                program.Main.Close();
                Application.DoEvents();
                Assert.True(program.Login.IsDisposed);
            }
        }
    }
}
