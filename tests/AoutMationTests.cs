/*
 * Exercises the instrument protocol code with fixed byte frames. BML's commands go out on a serial
 * port whose far end is read back, and the MCU_51, CgjProtocol and Radar parsers get buffers with
 * stray and trailing bytes. Each test then checks which frame was taken, what stays in the buffer
 * and which static readings were set. WithCrc builds the CRC-terminated frames that the radar test
 * reuses.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using AoutMation;
using IniIO;
using Instrument;
using Xunit;

namespace Tests
{
    public class BMLTests
    {
        [Fact]
        public void ConverterFramesGoOutOnThePortWithTheirCrc()
        {
            using (Pty converter = Pty.Open(null))
            using (SerialPort com = new SerialPort(converter.SlavePath, 9600))
            {
                com.Open();
                // BML's methods take the port by ref, and a using variable is read-only in C#, so
                // a local copy is passed.
                SerialPort port = com;
                BML.ReadSlavedInfoCmd(ref port, BML.StartHeader, 0x01, 0x03, new List<byte> { 0x0D, 0x00, 0x00, 0x01 }, 0);
                byte[] read = ComPortTests.Received(converter);
                Assert.Equal(new byte[] { 0x01, 0x03, 0x0D, 0x00, 0x00, 0x01 }, read.Take(6));
                Assert.Equal(WithCrc(read.Take(6)), read);

                List<byte> write = new List<byte> { 0x01, 0x06, 0x20, 0x00, 0x00, 0x01 };
                BML.WriteSlavedInfoCmd(ref port, write);
                Assert.Equal(WithCrc(new byte[] { 0x01, 0x06, 0x20, 0x00, 0x00, 0x01 }), ComPortTests.Received(converter));
                // WriteSlavedInfoCmd appends the two CRC bytes to the caller's own list, growing
                // it from 6 to 8.
                Assert.Equal(8, write.Count);

                com.Close();
                // With the port closed, the InvalidOperationException thrown by SerialPort reaches
                // the test from both BML classes.
                Assert.Throws<InvalidOperationException>(() => BML.ReadSlavedInfoCmd(ref port, BML.StartHeader, 0x01, 0x03, new List<byte>(), 0));
                Assert.Throws<InvalidOperationException>(() => AoutMatic.BML.ReadSlavedInfoCmd(ref port, BML.StartHeader, 0x01, 0x03, new List<byte>(), 0));
            }
        }

        /// <summary>
        /// The frame with its CRC appended high byte first, as ComPort.InstrumentAnswer checks it.
        /// </summary>
        public static byte[] WithCrc(IEnumerable<byte> frame)
        {
            ushort crc = ComPort.CRC_Check_16_1(frame.ToList());
            return frame.Concat(new[] { (byte)(crc >> 8), (byte)crc }).ToArray();
        }
    }

    // The program sets MCU_51.SamplingVoltage when it starts.
    [Collection("working folder")]
    public class MCU_51Tests
    {
        [Fact]
        public void AdReadingsFromByteThreeBecomeVolts()
        {
            // Byte 3 with byte 4 zero reads as 0x4000, high byte first; FF FF at bytes 33 and 34
            // reads as the signed value −1.
            byte[] frame = new byte[35];
            frame[3] = 0x40;
            frame[33] = 0xFF;
            frame[34] = 0xFF;
            // The expected volts are reading × SamplingVoltage / 0x7FFF: 0x4000 × 5 / 32767 ≈
            // 2.5001, which is 2.5 at three decimals, and −1 gives −5 / 32767.
            MCU_51.SamplingVoltage = 5;
            MCU_51.inner_parameter_GetAD(frame);
            Assert.Equal(0x4000, MCU_51.s1_AD_force1);
            Assert.Equal(-1, MCU_51.s2_AD_force8);
            Assert.Equal(2.5f, MCU_51.f1_Vlot_force1, 3);
            Assert.Equal(-5f / 0x7FFF, MCU_51.f2_Vlot_force8, 6);
        }

        [Fact]
        public void ForceReadingsAreTheFloatsFromByteThree()
        {
            byte[] frame = new byte[35];
            BitConverter.GetBytes(12.5f).CopyTo(frame, 3);
            BitConverter.GetBytes(-3.25f).CopyTo(frame, 31);
            MCU_51.GetForce1(frame);
            MCU_51.GetForce2(frame);
            Assert.Equal(new[] { 12.5f, -3.25f, 12.5f, -3.25f },
                new[] { MCU_51.f1_Vlot_force1, MCU_51.f1_Vlot_force8, MCU_51.f2_Vlot_force1, MCU_51.f2_Vlot_force8 });
        }

        [Fact]
        public void TheSlaveCardsFrameIsFoundByItsHeaderAndRead()
        {
            // A 23-byte frame with header 0x80 and its length at byte 2; 01 02 at bytes 3–4 is
            // 258, and FF 38 at bytes 21–22 is −200 as a signed 16-bit value.
            byte[] frame = new byte[23];
            frame[0] = 0x80;
            frame[2] = 23;
            frame[3] = 0x01;
            frame[4] = 0x02;
            frame[21] = 0xFF;
            frame[22] = 0x38;
            // A stray 0x55 before the frame makes the first call return false; the second call
            // takes the frame and leaves only the trailing 0x80 header.
            List<byte> recv = new[] { (byte)0x55 }.Concat(frame).Concat(new byte[] { 0x80 }).ToList();
            Assert.False(MCU_51.SlaveMcuADReslove(recv, null));
            Assert.True(MCU_51.SlaveMcuADReslove(recv, null));
            Assert.Equal(new List<byte> { 0x80 }, recv);
            Assert.Equal(0x0102, MCU_51.Slave_AD1);
            Assert.Equal(-200, MCU_51.Slave_HYL2);
        }
    }

    public class CgjProtocolTests
    {
        [Fact]
        public void OnlyAnIIFrameIsTakenAfterStrayBytes()
        {
            byte[] frame = { 0x41, (byte)'I', (byte)'I', 1, 2, 3, 4, 5, 6, 0x43 };
            byte[] other = { 0x41, (byte)'J', (byte)'J', 1, 2, 3, 4, 5, 6, 0x43 };
            List<byte> recv = new[] { (byte)0x00 }.Concat(frame).ToList();
            byte[] taken = new byte[10];
            CgjProtocol cgj = new CgjProtocol();
            Assert.False(cgj.cgj_dataRoslve(ref recv, taken));
            Assert.True(cgj.cgj_dataRoslve(ref recv, taken));
            Assert.Equal(frame, taken);
            Assert.Empty(recv);
            // A ten-byte frame with JJ instead of II is refused, and the call drops only its start
            // byte from recv.
            recv.AddRange(other);
            Assert.False(cgj.cgj_dataRoslve(ref recv, taken));
            Assert.Equal(other.Skip(1), recv);
        }
    }

    public class RadarTests
    {
        [Fact]
        public void RadarRepliesFillAllFourReadingsOrTheOneAskedFor()
        {
            // Address 01, function 03, byte count 8, then four readings high byte first (10 to 13)
            // and the CRC.
            List<byte> recv = BMLTests.WithCrc(new byte[] { 0x01, 0x03, 0x08, 0, 10, 0, 11, 0, 12, 0, 13 }).ToList();
            byte[] reply = null;
            Assert.True(Radar.CS_radar(recv, ref reply, 0));
            Assert.Empty(recv);
            Assert.Equal(new short[] { 10, 11, 12, 13 }, new[] { Radar.Radardata1, Radar.Radardata2, Radar.Radardata3, Radar.Radardata4 });

            // With RadarNum 3, the two-byte reply 01 00 goes into Radardata3 alone as 256, and
            // RadarNum is reset to 0.
            recv.AddRange(BMLTests.WithCrc(new byte[] { 0x01, 0x03, 0x02, 0x01, 0x00 }));
            Radar.RadarNum = 3;
            Assert.True(Radar.CS_radar(recv, ref reply, 0));
            Assert.Equal(256, Radar.Radardata3);
            Assert.Equal(10, Radar.Radardata1);
            Assert.Equal(0, Radar.RadarNum);
        }

        [Fact]
        public void ALaserRadarFrameIsTakenByItsLength()
        {
            // Four start bytes, length 04 00, four data bytes and two more make 12 bytes; the FC
            // after them stays in recv.
            byte[] frame = { 0xFC, 0xFD, 0xFE, 0xFF, 0x04, 0x00, 1, 2, 3, 4, 0xAA, 0xBB };
            List<byte> recv = new[] { (byte)0x00 }.Concat(frame).Concat(new byte[] { 0xFC }).ToList();
            byte[] taken = null;
            Assert.False(Radar.LaserRadarRec(recv, ref taken));
            Assert.True(Radar.LaserRadarRec(recv, ref taken));
            Assert.Equal(frame, taken);
            Assert.Equal(new List<byte> { 0xFC }, recv);
        }
    }
}
