/*
 * Parses fixed-length frames out of a receive buffer that the caller fills, and takes the frame
 * length from the size of the output array passed in. A valid frame has 0x41 first, 0x43 in its
 * last position and a two-character ASCII command in bytes 1 and 2; only "II" frames are copied
 * out. Each call consumes either one whole frame or one leading byte, so repeated calls work
 * through the buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IniIO;

namespace AoutMatic
{
    public class CgjProtocol
    {
        /// <summary>
        /// 串口队列
        /// </summary>
        /// <param name="Wait_datalist">待处理数据</param>
        /// <param name="Ok_dataList">输出数据</param>
        /// <returns></returns>
        private bool Serialdatalist(ref List<byte> Wait_datalist, byte[] Ok_dataList)
        {
            try
            {
                for (int i = 0; i < Ok_dataList.Length; i++)
                {
                    Ok_dataList[i] = Wait_datalist[i];
                }
                Wait_datalist.RemoveRange(0, Ok_dataList.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 采购机解析协议
        /// </summary>
        /// <param name="Wait_datalist"></param>
        /// <returns></returns>
        public bool cgj_dataRoslve(ref List<byte> Wait_datalist, byte[] Roslve_cgjData_success)
        {
            bool flag = false;
            try
            {
                byte Instrument_Status = 0; //测量状态：0表示正常，1表示异常
                // Bytes 1 and 2 are read before any length check. A buffer shorter than 3 bytes,
                // or shorter than the frame, throws ArgumentOutOfRangeException, which the
                // ApplicationException handler below does not catch.
                byte[] CommandDM = { Wait_datalist[1], Wait_datalist[2] };
                string Str_CommandDM = Encoding.ASCII.GetString(CommandDM);
                if ((Wait_datalist[0] == 0x41) && (Wait_datalist[Roslve_cgjData_success.Length - 1] == 0x43))
                {
                    switch (Str_CommandDM)
                    {
                        case "II":
                            {
                                flag = Serialdatalist(ref Wait_datalist, Roslve_cgjData_success);
                            }
                            break;
                        // A frame with a valid header and tail but another command is removed
                        // from the buffer without being handled.
                        default:
                            Wait_datalist.RemoveRange(0, Roslve_cgjData_success.Length);
                            break;
                    }
                }
                else
                {
                    // On a bad header or tail, one byte is dropped to resync. If more than three
                    // frames' worth still remain, for example over 30 bytes with a 10-byte frame,
                    // the whole buffer is discarded.
                    Wait_datalist.RemoveAt(0);

                    if (Wait_datalist.Count() > Roslve_cgjData_success.Length * 3)
                    {
                        Wait_datalist.Clear();
                    }
                }
            }
            catch (ApplicationException)
            {
            }
            return flag;
        }
    }
}
