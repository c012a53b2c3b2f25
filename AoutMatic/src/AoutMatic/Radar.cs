/*
 * Parses two kinds of device replies from a receive buffer into a result array passed by ref, and
 * for one kind also stores decoded readings in static fields. CS_radar handles frames starting
 * 0x01 0x03, sizes the result from the count in byte 2 and leaves the check and the copy to
 * ComPort.InstrumentAnswer before decoding the values. LaserRadarRec handles frames starting FC FD
 * FE FF with a little-endian length and copies them out itself. Both drop a single leading byte
 * when the header does not match.
 */
using System;
using System.Collections.Generic;
using IniIO;

namespace AoutMatic
{
    public class Radar
    {
        public static Int16 Radardata1 = 0;
        public static Int16 Radardata2 = 0;
        public static Int16 Radardata3 = 0;
        public static Int16 Radardata4 = 0;
        /// <summary>
        /// Selects which Radardata field a 7-byte reply updates. CS_radar resets it to 0 after each
        /// such reply, and a 7-byte reply that arrives while it is 0 updates no field.
        /// </summary>
        public static Int16 RadarNum = 0;
        public static Int16 frequency = 0;

        public static bool CS_radar(List<byte> DataBufferRecv, ref byte[] Data_Result, int check_flag)
        {
            bool bolConnect = false;
            if (DataBufferRecv[0] == 1 && DataBufferRecv[1] == 3)
            {
                // Byte 2 is the count of data bytes, and 5 more bytes surround them. A count of 8
                // gives 13 and a count of 2 gives 7, the only two lengths decoded below.
                Data_Result = new byte[DataBufferRecv[2] + 5];
                bolConnect = ComPort.InstrumentAnswer(DataBufferRecv, Data_Result, true, check_flag);
                if (bolConnect)
                {
                    switch (Data_Result.Length)
                    {
                        case 13:
                            {
                                // Each value is high byte first, and the cast to short makes
                                // values from 0x8000 upward negative; for example 0xFF 0xFF gives
                                // -1.
                                Radardata1 = (short)(Data_Result[3] << 8 | Data_Result[4]);
                                Radardata2 = (short)(Data_Result[5] << 8 | Data_Result[6]);
                                Radardata3 = (short)(Data_Result[7] << 8 | Data_Result[8]);
                                Radardata4 = (short)(Data_Result[9] << 8 | Data_Result[10]);
                            }
                            break;
                        case 7:
                            {
                                switch (RadarNum)
                                {
                                    case 1: Radardata1 = (short)(Data_Result[3] << 8 | Data_Result[4]); break;
                                    case 2: Radardata2 = (short)(Data_Result[3] << 8 | Data_Result[4]); break;
                                    case 3: Radardata3 = (short)(Data_Result[3] << 8 | Data_Result[4]); break;
                                    case 4: Radardata4 = (short)(Data_Result[3] << 8 | Data_Result[4]); break;
                                }
                                RadarNum = 0;
                            }
                            break;
                    }
                }
            }
            else
            {
                // This method has no try block, so a buffer with fewer than two bytes throws to
                // the caller.
                DataBufferRecv.RemoveAt(0);
                bolConnect = false;
            }
            return bolConnect;
        }
        public static bool LaserRadarRec(List<byte> DataBufferRecv,ref byte[] Data_Result)
        {
            Int16 Laser_result_length = 0;
            bool bolConnect = false;
            //读取一定长度激光雷达发送过来的数据，并进行解析
            try
            {
                if (DataBufferRecv[0] == 0xFC && DataBufferRecv[1] == 0xFD && DataBufferRecv[2] == 0xFE && DataBufferRecv[3] == 0xFF)
                {
                    //有效数据位
                    Laser_result_length = (Int16)(DataBufferRecv[4] | (DataBufferRecv[5] << 8));//高位在后，低位在前
                    // The total is the data length plus 4 sync bytes, 2 length bytes and 2 more
                    // bytes, so a length of 100 gives a 108-byte frame.
                    Data_Result = new byte[Laser_result_length + 4 + 2 + 2];
                    // If the buffer holds fewer bytes than the frame, the copy throws and the
                    // catch returns false. The buffer is then kept for a later call, but
                    // Data_Result has already been replaced by a partly filled array.
                    for (int i = 0; i < Data_Result.Length; i++)
                    {
                        Data_Result[i] = DataBufferRecv[i];
                    }
                    DataBufferRecv.RemoveRange(0, Data_Result.Length);
                    bolConnect = true;
                }
                else
                {
                    DataBufferRecv.RemoveAt(0);
                }
            }
            catch
            {
                bolConnect = false;
            }
            return bolConnect;
        }
    }
}
