/*
 * Builds and sends framed commands to a serial slave device, spacing each write with a delay
 * worked out from the port's baud rate. The static fields hold frame parts and register and
 * control codes, and ReadParameter and WriteParmeter are built from Bpq_defaultAdd. Both send
 * methods call ComPort.CRC_Check_16_1 over the payload, append the two result bytes and keep the
 * result in the shared static CRC_check. Each method sleeps, writes the whole frame in one Write
 * call, then sleeps again, so a call blocks its thread for twice the computed interval.
 */
using System;
using System.Collections.Generic;
using IniIO;
using System.Threading;
using System.IO.Ports;

namespace AoutMatic
{
    public class BML
    {
        //备频地址
        public static short Bpq_defaultAdd = 0XD00;
        //报文头
        public static byte[] StartHeader = new byte[4];
        //从机地址
        public static byte SlavedAddress = 0;
        //功能码
        public static byte FuncotionCmd = 0xff;
        //数据包
        public static List<byte> DataByte = new List<byte>();
        //校验码
        public static ushort CRC_check = 0;
        //报文尾
        public static byte[] Endding = new byte[4];

        /// <summary>
        /// Low byte of Bpq_defaultAdd, then its high byte, then 0x03, so 0x0D00 gives 0x00, 0x0D,
        /// 0x03. The array is built once and does not follow later changes to Bpq_defaultAdd.
        /// </summary>
        public static byte[] ReadParameter = new byte[3] { (byte)Bpq_defaultAdd, (byte)(Bpq_defaultAdd >> 8), 0x03 };
        /// <summary>
        /// Same two address bytes as ReadParameter, followed by 0x06 instead of 0x03.
        /// </summary>
        public static byte[] WriteParmeter = new byte[3] { (byte)Bpq_defaultAdd, (byte)(Bpq_defaultAdd >> 8), 0x06 };
        //设置参数
        //最大输出频率
        public static short MaxOutFrenquancyADD = 0X0A;
        //上限频率
        public static short UtmostOutFrequancyADD = 0x0B;
        //加速加速时间
        public static short SpeedUpTimeADD = 0X0E;
        //停机方式
        public static short StopModeADD = 0X60a;
        //电机旋转方向
        public static short Motor_Rotate_Direction = 0X060a;
        //通讯地址码
        public static short Communnication_address = 0x2000;
        //让电机正转
        public static short Contrl_Motor_zz = 0x0001;
        //让电机反转
        public static short Contrl_Motor_fz = 0x0002;
        //让电机停止
        public static short Contrl_Motor_Stop = 0x0003;
        /// <summary>
        /// Sends slaveaddress, then funccmd and databyte, then a CRC with its high byte
        /// first. It pauses before and after the write. An exception, such as a closed port's,
        /// reaches the caller.
        /// </summary>
        public static void ReadSlavedInfoCmd(ref SerialPort Com, byte[] startheaher, byte slaveaddress, byte funccmd, List<byte> databyte, byte endding)
        {
            float float_intervl = 1;
            // Holds the baud rate, not a time; it only picks a case below and serves as the
            // divisor.
            int sleep_time = Com.BaudRate;
            int timer_for_interval = 0;
            List<byte> datalist = new List<byte>();
            try
            {
                switch (sleep_time)
                {
                    case 1200:
                        // 32 bit-times at any rate listed here, in seconds. Only a rate not
                        // listed keeps the starting value of 1.
                        float_intervl = (32F / sleep_time);
                        break;
                    case 2400:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 4800:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 9600:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 19200:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 38400:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 56000:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 57600:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 115200:
                        float_intervl = (32F / sleep_time);
                        break;
                }
                datalist.Clear();

                // Worked numbers: a listed rate gives 32 / rate * 1000 * 1.5 ms, about 5 ms at 9600.
                // Any other rate gives 1 * 1000 * 1.5 = 1500 ms. Values below 1 are multiplied by
                // 10 before being truncated to int.
                float_intervl = (float_intervl * 1000) * 1.5F;
                timer_for_interval = (int)(float_intervl < 1 ? float_intervl * 10 : float_intervl);

                // More worked numbers: at 115200 the interval is about 0.42 ms, which is under 1,
                // so it becomes 4 ms. At 57600 it is about 0.83, giving 8 ms. At 38400 it is 1.25
                // and truncates to 1 ms.
                Thread.Sleep(timer_for_interval);

                // The frame is the address, the function code and the payload, then two CRC bytes
                // that cover only the bytes added before them.
                datalist.Add(slaveaddress);
                datalist.Add(funccmd);
                if (databyte.Count > 0) datalist.AddRange(databyte);
                // The result stays in the shared static CRC_check, where the latest call of either
                // send method leaves its value.
                CRC_check = ComPort.CRC_Check_16_1(datalist);
                // Masking each half with 0xff keeps it within byte range, so Convert.ToByte cannot
                // throw here.
                datalist.Add(Convert.ToByte((CRC_check >> 8) & 0xff));
                datalist.Add(Convert.ToByte((CRC_check) & 0xff));

                byte[] sendbyte = new byte[datalist.Count];
                for (int i = 0; i < sendbyte.Length; i++)
                {
                    sendbyte[i] = datalist[i];
                }

                // The whole frame goes out in one Write, and the second sleep then spaces any
                // later send from this thread by at least the same interval.
                Com.Write(sendbyte, 0, sendbyte.Length);
                Thread.Sleep(timer_for_interval);

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends a frame the caller has already assembled in databyte and adds only the CRC. Unlike
        /// ReadSlavedInfoCmd, it adds no address or function code.
        /// </summary>
        public static  void WriteSlavedInfoCmd(ref SerialPort Com,  List<byte> databyte)
        {
            float float_intervl = 1;
            int sleep_time = Com.BaudRate;
            int timer_for_interval = 0;

            try
            {
                switch (sleep_time)
                {
                    case 1200:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 2400:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 4800:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 9600:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 19200:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 38400:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 56000:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 57600:
                        float_intervl = (32F / sleep_time);
                        break;
                    case 115200:
                        float_intervl = (32F / sleep_time);
                        break;
                }

                // Pacing is the same as for the read: 32 bit-times at the listed rates and 1500 ms
                // otherwise.
                float_intervl = (float_intervl * 1000) * 1.5F;
                timer_for_interval = (int)(float_intervl < 1 ? float_intervl * 10 : float_intervl);

                Thread.Sleep(timer_for_interval);
                // The CRC is computed over the caller's own list and appended to that list, so the
                // list grows by two bytes. Passing the same list again would put the old CRC
                // inside the next frame's checked data.
                CRC_check = ComPort.CRC_Check_16_1(databyte);
                databyte.Add(Convert.ToByte((CRC_check >> 8) & 0xff));
                databyte.Add(Convert.ToByte((CRC_check) & 0xff));

                byte[] senddatalist = new byte[databyte.Count];

                for (int i = 0; i < senddatalist.Length; i++)
                {
                    senddatalist[i] = databyte[i];
                }

                Com.Write(senddatalist, 0, senddatalist.Length);
                Thread.Sleep(timer_for_interval);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

}
