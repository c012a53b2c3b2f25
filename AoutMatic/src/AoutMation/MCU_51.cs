/*
 * Parses serial receive buffers from several devices into usable values. CgjProtocol takes
 * fixed-length frames off the head of a receive queue into a caller's array. MCU_51 decodes
 * acquisition-board replies into public static count and voltage fields, and Radar does the same
 * for register replies and for laser frames that start with a four-byte sync. The queue parsers
 * share one pattern: they check the header bytes at the head of a List<byte> and, on a match, copy
 * the frame out and remove it. Otherwise they drop the first byte, so the next call tries one
 * position later. Static fields are overwritten by each decode, so readers see the latest frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace AoutMation
{
    /// <summary>
    /// Holds no state; each call works only on the list and array passed in.
    /// </summary>
    public class CgjProtocol
    {
        /// <summary>
        /// Checks the head of Wait_datalist for one frame the length of Roslve_cgjData_success:
        /// first byte 0x41, last byte 0x43, and bytes 1 and 2 read as an ASCII command. Only "II"
        /// is copied out and removed; for a frame with another command the first byte is dropped and
        /// false is returned.
        /// </summary>
        public bool cgj_dataRoslve(ref List<byte> Wait_datalist, byte[] Roslve_cgjData_success)
        {
            bool checkflag = false;
            try
            {
                byte ShujuNum = 0;
                // Indices 1 and 2 are read before any length check. A queue shorter than three
                // bytes, or shorter than the frame length used in the next test, throws
                // ArgumentOutOfRangeException. The ApplicationException handler does not catch
                // that, so it reaches the caller.
                byte[] cgjFunCmd = { Wait_datalist[1], Wait_datalist[2] };
                string cgjFuncCmd_String = Encoding.ASCII.GetString(cgjFunCmd);
                if (Wait_datalist[0] == 0x41 && (Wait_datalist[Roslve_cgjData_success.Length - 1] == 0x43))
                {
                    switch (cgjFuncCmd_String)
                    {
                        case "II":
                            {
                                checkflag= Serialdatalist(ref Wait_datalist, Roslve_cgjData_success);
                                break;
                            }
                        default:
                            // A well-framed frame with any other command loses only its first
                            // byte, so later calls scan the rest of it one byte at a time.
                            Wait_datalist.RemoveAt(0);
                            break;
                    }
                }
                else
                {
                    // Dropping one byte lets the next call test the following position as a
                    // possible frame start.
                    Wait_datalist.RemoveAt(0);
                    // Caps the backlog: with a 10-byte frame, 31 or more bytes left after the drop
                    // clears the whole queue.
                    if ((Wait_datalist.Count() > (Roslve_cgjData_success.Length) * 3))
                    {
                        Wait_datalist.Clear();
                    }
                }
            }
            catch (System.ApplicationException)
            {
            }
            return checkflag;
        }

         /// <summary>
         /// Copies one frame into the caller's array, then removes it from the queue. If the queue
         /// holds fewer bytes than the array, the copy throws and false is returned with the queue
         /// unchanged, but bytes copied before the failure stay in Ok_dataList.
         /// </summary>
         bool Serialdatalist(ref List<byte> Wait_datalist,byte[] Ok_dataList)
         {
            try
            {
                for (int j = 0; j < Ok_dataList.Length; j++)
                {
                    Ok_dataList[j] = Wait_datalist[j];
                }
                Wait_datalist.RemoveRange(0, Ok_dataList.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public class MCU_51
    {
        #region 零位
        /// <summary>
        /// Raw readings for two groups of eight channels, each a signed 16-bit value.
        /// </summary>
        public static short s1_AD_force1 = 0,
            s1_AD_force2 = 0,
            s1_AD_force3 = 0,
            s1_AD_force4 = 0,
            s1_AD_force5 = 0,
            s1_AD_force6 = 0,
            s1_AD_force7 = 0,
            s1_AD_force8 = 0,
            s2_AD_force1 = 0,
            s2_AD_force2 = 0,
            s2_AD_force3 = 0,
            s2_AD_force4 = 0,
            s2_AD_force5 = 0,
            s2_AD_force6 = 0,
            s2_AD_force7 = 0,
            s2_AD_force8 = 0;
        /// <summary>
        /// Scaled values for the same two groups. inner_parameter_GetAD divides SamplingVoltage by
        /// 0x7FFF to get the value of one count.
        /// </summary>
        public static float f1_Vlot_force1 = 0,
           f1_Vlot_force2 = 0,
           f1_Vlot_force3 = 0,
           f1_Vlot_force4 = 0,
           f1_Vlot_force5 = 0,
           f1_Vlot_force6 = 0,
           f1_Vlot_force7 = 0,
           f1_Vlot_force8 = 0,
           f2_Vlot_force1 = 0,
           f2_Vlot_force2 = 0,
           f2_Vlot_force3 = 0,
           f2_Vlot_force4 = 0,
           f2_Vlot_force5 = 0,
           f2_Vlot_force6 = 0,
           f2_Vlot_force7 = 0,
           f2_Vlot_force8 = 0,
           SamplingVoltage = 0;

        /// <summary>
        /// Decodes sixteen big-endian 16-bit counts from bytes 3 to 34, so the buffer needs at
        /// least 35 bytes, and scales each count into its voltage field. A short buffer throws
        /// inside the empty catch. Fields before the failing index are then updated and the rest
        /// keep their old values.
        /// </summary>
        public static void inner_parameter_GetAD(byte[] ReceiveBuffer)
        {
            try
            {

                // With SamplingVoltage 5, one count is worth 5/32767, so a count of 0x4000 (16384)
                // becomes about 2.5. If SamplingVoltage is left at 0, every voltage comes out 0.
                float AstepVoltage = SamplingVoltage / 0x7FFF;
                // The short cast keeps the sign: bytes 0xFF, 0xFF give -1, which scales to a small
                // negative voltage.
                s1_AD_force1 = (short)((ReceiveBuffer[3] << 8) | (ReceiveBuffer[4]));
                s1_AD_force2 = (short)((ReceiveBuffer[5] << 8) | (ReceiveBuffer[6]));
                s1_AD_force3 = (short)((ReceiveBuffer[7] << 8) | (ReceiveBuffer[8]));
                s1_AD_force4 = (short)((ReceiveBuffer[9] << 8) | (ReceiveBuffer[10]));
                s1_AD_force5 = (short)((ReceiveBuffer[11] << 8) | (ReceiveBuffer[12]));
                s1_AD_force6 = (short)((ReceiveBuffer[13] << 8) | (ReceiveBuffer[14]));
                s1_AD_force7 = (short)((ReceiveBuffer[15] << 8) | (ReceiveBuffer[16]));
                s1_AD_force8 = (short)((ReceiveBuffer[17] << 8) | (ReceiveBuffer[18]));

                s2_AD_force1 = (short)((ReceiveBuffer[19] << 8) | (ReceiveBuffer[20]));
                s2_AD_force2 = (short)((ReceiveBuffer[21] << 8) | (ReceiveBuffer[22]));
                s2_AD_force3 = (short)((ReceiveBuffer[23] << 8) | (ReceiveBuffer[24]));
                s2_AD_force4 = (short)((ReceiveBuffer[25] << 8) | (ReceiveBuffer[26]));
                s2_AD_force5 = (short)((ReceiveBuffer[27] << 8) | (ReceiveBuffer[28]));
                s2_AD_force6 = (short)((ReceiveBuffer[29] << 8) | (ReceiveBuffer[30]));
                s2_AD_force7 = (short)((ReceiveBuffer[31] << 8) | (ReceiveBuffer[32]));
                s2_AD_force8 = (short)((ReceiveBuffer[33] << 8) | (ReceiveBuffer[34]));

                f1_Vlot_force1 = s1_AD_force1 * AstepVoltage;
                f1_Vlot_force2 = s1_AD_force2 * AstepVoltage;
                f1_Vlot_force3 = s1_AD_force3 * AstepVoltage;
                f1_Vlot_force4 = s1_AD_force4 * AstepVoltage;
                f1_Vlot_force5 = s1_AD_force5 * AstepVoltage;
                f1_Vlot_force6 = s1_AD_force6 * AstepVoltage;
                f1_Vlot_force7 = s1_AD_force7 * AstepVoltage;
                f1_Vlot_force8 = s1_AD_force8 * AstepVoltage;

                f2_Vlot_force1 = s2_AD_force1 * AstepVoltage;
                f2_Vlot_force2 = s2_AD_force2 * AstepVoltage;
                f2_Vlot_force3 = s2_AD_force3 * AstepVoltage;
                f2_Vlot_force4 = s2_AD_force4 * AstepVoltage;
                f2_Vlot_force5 = s2_AD_force5 * AstepVoltage;
                f2_Vlot_force6 = s2_AD_force6 * AstepVoltage;
                f2_Vlot_force7 = s2_AD_force7 * AstepVoltage;
                f2_Vlot_force8 = s2_AD_force8 * AstepVoltage;
            }
            catch
            {
            }
        }
        #endregion

        #region 采集卡两路数据解析
        /// <summary>
        /// Reads eight 4-byte floats at offsets 3, 7, and so on up to 31, in the machine's byte
        /// order, so the buffer needs at least 35 bytes. It writes the same f1 fields as
        /// inner_parameter_GetAD, so those fields hold the result of whichever decoder ran last.
        /// </summary>
        public static void GetForce1(byte[] ReceiveBuffer)
        {
            try
            {
                f1_Vlot_force1 = BitConverter.ToSingle(ReceiveBuffer, 3);
                f1_Vlot_force2 = BitConverter.ToSingle(ReceiveBuffer, 7);
                f1_Vlot_force3 = BitConverter.ToSingle(ReceiveBuffer, 11);
                f1_Vlot_force4 = BitConverter.ToSingle(ReceiveBuffer, 15);
                f1_Vlot_force5 = BitConverter.ToSingle(ReceiveBuffer, 19);
                f1_Vlot_force6 = BitConverter.ToSingle(ReceiveBuffer, 23);
                f1_Vlot_force7 = BitConverter.ToSingle(ReceiveBuffer, 27);
                f1_Vlot_force8 = BitConverter.ToSingle(ReceiveBuffer, 31);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Uses the same layout as GetForce1 but writes the second group's fields; a short buffer
        /// also leaves a partial update.
        /// </summary>
        public static void GetForce2(byte[] ReceiveBuffer)
        {
            try
            {
                f2_Vlot_force1 = BitConverter.ToSingle(ReceiveBuffer, 3);
                f2_Vlot_force2 = BitConverter.ToSingle(ReceiveBuffer, 7);
                f2_Vlot_force3 = BitConverter.ToSingle(ReceiveBuffer, 11);
                f2_Vlot_force4 = BitConverter.ToSingle(ReceiveBuffer, 15);
                f2_Vlot_force5 = BitConverter.ToSingle(ReceiveBuffer, 19);
                f2_Vlot_force6 = BitConverter.ToSingle(ReceiveBuffer, 23);
                f2_Vlot_force7 = BitConverter.ToSingle(ReceiveBuffer, 27);
                f2_Vlot_force8 = BitConverter.ToSingle(ReceiveBuffer, 31);
            }
            catch
            {
            }

        }
        #endregion

        public static short Slave_AD1 = 0,
             Slave_AD2 = 0,
             Slave_AD3 = 0,
             Slave_AD4 = 0,
             Slave_AD5 = 0,
             Slave_AD6 = 0,
             Slave_AD7 = 0,
             Slave_AD8 = 0; 
        public static float Slave_HYL1 = 0,
             Slave_HYL2 = 0;
      #region BPQ链接从机采集卡和砝码
       /// <summary>
       /// Looks for a frame that starts with 0x80, 0x00 and has the reply length in byte 2.
       /// IniIO.ComPort.InstrumentAnswer decides whether the frame is accepted and fills the array.
       /// On success, big-endian pairs from bytes 3 to 22 are decoded; any other head byte is
       /// dropped so a later call can resync.
       /// </summary>
       public static bool SlaveMcuADReslove(List<byte> Com_Recive, byte[] ReceiveBuffer)
        {
            bool SlaveReslve_Success = false;
            try
            {
                if (Com_Recive.Count > 0)
                {
                   // With only one byte queued, index 1 throws, and the empty catch turns that
                   // into a false result with the queue unchanged.
                   if (Com_Recive[0] == 0x80 && Com_Recive[1] == 00)
                   {
                       // ReceiveBuffer is a value parameter, so this new array is local and the
                       // caller's array never sees the reply. The decode below reads up to index
                       // 22, so a length under 23 throws into the empty catch after a partial
                       // update, and the true from InstrumentAnswer is still returned.
                       ReceiveBuffer = new byte[Com_Recive[2]];
                       SlaveReslve_Success = IniIO.ComPort.InstrumentAnswer(Com_Recive, ReceiveBuffer);
                        if (SlaveReslve_Success)
                        {
                            Slave_AD1 = (short)((ReceiveBuffer[3] << 8) | (ReceiveBuffer[4]));
                            Slave_AD2 = (short)((ReceiveBuffer[5] << 8) | (ReceiveBuffer[6]));
                            Slave_AD3 = (short)((ReceiveBuffer[7] << 8) | (ReceiveBuffer[8]));
                            Slave_AD4 = (short)((ReceiveBuffer[9] << 8) | (ReceiveBuffer[10]));
                            Slave_AD5 = (short)((ReceiveBuffer[11] << 8) | (ReceiveBuffer[12]));
                            Slave_AD6 = (short)((ReceiveBuffer[13] << 8) | (ReceiveBuffer[14]));
                            Slave_AD7 = (short)((ReceiveBuffer[15] << 8) | (ReceiveBuffer[16]));
                            Slave_AD8 = (short)((ReceiveBuffer[17] << 8) | (ReceiveBuffer[18]));
                            
                            // These float fields receive a signed 16-bit value, so they only ever
                            // hold whole numbers from -32768 to 32767.
                            Slave_HYL1 = (short)((ReceiveBuffer[19] << 8) | (ReceiveBuffer[20]));
                            Slave_HYL2 = (short)((ReceiveBuffer[21] << 8) | (ReceiveBuffer[22]));
                        }
                   }                  
                   else
                   {
                       Com_Recive.RemoveAt(0);
                   }
                }
            }
            catch
            {

            }
            return SlaveReslve_Success;
        }
       #endregion
       #region 砝码数值
       public static short pb_LFweight=0,
           pb_LFbrake=0,
           pb_RFweight=0,
           pb_RFbrake=0,
           pb_LBweight=0,
           pb_LBbrake=0,
           pb_RBweight=0,
           pb_RBbrake=0,
           pb_mt_FrontLz=0,
           pb_mt_FrontBrake=0,
           pb_mt_BackLz=0,
           pb_mt_BackBrake=0;
       public static byte  pb_dwgd=0;              
    #endregion
    }

    /// <summary>
    /// Has only static state, so decoded readings persist between calls and are shared by all
    /// callers.
    /// </summary>
    public class  Radar
    {
        #region 光电开关地检数据解析
            /// <summary>
            /// RadarNum chooses which of the four slots a single-register reply fills in CS_radar,
            /// and it is reset to 0 after such a reply.
            /// </summary>
            public static short Radardata1 = 0,
            Radardata2 = 0,
            Radardata3 = 0,
            Radardata4 = 0,
            RadarNum = 0,
            frequency=0;
            /// <summary>
            /// Expects a frame that starts with 0x01, 0x03 and has the data byte count in byte 2.
            /// The result array is that count plus 5 bytes, and InstrumentAnswer, given check_flag,
            /// decides whether the frame is accepted. There is no try block, so a queue shorter
            /// than three bytes throws to the caller.
            /// </summary>
            public static bool CS_radar(List<byte> DataBufferRecv, ref byte[] Data_Result, int check_flag)
            {
                bool recive_true = false;
                if (DataBufferRecv[0] == 0x01 && DataBufferRecv[1] == 0x03)
                {
                    Data_Result = new byte[DataBufferRecv[2] + 5];

                    recive_true = IniIO.ComPort.InstrumentAnswer(DataBufferRecv, Data_Result, true, check_flag);
                    if (recive_true)
                    {
                        switch (Data_Result.Length)
                        {
                            // A count of 8 gives 13 bytes: four big-endian registers at bytes 3 to
                            // 10 fill all four slots.
                            case 13:
                                {
                                    Radardata1 = (short)((Data_Result[3] << 8) | (Data_Result[4]));
                                    Radardata2 = (short)((Data_Result[5] << 8) | (Data_Result[6]));
                                    Radardata3 = (short)((Data_Result[7] << 8) | (Data_Result[8]));
                                    Radardata4 = (short)((Data_Result[9] << 8) | (Data_Result[10]));
                                    break;
                                }
                            // A count of 2 gives 7 bytes: one register, stored in the slot
                            // RadarNum names. If RadarNum is outside 1 to 4, nothing is stored, so
                            // RadarNum must be set before this reply is parsed for the value to be
                            // kept.
                            case 7:
                                {
                                    switch (RadarNum)
                                    {
                                        case 1:
                                            Radardata1 = (short)((Data_Result[3] << 8) | (Data_Result[4]));
                                            break;
                                        case 2:
                                            Radardata2 = (short)((Data_Result[3] << 8) | (Data_Result[4]));
                                            break;
                                        case 3:
                                            Radardata3 = (short)((Data_Result[3] << 8) | (Data_Result[4]));
                                            break;
                                        case 4:
                                            Radardata4 = (short)((Data_Result[3] << 8) | (Data_Result[4]));
                                            break;
                                        default:
                                            break;
                                    }
                                    RadarNum = 0;
                                    break;
                                }
                            // Any other count still returns true but decodes nothing.
                            default:
                                break;
                        }
                    }

                }
                else
                {
                    DataBufferRecv.RemoveAt(0);
                    recive_true = false ;
                }
                return recive_true;
            }
        #endregion
        #region 激光数据提取

        /// <summary>
        /// Finds the sync bytes 0xFC, 0xFD, 0xFE, 0xFF at the head of the queue and moves one whole
        /// frame into Data_Result.
        /// </summary>
        public static bool LaserRadarRec(List<byte> DataBufferRecv, ref byte[] Data_Result)
        {
            short zhenlength = 0;
            bool checlaser = false;
            try
            {
                if (DataBufferRecv[0] == 0xfc && DataBufferRecv[1] == 0xfd && DataBufferRecv[2] == 0xfe && DataBufferRecv[3] == 0xff)
                {
                    // Unlike the other decoders here, this length is little-endian: bytes 0x10,
                    // 0x00 give 16.
                    zhenlength = (short)(DataBufferRecv[4] | (DataBufferRecv[5]) << 8);                  
                    // Adds 4 sync bytes, 2 length bytes and 2 further bytes to the payload length,
                    // so a length of 16 gives a 24-byte frame.
                    Data_Result = new byte[zhenlength + 4 + 2 + 2];
                    for (int i = 0; i < Data_Result.Length; i++)
                    {
                        Data_Result[i] = DataBufferRecv[i];
                    }
                    // If the queue holds less than a full frame, the copy throws before this
                    // removal and false is returned. The queue then keeps its bytes for a later
                    // call, while Data_Result, already replaced through ref, holds a partly filled
                    // array.
                    DataBufferRecv.RemoveRange(0, Data_Result.Length);
                    checlaser = true;
                }
                else
                {
                    // On any mismatch, one byte is dropped so the next call checks the following
                    // position.
                    DataBufferRecv.RemoveAt(0);
                }
            }
            catch
            {
                checlaser = false;
            }            
            return checlaser;
        }
        #endregion
    }
}
