// Example: the jobs that IniIO offers a caller, on input made here, printing what each computed.
// It works in /tmp/IniIOExample and plays the serial device on a pseudo-terminal (README).
// AccessDatabase is not called: Mono has no OleDb provider.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using IniIO;
using Instrument;

namespace IniIOExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "IniIOExample")).FullName;
            // The folder was just created or already existed, and DeleteFolder empties it, so
            // files from an earlier run are gone before it becomes the working folder.
            FliesOperration.DeleteFolder(folder);
            Environment.CurrentDirectory = folder;
            Console.WriteLine("working folder (emptied by DeleteFolder): " + folder);

            Console.WriteLine("\n== INI settings and comma lists");
            // The relative path ./example.ini resolves against the working folder set above.
            INI.WriteIni("制动台", "左轮重", "1234", "./example.ini");
            Console.WriteLine("WriteIni then ReadIni 制动台/左轮重: " + INI.ReadIni("制动台", "左轮重", "./example.ini"));
            // The input ends with a trailing comma, and the printed array shows how IniDataToarayy
            // treats it.
            INI.IniDataToarayy("12,0,-3,", out int[] values);
            Console.WriteLine("IniDataToarayy \"12,0,-3,\": " + string.Join(" ", values));

            Console.WriteLine("\n== Serial port and its frames (ComPort)");
            using (Pty device = Pty.Open(null))
            {
                // A fresh SerialPort goes in by ref. OpenCom receives the port name and its
                // settings in one comma string: 9600 baud, no parity, 8 data bits, 1 stop bit.
                SerialPort com = new SerialPort();
                Console.WriteLine("OpenCom " + device.SlavePath + ",9600,N,8,1: " + ComPort.OpenCom(ref com, device.SlavePath + ",9600,N,8,1") + ", _PT = " + ComPort._PT);
                List<byte> command = new List<byte> { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 };
                ushort crc = ComPort.CRC_Check_16_1(command);
                Console.WriteLine("CRC_Check_16_1 of 01 03 00 00 00 01: " + crc.ToString("X4"));
                // The CRC is appended high byte first, the same order used for every frame built
                // in these examples.
                command.Add((byte)(crc >> 8));
                command.Add((byte)crc);
                ComPort.SendDataByte(ref com, command.ToArray());
                byte[] buffer = new byte[64];
                // Read returns how many bytes arrived within 1000 ms, and only that many buffer
                // bytes are kept.
                byte[] got = buffer.Take(device.Read(buffer, 1000)).ToArray();
                string hex = "";
                // BkHex_list takes the hex string and the byte array by ref, and the hex text it
                // leaves is printed.
                ComPort.BkHex_list(ref hex, ref got);
                Console.WriteLine("SendDataByte, the device got: " + hex);

                List<byte> answer = new List<byte> { 0x01, 0x03, 0x02, 0x00, 0x2A };
                crc = ComPort.CRC_Check_16_1(answer);
                // The device sends 01 03 02 00 2A with its CRC, then three more bytes, 06 10 03.
                // recv then holds a 7-byte frame followed by a tail for the second
                // InstrumentAnswer call.
                device.Write(answer.Concat(new[] { (byte)(crc >> 8), (byte)crc, (byte)0x06, (byte)0x10, (byte)0x03 }).ToArray());
                // The pause lets the bytes reach the port's input buffer before
                // Receiver_ComPortData_byte reads them into recv.
                Thread.Sleep(100);
                List<byte> recv = new List<byte>();
                ComPort.Receiver_ComPortData_byte(ref com, ref recv);
                Console.WriteLine("Receiver_ComPortData_byte: " + TypeConvter.ListByteCvString(recv));
                byte[] frame = new byte[7];
                // A 7-byte frame matches 5 reply bytes plus 2 CRC bytes. true and 0 ask for the
                // checked form.
                Console.WriteLine("InstrumentAnswer with CRC check: " + ComPort.InstrumentAnswer(recv, frame, true, 0) + ", frame " + TypeConvter.ListByteCvString(frame.ToList()));
                frame = new byte[3];
                // The two-argument overload runs on whatever the first call left in recv, with a
                // 3-byte frame. The count left is printed afterwards.
                Console.WriteLine("InstrumentAnswer without check: " + ComPort.InstrumentAnswer(recv, frame) + ", frame " + TypeConvter.ListByteCvString(frame.ToList()) + ", left " + recv.Count);
                com.Close();
            }

            Console.WriteLine("\n== Conversions (TypeConvter)");
            Console.WriteLine("AsciiToGb2312String D6 C6 B6 AF CC A8: " + new TypeConvter().AsciiToGb2312String(new byte[] { 0xD6, 0xC6, 0xB6, 0xAF, 0xCC, 0xA8 }));
            // 36 km/h is 10 m/s. The printed Hz shows what StrSpeedToHz derives from that speed
            // together with 200 and 100.
            Console.WriteLine("StrSpeedToHz 36 km/h, roller 200, 100 pulses: " + TypeConvter.StrSpeedToHz("36", "200", "100") + " Hz");
            Console.WriteLine("ListByteCvString 0A 1B FF: " + TypeConvter.ListByteCvString(new List<byte> { 0x0A, 0x1B, 0xFF }));
            DateTimePicker picker = new DateTimePicker();
            TypeConvter.StringToDate("2020-3-15", picker);
            Console.WriteLine("StringToDate 2020-3-15: " + picker.Value.ToString("yyyy-MM-dd"));
            // bytes starts null and is passed by ref, so the print reads whatever array the
            // two-argument call left in it. The three-argument call below writes into a 6-byte
            // array from index 2.
            byte[] bytes = null;
            TypeConvter.FloatToBytes(ref bytes, 1.5f);
            Console.WriteLine("FloatToBytes 1.5: " + TypeConvter.ListByteCvString(bytes.ToList()));
            bytes = new byte[6];
            TypeConvter.FloatToBytes(ref bytes, 1.5f, 2);
            Console.WriteLine("FloatToBytes 1.5 at index 2: " + TypeConvter.ListByteCvString(bytes.ToList()));
            float f = 0;
            // 3F C0 00 00 is 1.5 as a big-endian IEEE 754 single, so the line matches the
            // FloatToBytes value above.
            byte[] reply = { 0x3F, 0xC0, 0x00, 0x00 };
            TypeConvter.BytesTOFloat(ref reply, ref f, 0);
            Console.WriteLine("BytesTOFloat 3F C0 00 00: " + f);
            // The three values sum to 61, so the output shows how ListAverage handles the
            // remainder of 61 / 3.
            Console.WriteLine("ListAverage 10 20 31: " + TypeConvter.ListAverage(new List<short> { 10, 20, 31 }));
            Console.WriteLine("ConvertTo32 12 34 56 78: " + TypeConvter.ConvertTo32(new byte[] { 0x12, 0x34, 0x56, 0x78 }, 0).ToString("X8"));
            Console.WriteLine("ConvertToU16 AB CD: " + TypeConvter.ConvertToU16(new byte[] { 0xAB, 0xCD }, 0).ToString("X4"));

            Console.WriteLine("\n== Files, logs and CSV (FliesOperration)");
            // data/ is relative, so the file goes under the working folder. The copy comes before
            // the delete because b.log is made from a.log.
            FliesOperration.CreateFile("data/", "a.log", "第一行");
            FliesOperration.FilesCopy("data/", "a.log", "data/", "b.log");
            FliesOperration.DeleteFile("data/", "a.log");
            Console.WriteLine("CreateFile a.log, FilesCopy to b.log, DeleteFile a.log; data/ holds: " + string.Join(" ", Directory.GetFiles("data").Select(Path.GetFileName)));
            Console.WriteLine("data/b.log: " + File.ReadAllText("data/b.log").Trim().Replace(Environment.NewLine, " | "));
            FliesOperration.AfterServiceWriteLogFiles("开机");
            FliesOperration.AfterServiceWriteLogFiles("连接成功", "SocketLog");
            // The one-argument call is read back from the AppLog folder and the two-argument call
            // from the folder it names, SocketLog.
            foreach (string log in Directory.GetFiles("AppLog").Concat(Directory.GetFiles("SocketLog")))
                Console.WriteLine("AfterServiceWriteLogFiles → " + log + ": " + File.ReadAllText(log).Trim().Replace(Environment.NewLine, " | "));
            FliesOperration.AfterServiceWriteCSV("日期,金额", "report");
            Console.WriteLine("AfterServiceWriteCSV → report/财务信息.csv: " + File.ReadAllText("report/财务信息.csv").Trim());
            DataTable table = new DataTable();
            table.Columns.Add("名称");
            table.Columns.Add("数量", typeof(int));
            // One cell holds a comma and another holds double quotes, so the printed lines show
            // how SaveCSV writes such fields.
            table.Rows.Add("左前,右前", 2);
            table.Rows.Add("说\"好\"", 1);
            // SaveCSV shows a message box, so it runs inside ClosingItsBox and does not wait for
            // OK.
            ClosingItsBox(() => FliesOperration.SaveCSV(table, "report/", "报表.csv"));
            Console.WriteLine("SaveCSV → report/报表.csv: " + string.Join(" | ", File.ReadAllLines("report/报表.csv")));

            Console.WriteLine("\n== Network (NetSocket)");
            Console.WriteLine("GetLocalIpv4: " + string.Join(" ", NetSocket.GetLocalIpv4()) + "; GetMyIpAdress: " + NetSocket.GetMyIpAdress());
            List<string> wired = new List<string>(), wireless = new List<string>();
            new NetSocket().GetNetworkInterFaceInfo(wired, wireless);
            Console.WriteLine("GetNetworkInterFaceInfo: wired " + string.Join(" ", wired) + "; wireless " + string.Join(" ", wireless));
            Console.WriteLine("PingIpAddress " + IPAddress.Loopback + ": " + NetSocket.PingIpAddress(IPAddress.Loopback.ToString()));
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            Socket client = null;
            Console.WriteLine("ConnectSocketClient to a listener on " + IPAddress.Loopback + ":" + port + ": " + NetSocket.ConnectSocketClient(ref client, IPAddress.Loopback.ToString(), port));
            // The client's connection waits in the listener's backlog, so AcceptSocket after
            // ConnectSocketClient returns without blocking. The server side sends four bytes and
            // is disposed before the client reads.
            using (Socket server = listener.AcceptSocket())
                server.Send(new byte[] { 0x41, 0x49, 0x49, 0x43 });
            List<byte> received = new List<byte>();
            Console.WriteLine("TcpIpRecviceData: " + NetSocket.TcpIpRecviceData(ref client, received) + ", " + TypeConvter.ListByteCvString(received));
            client.Close();
            listener.Stop();

            Console.WriteLine("\n== XML documents (XmlDocOperation, DocmentConvert)");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<仪表><串口>COM3</串口></仪表>");
            // 波特率 is added under the root, so it is read back with the path 仪表/波特率. The attribute
            // 用途 is added to 仪表/串口 and then changed to 速度台.
            XmlDocOperation.XmlNewAddNode(ref doc, "波特率", "9600");
            XmlDocOperation.XmlAddNewNodeProperty(ref doc, "仪表/串口", "用途", "制动台");
            XmlDocOperation.XmlUpdateNodeProperty(ref doc, "仪表/串口", "用途", "速度台");
            Console.WriteLine("XmlGetNodeValue 波特率: " + XmlDocOperation.XmlGetNodeValue(ref doc, "仪表/波特率", "波特率") + "; XmlGetNodeProperty 用途: " + XmlDocOperation.XmlGetNodeProperty(ref doc, "仪表/串口", "用途"));
            // The \r\n line breaks from FormatText are replaced with this platform's newline for
            // printing.
            Console.WriteLine("FormatText:" + XmlDocOperation.FormatText(doc.DocumentElement, "", " ").Replace("\r\n", Environment.NewLine));
            XmlDocOperation.XmlDeleteNodeProperty(ref doc, "仪表/串口", "用途");
            XmlDocOperation.XmlDeleteNode(ref doc, "仪表/波特率");
            Console.WriteLine("after XmlDeleteNodeProperty and XmlDeleteNode: " + doc.OuterXml);
            // The rest works on an XDocument made from doc, through the XDocument overload of
            // XmlNewAddNode, and the saved 仪表.xml is loaded again for printing.
            XDocument xdoc = doc.ToXDocument();
            XmlDocOperation.XmlNewAddNode(ref xdoc, "校验", "N");
            XmlDocOperation.XmlCreateNewFiles(ref xdoc, "仪表.xml");
            Console.WriteLine("ToXDocument, XmlNewAddNode, XmlCreateNewFiles → 仪表.xml: " + XDocument.Load("仪表.xml").ToString(SaveOptions.DisableFormatting));

            Console.WriteLine("\n== Certificate dates (FormatOhter)");
            // The first format takes a four-digit year and the second a two-digit one, and both
            // print as yyyy-MM-dd.
            Console.WriteLine("ConvertToTimeFormat1 2015.06.30: " + FormatOhter.ConvertToTimeFormat1("2015.06.30").ToString("yyyy-MM-dd"));
            Console.WriteLine("ConvertToTimeFormat2 15.06.30: " + FormatOhter.ConvertToTimeFormat2("15.06.30").ToString("yyyy-MM-dd"));

            Console.WriteLine("\n== Printers (LocalPrinter)");
            // Names are wrapped in quotes so that an empty printer name is still visible.
            Console.WriteLine("DefaultPrinter: \"" + LocalPrinter.DefaultPrinter + "\"; GetLocalPrinters: " + string.Join(", ", LocalPrinter.GetLocalPrinters().Select(p => "\"" + p + "\"")));
        }

        /// <summary>
        /// Runs a call that shows a message box and closes the box after half a second, as OK would.
        /// </summary>
        private static void ClosingItsBox(Action call)
        {
            // This timer ticks only inside a message loop, which the box's modal loop supplies.
            // Each tick closes the first open form, the way OK would. Stopping it after call()
            // keeps it from closing forms opened later.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    form.Close();
                    break;
                }
            };
            timer.Start();
            call();
            timer.Stop();
        }
    }
}
