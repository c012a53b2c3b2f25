/*
 * Checks frame parsing and calibration with the frames built by hand. A GB2312 string of 12
 * two-byte characters makes one 24-byte frame, and the tests check how many bytes stay in the
 * receive list, the frame counters and the hex text kept in the static UseData. Calibration writes
 * zero and ratio values to ./InstrumentConfig.ini, and zb_ty_init loads them back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Detection;
using IniIO;
using Xunit;

namespace Tests
{
    public class DataResolveTests
    {
        [Fact]
        public void TheCardsFramesAreTakenFromTheReceiveListOneAtATime()
        {
            byte[] text = Encoding.GetEncoding("gb2312").GetBytes("制动台检测仪表数据帧十二");
            // One full 24-byte frame plus the first 10 bytes of another, so a first call must take
            // exactly one frame and leave the 10 bytes behind.
            List<byte> recv = text.Concat(text.Take(10)).ToList();
            byte[] frame = new byte[24];
            int frames = UseData.frequency;
            Assert.True(DataResolve.EverOneInstrumentDataResolve(ref recv, frame));
            Assert.Equal(text, frame);
            Assert.Equal(10, recv.Count);
            Assert.Equal(frames + 1, UseData.frequency);
            // The hex text is two uppercase digits and a space for each byte, with a space after
            // the last byte as well.
            Assert.Equal(string.Concat(text.Select(b => b.ToString("X2") + " ")), UseData.Bk_hexList);
            Assert.Equal("制动台检测仪表数据帧十二", UseData.asciiToGb2312String);

            // The three-argument form counts apart and keeps its own copy of the hex text.
            frames = UseData.zb_frequency;
            // With only 10 bytes waiting, no frame is taken and the call returns false.
            Assert.False(DataResolve.EverOneInstrumentDataResolve(ref recv, frame, ""));
            recv.AddRange(text.Skip(10));
            Assert.True(DataResolve.EverOneInstrumentDataResolve(ref recv, frame, ""));
            Assert.Empty(recv);
            Assert.Equal(frames + 1, UseData.zb_frequency);
            // Both hex texts match because both forms parsed the same 24 bytes.
            Assert.Equal(UseData.Bk_hexList, UseData.zb_Bk_hexList);
        }

        [Fact]
        public void EachChannelIsALittleEndianValueFromByteOne()
        {
            byte[] frame = new byte[24];
            frame[1] = 0x34;
            frame[2] = 0x12;
            frame[16] = 0xFF;
            // Channel n reads bytes 2n-1 and 2n, low byte first, as a signed value: channel 1 is
            // 0x34, 0x12, giving 0x1234.
            Assert.Equal(0x1234, DataResolve.ChannelSignal("1", frame));
            // Channel 8 reads bytes 15 and 16 as 0x00 and 0xFF, which is 0xFF00, or -256.
            Assert.Equal(-256, DataResolve.ChannelSignal("8", frame));
            Assert.Equal(0, DataResolve.ChannelSignal("9", frame));
            // Channel 9 and a frame shorter than 24 bytes both give 0.
            Assert.Equal(0, DataResolve.ChannelSignal("1", new byte[23]));
        }
    }

    [Collection("working folder")]
    public class DemarcateTests : InWorkingFolder
    {
        [Fact]
        public void ZeroAndCalibrationAreWrittenToTheConfigAndReadBack()
        {
            byte[] zero = new byte[24], loaded = new byte[24];
            zero[1] = 100;
            loaded[1] = 44;
            loaded[2] = 1;   // 300
            Demarcate.ty_cjk_Clear("整备质量", "通道1", zero);
            Assert.Equal("100", INI.ReadIni("整备质量", "通道1", "./InstrumentConfig.ini"));
            Assert.Equal("请输入标定点", MessageOf(() => Demarcate.ty_cjk_Demarcate("整备质量", "通道1", "", "通道Ratio1", loaded)));
            // The ratio is the calibration point over the loaded reading minus zero: 500 / (300 -
            // 100) = 2.5.
            Assert.Equal("标定成功！", MessageOf(() => Demarcate.ty_cjk_Demarcate("整备质量", "通道1", "500", "通道Ratio1", loaded)));
            Assert.Equal("2.5", INI.ReadIni("整备质量", "通道Ratio1", "./InstrumentConfig.ini"));
            // PB_Ratio[0] is set to 1 first, so the check after zb_ty_init shows that the value
            // was read back from the file.
            UseData.PB_Ratio[0] = 1;
            UseData.zb_ty_init();
            Assert.Equal(2.5f, UseData.PB_Ratio[0]);
        }
    }
}
