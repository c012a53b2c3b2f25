// Example: the jobs that AoutMatic (namespace AoutMation) offers a caller, on input made here,
// printing what each computed. The frequency converter is played on a pseudo-terminal (README).
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using AoutMation;
using IniIO;
using Instrument;

namespace AoutMaticExample
{
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("== Frequency converter frames on a serial port (BML)");
            // The converter's side is the pty. The library writes to SlavePath through the
            // SerialPort. converter.Read gives the count of bytes that reached the other end
            // within 1000 ms, and only that many buffer bytes are printed.
            using (Pty converter = Pty.Open(null))
            using (SerialPort com = new SerialPort(converter.SlavePath, 9600))
            {
                com.Open();
                // A separate local is needed because the BML calls take the port by ref, and C#
                // forbids passing a using variable by ref.
                SerialPort port = com;
                byte[] buffer = new byte[64];
                // The read request is built from StartHeader, 0x01, 0x03 and four data bytes. The
                // line below prints what the converter end received, next to BML.CRC_check as this
                // call left it.
                BML.ReadSlavedInfoCmd(ref port, BML.StartHeader, 0x01, 0x03, new List<byte> { 0x0D, 0x00, 0x00, 0x01 }, 0);
                Console.WriteLine("ReadSlavedInfoCmd 03 0D 00 00 01, the converter got: " + TypeConvter.ListByteCvString(buffer.Take(converter.Read(buffer, 1000)).ToList()) + "(CRC " + BML.CRC_check.ToString("X4") + ")");
                List<byte> write = new List<byte> { 0x01, 0x06, 0x20, 0x00, 0x00, 0x01 };
                // Unlike the read call, which assembles its frame from parts, the write call takes
                // the whole frame as one list.
                BML.WriteSlavedInfoCmd(ref port, write);
                Console.WriteLine("WriteSlavedInfoCmd 01 06 20 00 00 01, the converter got: " + TypeConvter.ListByteCvString(buffer.Take(converter.Read(buffer, 1000)).ToList()));
            }

            Console.WriteLine("\n== MCU readings (MCU_51)");
            byte[] ad = new byte[35];
            // Odd offsets 3, 5, …, 33 get 0, 8, …, 120, and every other byte stays zero. The last
            // written offset is 3 + 2·15 = 33, inside the 35-byte array.
            for (int i = 0; i < 16; i++)
                ad[3 + 2 * i] = (byte)(i * 8);
            // SamplingVoltage is set before the call because the printed line labels these
            // readings as taken at 5 V.
            MCU_51.SamplingVoltage = 5;
            MCU_51.inner_parameter_GetAD(ad);
            Console.WriteLine("inner_parameter_GetAD, 5 V: s1_AD_force1..8 " + string.Join(" ", MCU_51.s1_AD_force1, MCU_51.s1_AD_force2, MCU_51.s1_AD_force3, MCU_51.s1_AD_force4, MCU_51.s1_AD_force5, MCU_51.s1_AD_force6, MCU_51.s1_AD_force7, MCU_51.s1_AD_force8));
            Console.WriteLine("  f1_Vlot_force1..8 " + string.Join(" ", MCU_51.f1_Vlot_force1, MCU_51.f1_Vlot_force2, MCU_51.f1_Vlot_force3, MCU_51.f1_Vlot_force4, MCU_51.f1_Vlot_force5, MCU_51.f1_Vlot_force6, MCU_51.f1_Vlot_force7, MCU_51.f1_Vlot_force8));
            Console.WriteLine("  f2_Vlot_force8 " + MCU_51.f2_Vlot_force8);
            byte[] force = new byte[35];
            // Eight floats, 100.5, 201, …, 804, are written four bytes apart from offset 3. The
            // last one starts at 3 + 4·7 = 31 and fills bytes 31..34, the end of the 35-byte
            // array.
            for (int i = 0; i < 8; i++)
                TypeConvter.FloatToBytes(ref force, 100.5f * (i + 1), 3 + 4 * i);
            MCU_51.GetForce1(force);
            MCU_51.GetForce2(force);
            Console.WriteLine("GetForce1: f1_Vlot_force1 " + MCU_51.f1_Vlot_force1 + " … f1_Vlot_force8 " + MCU_51.f1_Vlot_force8 + "; GetForce2: f2_Vlot_force8 " + MCU_51.f2_Vlot_force8);
            // The 23-byte slave frame holds 0x80 at index 0 and 23 at index 2, then the values
            // 10..80 at even offsets 4..18, then 0xFF and 0x38 at indexes 21 and 22.
            byte[] slave = new byte[23];
            slave[0] = 0x80;
            slave[2] = 23;
            for (int i = 0; i < 8; i++)
                slave[4 + 2 * i] = (byte)(10 * (i + 1));
            slave[21] = 0xFF;
            slave[22] = 0x38;
            // One 0x55 byte comes before the frame. The loop depends on each SlaveMcuADReslove
            // call removing bytes from recv, and it prints what remains after every call.
            List<byte> recv = new[] { (byte)0x55 }.Concat(slave).ToList();
            while (recv.Count > 0)
                Console.WriteLine("SlaveMcuADReslove: " + MCU_51.SlaveMcuADReslove(recv, null) + ", " + recv.Count + " bytes left");
            Console.WriteLine("  Slave_AD1..8 " + string.Join(" ", MCU_51.Slave_AD1, MCU_51.Slave_AD2, MCU_51.Slave_AD3, MCU_51.Slave_AD4, MCU_51.Slave_AD5, MCU_51.Slave_AD6, MCU_51.Slave_AD7, MCU_51.Slave_AD8) + "; Slave_HYL1 " + MCU_51.Slave_HYL1 + ", Slave_HYL2 " + MCU_51.Slave_HYL2);

