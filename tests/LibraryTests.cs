using System;
using System.Collections.Generic;
using System.IO;
using IniIO;
using Xunit;

namespace Tests
{
    public class IniTests
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");

        [Fact]
        public void ChineseSectionAndKeyRoundTripThroughAFile()
        {
            INI.WriteIni("制动台", "左轮重", "1234", file);
            INI.WriteIni("制动台", "右轮重", " 56 ", file);
            INI.WriteIni("速度台", "左轮重", "7", file);
            INI.WriteIni("制动台", "左轮重", "99", file);
            Assert.Equal("99", INI.ReadIni("制动台", "左轮重", file));
            Assert.Equal("56", INI.ReadIni("制动台", "右轮重", file));
            Assert.Equal("7", INI.ReadIni("速度台", "左轮重", file));
            Assert.Equal("", INI.ReadIni("制动台", "没有", file));
            Assert.Equal("", INI.ReadIni("没有", "左轮重", file));
            Assert.Equal("", INI.ReadIni("制动台", "左轮重", file + ".missing"));
            Assert.Equal(3, File.ReadAllText(file).Split('=').Length - 1);
        }

        [Fact]
        public void AValueLongerThanTheBufferIsCutAtItsSize()
        {
            INI.WriteIni("S", "K", new string('x', 70000), file);
            Assert.Equal(65535, INI.ReadIni("S", "K", file).Length);
        }

        [Fact]
        public void CommaListNeedsItsTrailingComma()
        {
            INI.IniDataToarayy("12,0,-3,", out int[] values);
            Assert.Equal(new[] { 12, 0, -3 }, values);
            INI.IniDataToarayy("1,2", out values);
            Assert.Equal(new[] { 1 }, values);
        }
    }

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
                INI.WriteIni("系统", "仪表用途", "制动台");
                Assert.Equal("制动台", INI.ReadIni("系统", "仪表用途"));
                Assert.Equal("制动台", INI.ReadIni("系统", "仪表用途", "./Runconfig.ini"));
            }
            finally
            {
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
            List<byte> recv = new List<byte> { 0x01, 0x03, 0x02, 0x00 };
            byte[] frame = new byte[7];
            Assert.False(ComPort.InstrumentAnswer(recv, frame, true, 0));
            recv.AddRange(new byte[] { 0x2A, 0x00, 0x00, 0x55 });
            Assert.False(ComPort.InstrumentAnswer(recv, frame, true, 0));
            Assert.Equal(8, recv.Count);
            ushort crc = ComPort.CRC_Check_16_1(recv.GetRange(0, 5));
            recv[5] = (byte)(crc >> 8);
            recv[6] = (byte)crc;
            Assert.True(ComPort.InstrumentAnswer(recv, frame, true, 0));
            Assert.Equal(new List<byte> { 0x55 }, recv);
            string hex = "0";
            ComPort.BkHex_list(ref hex, ref frame);
            Assert.Equal("01 03 02 00 2A " + frame[5].ToString("X2") + " " + frame[6].ToString("X2") + " ", hex);
        }
    }

    public class TypeConvterTests
    {
        [Fact]
        public void SpeedBecomesThePulseFrequencyOfTheRoller()
        {
            // 36 km/h is 10000 mm/s; a 200 mm roller with 100 pulses a turn gives 6.283 mm a pulse.
            Assert.Equal(1591.5, TypeConvter.StrSpeedToHz("36", "200", "100"), 0);
            Assert.Equal(0, TypeConvter.StrSpeedToHz("36", "两百", "100"));
        }
    }
}
