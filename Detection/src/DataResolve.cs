/*
 * Turns raw bytes received from an instrument into values and shared state. ChannelSignal pulls
 * one signed 16-bit channel reading out of a 24-byte frame. The two EverOneInstrumentDataResolve
 * overloads cut one frame off the front of a receive queue. They pass it to ComPort.BkHex_list and
 * GB2312codeString, store the results in static UseData fields, and count the frame. The length of
 * the caller's buffer sets the frame size.
 */
using System;
using System.Collections.Generic;
using IniIO;

namespace Detection
{
    public class DataResolve
    {
        #region 数据处理

        /// <summary>
        /// /接收单通道信号
        /// </summary>
        /// <param name="Channel">选择通道</param>
        /// <param name="data24">24字节数据</param>
        public static short ChannelSignal(string Channel, byte[] data24)
        {
            try
            {
                // Stays 0 for a null buffer, a buffer shorter than 24 bytes, or a channel outside
                // "1" to "8", so 0 is also what those inputs return.
                short Data = 0;

                if (data24 != null)
                {
                    if (data24.Length >= 24)
                    {
                        switch (Channel)
                        {

                            case "1":
                                // Each channel is a little-endian byte pair starting at index 1:
                                // channel n reads bytes 2n-1 (low) and 2n (high). For example,
                                // 0x34 then 0x12 gives 0x1234 = 4660, and a high byte of 0x80 or
                                // more makes the short negative, so 0xFF, 0xFF gives -1.
                                Data = (short)(data24[1] + (data24[2] << (8 * 1)));
                                break;
                            case "2":
                                Data = (short)(data24[3] + (data24[4] << (8 * 1)));
                                break;
                            case "3":
                                Data = (short)(data24[5] + (data24[6] << (8 * 1)));
                                break;
                            case "4":
                                Data = (short)(data24[7] + (data24[8] << (8 * 1)));
                                break;
                            case "5":
                                Data = (short)(data24[9] + (data24[10] << (8 * 1)));
                                break;
                            case "6":
                                Data = (short)(data24[11] + (data24[12] << (8 * 1)));
                                break;
                            case "7":
                                Data = (short)(data24[13] + (data24[14] << (8 * 1)));
                                break;
                            case "8":
                                Data = (short)(data24[15] + (data24[16] << (8 * 1)));
                                break;
                            default:
                                Data = 0;
                                break;
                        }
                    }
                }

                return Data;
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a plain Exception whose message is the original's
                // full text, so callers cannot catch it by its original type.
                throw new Exception(ex.ToString());
            }

        }

        #region 解析函数列表
        /// <summary>
        /// 1个字节表示一个数据
        /// </summary>
        /// <param name="ReceiveBuffer">读取字节数组</param>
        /// <returns>返回是否表示是否是一个帧</returns>
        public static bool EverOneInstrumentDataResolve(ref List<byte> Com_Recive, byte[] ReceiveBuffer)
        {
            int i = 0;
            bool islenovo = false;//是否是一帧
            //读过来的字节太少不应理会

            if (Com_Recive.Count >= ReceiveBuffer.Length && ReceiveBuffer.Length != 0)
            {
                // Copies the oldest ReceiveBuffer.Length bytes from the queue; with 30 bytes
                // queued and a 24-byte buffer, bytes 0 to 23 are taken and 6 stay for the next
                // call.
                for (i = 0; i < ReceiveBuffer.Length; i++)
                {
                    ReceiveBuffer[i] = Com_Recive[i];//指定需要解析的队列数据
                }

                //将读取的hex转为16进制格式
                ComPort.BkHex_list(ref UseData.Bk_hexList, ref ReceiveBuffer);

                UseData.asciiToGb2312String = DataResolve.GB2312codeString(ReceiveBuffer);
                // The frame leaves the queue only after it has been decoded; if too few bytes are
                // queued, or the buffer is empty, nothing is copied or removed and false is
                // returned.
                Com_Recive.RemoveRange(0, ReceiveBuffer.Length);

                // Counts frames for this overload; the three-argument overload counts into
                // zb_frequency instead.
                UseData.frequency++;

                islenovo = true;

            }

            return islenovo;
        }
        /// <summary>
        /// 8个字节表示一个数据
        /// </summary>
        /// <param name="ReceiveBuffer">读取字节数组</param>
        /// <returns>返回是否表示是否是一个帧</returns>
        public static bool EverOneInstrumentDataResolve(ref List<byte> Com_Recive, byte[] ReceiveBuffer, string hexlist)
        {
            int i = 0;
            bool islenovo = false;//是否是一帧
            //读过来的字节太少不应理会

            if (Com_Recive.Count >= ReceiveBuffer.Length && ReceiveBuffer.Length != 0)
            {
                for (i = 0; i < ReceiveBuffer.Length; i++)
                {
                    ReceiveBuffer[i] = Com_Recive[i];//指定需要解析的队列数据
                }

                //将读取的hex转为16进制格式
                ComPort.BkHex_list(ref UseData.Bk_hexList, ref ReceiveBuffer);
                // Keeps this frame's hex string in the zb_ field, so it stays available after the
                // one-argument overload later overwrites Bk_hexList.
                UseData.zb_Bk_hexList = UseData.Bk_hexList;
                UseData.asciiToGb2312String = DataResolve.GB2312codeString(ReceiveBuffer);
                Com_Recive.RemoveRange(0, ReceiveBuffer.Length);

                UseData.zb_frequency++;

                islenovo = true;

            }

            return islenovo;
        }

        #endregion
        #region GB码转化为Ascii码
        /// <summary>
        /// 将GB码转化为Ascii码
        /// </summary>
        public static string GB2312codeString(byte[] rec)
        {
            // A new TypeConvter is created on each call; its AsciiToGb2312String does the
            // conversion.
            TypeConvter GB2312altos = new TypeConvter();
            return GB2312altos.AsciiToGb2312String(rec);
        }
        #endregion

        #endregion
    }
}