            Console.WriteLine("\n== 采购机 frames (CgjProtocol)");
            // Eleven bytes: a leading 0x00, then 0x41 'I' 'I', six data bytes and 0x43. The loop
            // keeps calling cgj_dataRoslve while at least one 10-byte frame's worth is left.
            recv = new List<byte> { 0x00, 0x41, (byte)'I', (byte)'I', 1, 2, 3, 4, 5, 6, 0x43 };
            byte[] cgj = new byte[10];
            CgjProtocol protocol = new CgjProtocol();
            while (recv.Count >= cgj.Length)
                Console.WriteLine("cgj_dataRoslve: " + protocol.cgj_dataRoslve(ref recv, cgj) + ", " + recv.Count + " bytes left");
            Console.WriteLine("  frame " + TypeConvter.ListByteCvString(cgj.ToList()));

            Console.WriteLine("\n== Radar and laser-radar replies (Radar)");
            // The reply is 01 03, a byte count of 8, then four two-byte readings 0 10 … 0 13. The
            // CRC from CRC_Check_16_1 is appended high byte first, as the shift order shows.
            List<byte> reply = new List<byte> { 0x01, 0x03, 0x08, 0, 10, 0, 11, 0, 12, 0, 13 };
            ushort crc = ComPort.CRC_Check_16_1(reply);
            recv = reply.Concat(new[] { (byte)(crc >> 8), (byte)crc }).ToList();
            byte[] result = null;
            Console.WriteLine("CS_radar, four readings: " + Radar.CS_radar(recv, ref result, 0) + ", Radardata1..4 " + string.Join(" ", Radar.Radardata1, Radar.Radardata2, Radar.Radardata3, Radar.Radardata4));
            reply = new List<byte> { 0x01, 0x03, 0x02, 0x01, 0x00 };
            crc = ComPort.CRC_Check_16_1(reply);
            recv = reply.Concat(new[] { (byte)(crc >> 8), (byte)crc }).ToList();
            // RadarNum is set before the two-byte reply, so its single reading is shown against
            // radar 3 in the Radardata fields.
            Radar.RadarNum = 3;
            Console.WriteLine("CS_radar, one reading for radar 3: " + Radar.CS_radar(recv, ref result, 0) + ", Radardata1..4 " + string.Join(" ", Radar.Radardata1, Radar.Radardata2, Radar.Radardata3, Radar.Radardata4));
            // After a leading 0x00 come FC FD FE FF, then 04 00, four data bytes, and AA BB. The
            // loop prints each LaserRadarRec result and the bytes left until recv is empty.
            recv = new List<byte> { 0x00, 0xFC, 0xFD, 0xFE, 0xFF, 0x04, 0x00, 1, 2, 3, 4, 0xAA, 0xBB };
            while (recv.Count > 0)
                Console.WriteLine("LaserRadarRec: " + Radar.LaserRadarRec(recv, ref result) + ", " + recv.Count + " bytes left");
            // result was null before these calls, so this prints the array LaserRadarRec left in
            // it through ref.
            Console.WriteLine("  frame " + TypeConvter.ListByteCvString(result.ToList()));
        }
    }
}
