// Example: the jobs that Detection offers a caller, on input made here, printing what each computed.
// It works in /tmp/DetectionExample, where the calibration writes InstrumentConfig.ini (README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Detection;

namespace DetectionExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Making the new folder current sends every relative file name there,
            // InstrumentConfig.ini included. Deleting the file first means each run starts with no
            // stored zero or ratio.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DetectionExample")).FullName;
            File.Delete("InstrumentConfig.ini");
            Console.WriteLine("working folder: " + Environment.CurrentDirectory);

            Console.WriteLine("\n== The card's 24-byte frames from the receive list (DataResolve)");
            // Two frames as the card sends them: channel n low byte at 2n-1, high byte at 2n.
            byte[] zero = new byte[24], loaded = new byte[24];
            for (int channel = 1; channel <= 8; channel++)
            {
                zero[2 * channel - 1] = (byte)(100 + channel);
                loaded[2 * channel - 1] = (byte)(44 + channel);
                loaded[2 * channel] = 1;
            }
            // Two 24-byte frames are followed by two 0x55 bytes. The loop takes frames while the
            // call returns true, and the trailing bytes appear in the count printed after it.
            List<byte> recv = zero.Concat(loaded).Concat(new byte[] { 0x55, 0x55 }).ToList();
            byte[] frame = new byte[24];
            while (DataResolve.EverOneInstrumentDataResolve(ref recv, frame))
            {
                Console.WriteLine("EverOneInstrumentDataResolve took frame " + UseData.frequency + ": " + UseData.Bk_hexList);
                // ChannelSignal gets the channel numbers 1..8 as strings and works on the frame
                // just taken.
                Console.WriteLine("  ChannelSignal 1..8: " + string.Join(" ", Enumerable.Range(1, 8).Select(c => DataResolve.ChannelSignal(c.ToString(), frame))));
            }
            Console.WriteLine("left in the receive list: " + recv.Count + " bytes");
            // GB2312 bytes of a Chinese text are fed to the three-argument overload. The line
            // after it prints the zb_ fields and asciiToGb2312String that this call fills.
            byte[] text = Encoding.GetEncoding("gb2312").GetBytes("制动台检测仪表数据帧十二");
            recv.Clear();
            recv.AddRange(text);
            Console.WriteLine("EverOneInstrumentDataResolve (three arguments): " + DataResolve.EverOneInstrumentDataResolve(ref recv, frame, "") + ", zb_frequency " + UseData.zb_frequency + ", zb_Bk_hexList " + UseData.zb_Bk_hexList);
            Console.WriteLine("  its GB2312 text: " + UseData.asciiToGb2312String + "; GB2312codeString D6 C6 B6 AF CC A8: " + DataResolve.GB2312codeString(new byte[] { 0xD6, 0xC6, 0xB6, 0xAF, 0xCC, 0xA8 }));

            Console.WriteLine("\n== Zero and calibration in InstrumentConfig.ini (Demarcate, UseData)");
            // The zero is taken from the first frame, where channel n holds low byte 100 + n and
            // high byte 0. 整备质量 and 通道n are passed for each channel.
            for (int channel = 1; channel <= 8; channel++)
                Demarcate.ty_cjk_Clear("整备质量", "通道" + channel, zero);
            Console.WriteLine("ty_cjk_Clear on the first frame, PB_Zero: " + string.Join(" ", UseData.PB_Zero));
            // Each calibration shows 标定成功！; the box closes itself after half a second.
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    form.Close();
                    break;
                }
            };
            timer.Start();
            // Calibration uses the second frame, where channel n holds low byte 44 + n and high
            // byte 1. It passes 500 as the value and 通道Rationn as the ratio name.
            for (int channel = 1; channel <= 8; channel++)
                Demarcate.ty_cjk_Demarcate("整备质量", "通道" + channel, "500", "通道Ratio" + channel, loaded);
            timer.Stop();
            Console.WriteLine("ty_cjk_Demarcate 500 on the second frame, PB_Ratio: " + string.Join(" ", UseData.PB_Ratio));
            // PB_Ratio is overwritten with ones first, so the next print shows the values
            // zb_ty_init read back rather than the ones still in memory.
            UseData.PB_Ratio = new float[] { 1, 1, 1, 1, 1, 1, 1, 1 };
            UseData.zb_ty_init();
            Console.WriteLine("zb_ty_init reads them back: " + string.Join(" ", UseData.PB_Ratio));
            Console.WriteLine("InstrumentConfig.ini:\n" + File.ReadAllText("InstrumentConfig.ini"));
        }
    }
}
