/*
 * xUnit tests for a helper library: INI files, serial framing and CRC, number and text conversion,
 * file, log and CSV writing, sockets and local addresses, XML editing, certificate dates and
 * printers. Tests that change the process-wide working folder join the "working folder"
 * collection, so xUnit never runs them in parallel. InWorkingFolder gives each such test a fresh
 * temporary folder and restores the old one on Dispose. Serial tests play the device end through a
 * Pty pseudo-terminal. Calls that raise a modal message box run inside MessageOf, whose timer
 * reads and closes the box so the call can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using IniIO;
using Instrument;
using Xunit;

namespace Tests
{
    public class IniTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named ini
        /// under the temp folder.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");

        [Fact]
        public void ChineseSectionAndKeyRoundTripThroughAFile()
        {
            // Four writes but only three distinct keys: the fourth write replaces this value,
            // while the same key under 速度台 stays separate.
            INI.WriteIni("制动台", "左轮重", "1234", file);
            // The value is written with surrounding spaces, and the read below gets "56", so
            // reading trims them.
            INI.WriteIni("制动台", "右轮重", " 56 ", file);
            INI.WriteIni("速度台", "左轮重", "7", file);
            INI.WriteIni("制动台", "左轮重", "99", file);
            Assert.Equal("99", INI.ReadIni("制动台", "左轮重", file));
            Assert.Equal("56", INI.ReadIni("制动台", "右轮重", file));
            Assert.Equal("7", INI.ReadIni("速度台", "左轮重", file));
            // A missing key, a missing section and a missing file each read as the empty string
            // rather than null or an exception.
            Assert.Equal("", INI.ReadIni("制动台", "没有", file));
            Assert.Equal("", INI.ReadIni("没有", "左轮重", file));
            Assert.Equal("", INI.ReadIni("制动台", "左轮重", file + ".missing"));
            // Splitting on '=' gives one more piece than there are '=' signs, so three means the
            // overwrite left three key lines, not four.
            Assert.Equal(3, File.ReadAllText(file).Split('=').Length - 1);
        }

        [Fact]
        public void AValueLongerThanTheBufferIsCutAtItsSize()
        {
            INI.WriteIni("S", "K", new string('x', 70000), file);
            // The value is 70000 characters, but only 65535 come back: the read goes through a
            // fixed buffer that caps the length.
            Assert.Equal(65535, INI.ReadIni("S", "K", file).Length);
        }

        [Fact]
        public void CommaListNeedsItsTrailingComma()
        {
            // Each number must end with a comma: "12,0,-3," yields three values, but in "1,2" the
            // final 2 has no comma and is dropped.
            INI.IniDataToarayy("12,0,-3,", out int[] values);
            Assert.Equal(new[] { 12, 0, -3 }, values);
            INI.IniDataToarayy("1,2", out values);
            Assert.Equal(new[] { 1 }, values);
        }
    }

    /// <summary>
    /// Changes Environment.CurrentDirectory for the whole process, so it shares the collection with
    /// the other folder-changing tests.
    /// </summary>
    [Collection("working folder")]
    public class RunconfigTests
    {
        [Fact]
        public void TwoArgumentFormsUseRunconfigInTheWorkingFolder()
        {
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                // The two-argument forms read and write ./Runconfig.ini in the working folder, as
                // the explicit path on the third assert confirms.
                INI.WriteIni("系统", "仪表用途", "制动台");
                Assert.Equal("制动台", INI.ReadIni("系统", "仪表用途"));
                Assert.Equal("制动台", INI.ReadIni("系统", "仪表用途", "./Runconfig.ini"));
            }
            finally
            {
                // Restored in finally so a failed assert does not leave later tests in the
                // temporary folder.
                Environment.CurrentDirectory = old;
            }
        }
    }

    public class ComPortTests
    {
        [Fact]
        public void CrcIsModbusWithItsBytesSwapped()
        {
            // Modbus puts 84 0A after 01 03 00 00 00 01; the callers append the high byte first.
            Assert.Equal(0x840A, ComPort.CRC_Check_16_1(new List<byte> { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 }));
        }

        [Fact]
        public void AFrameIsTakenOnlyWhenWholeAndItsCrcHolds()
        {
            // The header 01 03 02 announces two data bytes, so a whole reply is 7 bytes: 3 header,
            // 2 data and 2 CRC, matching the frame array. Four bytes are not yet whole.
            List<byte> recv = new List<byte> { 0x01, 0x03, 0x02, 0x00 };
            byte[] frame = new byte[7];
            Assert.False(ComPort.InstrumentAnswer(recv, frame, true, 0));
            recv.AddRange(new byte[] { 0x2A, 0x00, 0x00, 0x55 });
            // Eight bytes are now present, but positions 5 and 6 hold 00 00, which fails the CRC,
            // so nothing is taken and recv keeps all 8.
            Assert.False(ComPort.InstrumentAnswer(recv, frame, true, 0));
            Assert.Equal(8, recv.Count);
            ushort crc = ComPort.CRC_Check_16_1(recv.GetRange(0, 5));
            // The CRC over the first five bytes is stored high byte first, the order the check
            // expects.
            recv[5] = (byte)(crc >> 8);
            recv[6] = (byte)crc;
            Assert.True(ComPort.InstrumentAnswer(recv, frame, true, 0));
            // Only the 7 frame bytes are consumed; the trailing 0x55 stays for the next frame.
            Assert.Equal(new List<byte> { 0x55 }, recv);
            string hex = "0";
            ComPort.BkHex_list(ref hex, ref frame);
            // Each byte becomes two uppercase hex digits plus a space, and the "0" passed in is
            // replaced, not appended to.
            Assert.Equal("01 03 02 00 2A " + frame[5].ToString("X2") + " " + frame[6].ToString("X2") + " ", hex);
        }

        [Fact]
        public void APortOpensFromItsSettingsSendsAndReceivesAWholeFrame()
        {
            using (Pty device = Pty.Open(null))
            {
                SerialPort com = new SerialPort();
                // The settings string is port, baud rate, parity, data bits and stop bits,
                // separated by commas.
                Assert.True(ComPort.OpenCom(ref com, device.SlavePath + ",9600,N,8,1"));
                try
                {
                    ComPort.SendDataByte(ref com, new byte[] { 0x02, 0x10, 0x03 });
                    Assert.Equal(new byte[] { 0x02, 0x10, 0x03 }, Received(device));
                    device.Write(new byte[] { 0x06, 0x10, 0x00, 0xEA, 0x03, 0x55 });
                    // Polls for up to about a second (100 × 10 ms) until all six bytes are
                    // buffered, so the receive call below finds the whole reply.
                    for (int wait = 0; wait < 100 && com.BytesToRead < 6; wait++)
                        System.Threading.Thread.Sleep(10);
                    List<byte> recv = new List<byte>();
                    ComPort.Receiver_ComPortData_byte(ref com, ref recv);
                    byte[] frame = new byte[5];
                    // The two-argument form takes the frame without a CRC check.
                    Assert.True(ComPort.InstrumentAnswer(recv, frame));
                    Assert.Equal(new byte[] { 0x06, 0x10, 0x00, 0xEA, 0x03 }, frame);
                    // Five bytes fill the frame, and the sixth stays in recv.
                    Assert.Equal(new List<byte> { 0x55 }, recv);
                }
                finally
                {
                    // Closed in finally so a failed assert still releases the port before the Pty
                    // is disposed.
                    com.Close();
                }
            }
        }

        /// <summary>
        /// What the device end of a pseudo-terminal has received, waiting at most a second.
        /// </summary>
        public static byte[] Received(Pty device)
        {
            byte[] buffer = new byte[256];
            // Read returns how many bytes arrived within 1000 ms, and Take keeps just those.
            return buffer.Take(device.Read(buffer, 1000)).ToArray();
        }
    }

    public class TypeConvterTests
    {
        [Fact]
        public void SpeedBecomesThePulseFrequencyOfTheRoller()
        {
            // 36 km/h is 10000 mm/s; a 200 mm roller with 100 pulses a turn gives 6.283 mm a pulse.
            Assert.Equal(1591.5, TypeConvter.StrSpeedToHz("36", "200", "100"), 0);
            // A decimal diameter also parses; the delta 0 compares the results rounded to whole
            // numbers: 10000 / 6.283 ≈ 1591.5.
            Assert.Equal(1591.5, TypeConvter.StrSpeedToHz("36", "200.0", "100"), 0);
            // A diameter that is not a number gives 0 rather than an exception.
            Assert.Equal(0, TypeConvter.StrSpeedToHz("36", "两百", "100"));
        }

        [Fact]
        public void Gb2312BytesBecomeChineseText()
        {
            // Unlike the other helpers, AsciiToGb2312String is an instance method.
            Assert.Equal("制动台", new TypeConvter().AsciiToGb2312String(new byte[] { 0xD6, 0xC6, 0xB6, 0xAF, 0xCC, 0xA8 }));
        }

        [Fact]
        public void AYearMonthDayTextSetsThePicker()
        {
            DateTimePicker picker = new DateTimePicker();
            // A single-digit month and day without zero padding are accepted.
            TypeConvter.StringToDate("2020-3-15", picker);
            Assert.Equal(new DateTime(2020, 3, 15), picker.Value);
        }

        [Fact]
        public void FloatsGoIntoBytesAndComeOutOfThem()
        {
            // 1.5f is 3F C0 00 00: FloatToBytes gives the machine's order (low byte first on x86),
            // BytesTOFloat reads the high byte first.
            byte[] bytes = null;
            // Given a null array, FloatToBytes supplies a 4-byte one.
            TypeConvter.FloatToBytes(ref bytes, 1.5f);
            Assert.Equal(new byte[] { 0x00, 0x00, 0xC0, 0x3F }, bytes);
            byte[] frame = new byte[7];
            // With an offset, the four bytes go into positions 2 to 5 of the existing frame, and
            // the other bytes stay zero.
            TypeConvter.FloatToBytes(ref frame, 1.5f, 2);
            Assert.Equal(new byte[] { 0, 0, 0x00, 0x00, 0xC0, 0x3F, 0 }, frame);
            float f = 0;
            byte[] reply = { 0x06, 0x3F, 0xC0, 0x00, 0x00 };
            // Reads the four bytes starting at index 1, past the leading byte.
            TypeConvter.BytesTOFloat(ref reply, ref f, 1);
            Assert.Equal(1.5f, f);
        }

        [Fact]
        public void TheAverageIsCutToAWholeNumber()
        {
            // (10 + 20 + 31) / 3 = 20.33, which gives 20. (-1 + -4) / 2 = -2.5, which gives -2:
            // the cut goes toward zero, not down.
            Assert.Equal(20, TypeConvter.ListAverage(new List<short> { 10, 20, 31 }));
            Assert.Equal(-2, TypeConvter.ListAverage(new List<short> { -1, -4 }));
        }

        [Fact]
        public void ThirtyTwoAndSixteenBitValuesAreReadHighByteFirst()
        {
            byte[] data = { 0xFF, 0x12, 0x34, 0x56, 0x78 };
            // From index 1 the four bytes 12 34 56 78 make 0x12345678.
            Assert.Equal(0x12345678, TypeConvter.ConvertTo32(data, 1));
            Assert.Equal(0x3456, TypeConvter.ConvertToU16(data, 2));
            // At index 4 only one byte is left, so the result is 0 instead of an exception.
            Assert.Equal(0, TypeConvter.ConvertToU16(data, 4));
        }
    }

    /// <summary>
    /// Library calls that write in the working folder or show a message box: each test runs in a
    /// fresh working folder, one at a time with the program's tests.
    /// </summary>
    public abstract class InWorkingFolder : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the folder before
        /// it is changed.
        /// </summary>
        private readonly string oldFolder = Environment.CurrentDirectory;

        protected InWorkingFolder()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, which puts the working folder back.
            Environment.CurrentDirectory = oldFolder;
        }

        /// <summary>
        /// Runs a call that shows a message box, closes the box and returns its text (null if none showed).
        /// </summary>
        public static string MessageOf(Action call)
        {
            string text = null;
            // This is a Windows Forms timer, so it ticks inside the message loop that the modal
            // box runs while call() is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                    {
                        text = StartedProgram.Get<string>(form, "msgbox_text");
                        form.Close();
                        // Returns right after closing, so the loop over OpenForms does not go on
                        // while that collection changes.
                        return;
                    }
            };
            timer.Start();
            call();
            // If no box showed, call() returns on its own, and text stays null.
            timer.Stop();
            return text;
        }
    }

    [Collection("working folder")]
    public class FliesOperrationTests : InWorkingFolder
    {
        [Fact]
        public void FilesAreCreatedCopiedReadAndDeleted()
        {
            // The file starts with a line ending in ':', and the text follows on its own line.
            FliesOperration.CreateFile("data/", "a.log", "第一行");
            Assert.True(FliesOperration.PathCheck("data"));
            Assert.EndsWith(":" + Environment.NewLine + "第一行" + Environment.NewLine, File.ReadAllText("data/a.log"));
            FliesOperration.FilesCopy("data/", "a.log", "data/", "b.log");
            Assert.Equal(File.ReadAllText("data/a.log"), File.ReadAllText("data/b.log"));
            FliesOperration.DeleteFile("data/", "a.log");
            // Only b.log remains after the delete.
            Assert.Equal(new[] { "b.log" }, Directory.GetFiles("data").Select(Path.GetFileName));
            Directory.CreateDirectory("data/sub/subsub");
            File.WriteAllText("data/sub/c.txt", "c");
            // DeleteFolder removes nested files and folders but keeps "data" itself; otherwise
            // GetFileSystemEntries would throw.
            FliesOperration.DeleteFolder("data");
            Assert.Empty(Directory.GetFileSystemEntries("data"));

            // TextWrite and TextRead take their names beneath the program's folder.
            string name = "/" + Guid.NewGuid() + ".txt";
            try
            {
                FliesOperration.TextWrite("读数", name, "");
                Assert.StartsWith("Content:", FliesOperration.TextRead(name));
                Assert.EndsWith("读数" + Environment.NewLine, FliesOperration.TextRead(name));
            }
            finally
            {
                File.Delete(Application.StartupPath + name);
            }
        }

        [Fact]
        public void LogLinesGoToTheHoursFileInTheirFolder()
        {
            // The one-argument form writes under AppLog.
            FliesOperration.AfterServiceWriteLogFiles("开机");
            FliesOperration.AfterServiceWriteLogFiles("连接成功", "SocketLog");
            // Single() shows each folder got exactly one file. An AppLog message sits on its own
            // line after the colon, while a SocketLog message follows the colon directly.
            Assert.EndsWith(":" + Environment.NewLine + "开机" + Environment.NewLine, File.ReadAllText(Directory.GetFiles("AppLog").Single()));
            Assert.EndsWith(":连接成功" + Environment.NewLine, File.ReadAllText(Directory.GetFiles("SocketLog").Single()));
            // The log file name is ten digits plus .log.
            Assert.Matches(@"^\d{10}\.log$", Path.GetFileName(Directory.GetFiles("SocketLog").Single()));
        }

        [Fact]
        public void ATableIsSavedAsCsvWithItsFieldsQuotedWhereNeeded()
        {
            DataTable table = new DataTable();
            table.Columns.Add("名称");
            table.Columns.Add("数量", typeof(int));
            table.Rows.Add("左前,右前", 2);
            table.Rows.Add("说\"好\"", 1);
            FliesOperration.AfterServiceWriteCSV("日期,金额", "report");
            // AfterServiceWriteCSV writes the given line plus a newline into 财务信息.csv inside the
            // named folder.
            Assert.Equal("日期,金额" + Environment.NewLine, File.ReadAllText("report/财务信息.csv"));
            Assert.Equal("数据导出成功！", MessageOf(() => FliesOperration.SaveCSV(table, "report/", "报表.csv")));
            // Column names form the header. A field holding a comma is quoted, and a field holding
            // quotes has each quote doubled and is quoted too. The int column is written bare.
            Assert.Equal(new[] { "名称,数量", "\"左前,右前\",2", "\"说\"\"好\"\"\",1" }, File.ReadAllLines("report/报表.csv"));
        }
    }

    [Collection("working folder")]
    public class NetSocketTests : InWorkingFolder
    {
        [Fact]
        public void LocalAddressesAreListedAndTheOneBesideTheDatabaseIsSaved()
        {
            string[] addresses = NetSocket.GetLocalIpv4();
            // Every listed address parses as IPv4.
            Assert.All(addresses, a => Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(a).AddressFamily));
            ComboBox box = new ComboBox();
            Assert.True(NetSocket.GetLocalIpv4(box));
            // The ComboBox overload fills the box with the same addresses in the same order.
            Assert.Equal(addresses, box.Items.Cast<string>());
            Assert.NotNull(IPAddress.Parse(NetSocket.GetMyIpAdress()));

            // getip saves the wired (else wireless) address that shares the database's network.
            List<string> wired = new List<string>(), wireless = new List<string>();
            new NetSocket().GetNetworkInterFaceInfo(wired, wireless);
            string mine = (wired.Count > 0 ? wired : wireless).First();
            // Replaces the last dotted part of this machine's address with 250, so the database
            // address shares its network.
            INI.WriteIni("数据库连接", "databaseip", mine.Substring(0, mine.LastIndexOf('.')) + ".250", "./proconfig.ini");
            NetSocket.getip();
            // getip reads databaseip from ./proconfig.ini and writes the matching local address as
            // computerip.
            Assert.Equal(mine, INI.ReadIni("数据库连接", "computerip", "./proconfig.ini"));
        }

        [Fact]
        public void ThisMachineAnswersAPing()
        {
            Assert.True(NetSocket.PingIpAddress(IPAddress.Loopback.ToString()));
        }

        [Fact]
        public void AClientConnectsToAListenerHereAndReceivesItsBytes()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                Socket client = null;
                Assert.True(NetSocket.ConnectSocketClient(ref client, "127.0.0.1", port));
                using (Socket server = listener.AcceptSocket())
                {
                    server.Send(new byte[] { 0x41, 0x49, 0x49, 0x43 });
                    List<byte> received = new List<byte>();
                    // The received bytes are added to the list.
                    Assert.True(NetSocket.TcpIpRecviceData(ref client, received));
                    Assert.Equal(new byte[] { 0x41, 0x49, 0x49, 0x43 }, received);
                }
                client.Close();
                // A successful connect leaves a line containing "Success" in the single file under
                // SocketConnectLog.
                Assert.Contains("Success", File.ReadAllText(Directory.GetFiles("SocketConnectLog").Single()));

                TextBox shown = new TextBox();
                Assert.True(NetSocket.ConnectSocketClient(ref client, "127.0.0.1", port, shown));
                // Accepts and closes the pending second connection.
                listener.AcceptSocket().Close();
                client.Close();
                // The TextBox overload appends its status message as a new line.
                Assert.EndsWith("已连接到服务端！" + Environment.NewLine, shown.Text);
            }
            finally
            {
                // Stopped in finally so the port is freed even when an assert fails.
                listener.Stop();
            }
        }
    }

    [Collection("working folder")]
    public class XmlTests : InWorkingFolder
    {
        [Fact]
        public void NodesAndAttributesAreAddedReadChangedAndDeleted()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<仪表><串口>COM3</串口></仪表>");
            XmlDocOperation.XmlNewAddNode(ref doc, "波特率", "9600");
            Assert.Equal("9600", XmlDocOperation.XmlGetNodeValue(ref doc, "仪表/波特率", "波特率"));
            // A missing node gives the text 未找到该节点 rather than null.
            Assert.Equal("未找到该节点", XmlDocOperation.XmlGetNodeValue(ref doc, "仪表/校验", "校验"));
            XmlDocOperation.XmlAddNewNodeProperty(ref doc, "仪表/串口", "用途", "制动台");
            XmlDocOperation.XmlUpdateNodeProperty(ref doc, "仪表/串口", "用途", "速度台");
            Assert.Equal("速度台", XmlDocOperation.XmlGetNodeProperty(ref doc, "仪表/串口", "用途"));
            // FormatText indents one space per level and ends lines with CRLF; the document itself
            // stays unformatted, as OuterXml shows below.
            Assert.Equal("<仪表>\r\n <串口 用途=\"速度台\">COM3</串口>\r\n <波特率>9600</波特率>\r\n</仪表>",
                XmlDocOperation.FormatText(doc.DocumentElement, "", ""));
            XmlDocOperation.XmlDeleteNodeProperty(ref doc, "仪表/串口", "用途");
            // A deleted attribute reads as 未找到该属性.
            Assert.Equal("未找到该属性", XmlDocOperation.XmlGetNodeProperty(ref doc, "仪表/串口", "用途"));
            XmlDocOperation.XmlDeleteNode(ref doc, "仪表/串口");
            Assert.Equal("<仪表><波特率>9600</波特率></仪表>", doc.OuterXml);
        }

        [Fact]
        public void AnXDocumentGetsANodeThroughTheConversionsAndIsSaved()
        {
            XDocument doc = XDocument.Parse("<仪表><串口>COM3</串口></仪表>");
            XmlDocOperation.XmlNewAddNode(ref doc, "波特率", "9600");
            Assert.Equal("9600", doc.Root.Element("波特率").Value);
            // ToXmlDocument and ToXDocument round-trip without changing the text.
            Assert.Equal(doc.ToString(), doc.ToXmlDocument().ToXDocument().ToString());
            XmlDocOperation.XmlCreateNewFiles(ref doc, "仪表.xml");
            Assert.Equal("9600", XDocument.Load("仪表.xml").Root.Element("波特率").Value);
            XElement root = doc.Root;
            // The form without a file name saves to XmlTest.xml in the working folder.
            XmlDocOperation.XmlCreateNewFiles(ref root);
            Assert.Equal(doc.ToString(), XDocument.Load("XmlTest.xml").ToString());
        }
    }

    public class FormatOhterTests
    {
        [Fact]
        public void CertificateDatesAreParsedFromTheirDottedForms()
        {
            Assert.Equal(new DateTime(2015, 6, 30), FormatOhter.ConvertToTimeFormat1("2015.06.30"));
            Assert.Equal(new DateTime(2015, 6, 30), FormatOhter.ConvertToTimeFormat2("15.06.30"));
            // An empty string gives the fixed date 2009-06-15 instead of an exception.
            Assert.Equal(new DateTime(2009, 6, 15), FormatOhter.ConvertToTimeFormat2(""));
        }
    }

    public class LocalPrinterTests
    {
        [Fact]
        public void TheDefaultPrinterComesFirstThenEachOtherPrinterOnce()
        {
            List<string> printers = LocalPrinter.GetLocalPrinters();
            Assert.Equal(LocalPrinter.DefaultPrinter, printers[0]);
            // The remaining entries, compared without regard to order, are exactly the installed
            // printers minus the default, so each appears once.
            Assert.Equal(PrinterSettings.InstalledPrinters.Cast<string>().Where(p => p != printers[0]).OrderBy(p => p), printers.Skip(1).OrderBy(p => p));
        }
    }
}
