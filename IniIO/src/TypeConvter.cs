/*
 * Conversion helpers for a Windows Forms front end: date text to a DateTimePicker value, GB2312
 * bytes to text, speed to a pulse frequency, bytes to hex text, and floats and big-endian integers
 * to and from byte buffers. Only the GB2312 decoder uses the instance encoding fields. Several
 * byte readers swallow out-of-range errors and return a default.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace IniIO
{
    public class TypeConvter
    {
        #region 编码
        Encoding Utf8 = Encoding.GetEncoding("utf-8");   
        Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        #endregion
        /// <summary>
        /// 将字符串进行格式化处理。string to Datatimepicker
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="DTP"></param>
        public static void StringToDate(string Date, DateTimePicker DTP)
        {
            if (Date.Length >= 8)
            {
                // Expects dash-separated year, month and day; whatever follows the second dash is
                // the day. Text shorter than 8 characters leaves DTP unchanged, a missing dash
                // makes Substring throw, and an impossible date makes the DateTime constructor
                // throw.
                string year = Date.Substring(0, Date.IndexOf("-"));
                Date = Date.Substring(Date.IndexOf("-") + 1, Date.Length - Date.IndexOf("-") - 1);
                string month = Date.Substring(0, Date.IndexOf("-"));
                Date = Date.Substring(Date.IndexOf("-") + 1, Date.Length - Date.IndexOf("-") - 1);
                DTP.Value = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(Date));
            }
        }
        /// <summary>
        /// 将Ascii码转换为汉字
        /// </summary>
        /// <param name="ReceiveBuffer"></param>
        /// <returns></returns>
        public string AsciiToGb2312String(byte[] ReceiveBuffer)
        {
            return Gb2312.GetString(ReceiveBuffer);
        }
        /// <summary>
        /// 将速度转换为脉冲频率（赫兹）
        /// </summary>
        /// <param name="Speed"></param>
        /// <param name="Diamter"></param>
        /// <param name="Pulse"></param>
        /// <returns></returns>
        public static float StrSpeedToHz(string Speed, string Diamter, string Pulse)
        {
            try
            {
                if (Speed == null)
                {
                    Speed = "0.1";
                }
                if (Diamter == null)
                {
                    Diamter = "0.1";
                }
                if (Pulse == null)
                {
                    Pulse = "0.1";
                }
                // Distance per pulse is circumference over pulse count. Speed "36", Diamter
                // "1000", Pulse "100": distance 31.415925, 36 / 3.6 × 1000 = 10000, and 10000 /
                // 31.415925 ≈ 318.3. Unparsable text returns 0; Pulse "0" gives an infinite
                // distance and 0 Hz.
                float distance = Convert.ToSingle(Diamter) * 3.1415925f / Convert.ToSingle(Pulse);
                //将速度由公里/小时转换为米/秒
                float hertz = ((float)(Convert.ToSingle(Speed) / 3.6 * 1000 / distance));
                return hertz;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 把列表中的数值转换为16进制的字符串。
        /// </summary>
        /// <param name="t"></param>
        /// <returns>List byte string</returns>
        public static string ListByteCvString(List<byte> t)
        {
            string ListByte = "";
            for (int i = 0; i < t.Count; i++)
            {
                // Each byte becomes two uppercase hex digits and a space: {0x0A, 0xFF} gives "0A
                // FF " with a trailing space.
                ListByte += t[i].ToString("X").Length == 1 ? "0" + t[i].ToString("X") + " " : t[i].ToString("X") + " ";
            }
            return ListByte;
        }

        /// <summary>
        /// 把float值转化为byte数组
        /// </summary>
        /// <param name="array">目标数组</param>
        /// <param name="f">目标float</param>
        public static void FloatToBytes(ref byte[] array, float f)
        {
            byte[] tmp = new byte[4];
            // The caller's reference is replaced by a new 4-byte array in the machine's byte
            // order, so the old contents and length are dropped.
            tmp = BitConverter.GetBytes(f);
            array = tmp;
        }
        /// <summary>
        /// 把float值转化为byte数组，数组需自己初始化大小大于index+3
        /// </summary>
        /// <param name="array">目标数组</param>
        /// <param name="f">目标float</param>
        /// <param name="index">目标数组开始索引</param>
        public static void FloatToBytes(ref byte[] array, float f, int index)
        {
            byte[] tmp = new byte[4];
            tmp = BitConverter.GetBytes(f);
            // Nothing is caught here, so array must already reach index + 3.
            array[index] = tmp[0];
            array[index + 1] = tmp[1];
            array[index + 2] = tmp[2];
            array[index + 3] = tmp[3];
        }
        /// <summary>
        /// 把4个byte转化为float
        /// </summary>
        /// <param name="array"></param>
        /// <param name="f"></param>
        /// <param name="index"></param>
        public static void BytesTOFloat(ref byte[] array, ref float f, int index)
        {
            try
            {
                byte[] tmp = new byte[4];
                // The bytes are read in reverse order, so on a little-endian machine the buffer
                // must hold the most significant byte first. Reading past the end is swallowed and
                // f keeps its previous value.
                tmp[3] = array[index];
                tmp[2] = array[index + 1];
                tmp[1] = array[index + 2];
                tmp[0] = array[index + 3];
                f = BitConverter.ToSingle(tmp, 0);
            }
            catch { }
        }
        /// <summary>
        /// 对列表中的数据做平均处理
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        public static Int16 ListAverage(List<Int16> test)
        {
            float sum = 0;
            for (int j = 0; j < test.Count; j++)
            {
                sum += test[j];
            }
            // The cast truncates: {1, 2, 4} gives 7 / 3 ≈ 2.33, returned as 2. An empty list gives
            // NaN before the cast.
            return (Int16)(sum / (test.Count));
        }
        /// <summary>
        /// 字节转换为int
        /// </summary>
        /// <param name="array"></param>
        /// <param name="StartIndex"></param>
        /// <returns></returns>
        public static int ConvertTo32(byte[] array, int StartIndex)
        {
            var ret = 0;
            try
            {
                // Big-endian: {0x00, 0x00, 0x01, 0x02} gives 258. If the buffer ends early, the
                // bytes already combined are returned.
                ret = array[StartIndex] << 24;
                ret |= array[StartIndex + 1] << 16;
                ret |= array[StartIndex + 2] << 8;
                ret |= array[StartIndex + 3];
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// byte转换为Int16
        /// </summary>
        /// <param name="array"></param>
        /// <param name="StartIndex"></param>
        /// <returns></returns>
        public static ushort ConvertToU16(byte[] array, int StartIndex)
        {
            // High byte first: {0x12, 0x34} gives 4660. Because ret is assigned only once both
            // bytes have been read, a short buffer returns 0.
            ushort ret = 0;
            try
            {
                //CRC校验高在前低在后
                ret = (ushort)(array[StartIndex] << 8 | array[StartIndex + 1]);
            }
            catch { }
            return ret;
        }

    }
}
