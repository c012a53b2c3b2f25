/*
 * Builds command frames for a serially attached device and sends them. BML holds register
 * addresses, command prefixes and shared frame state in public static fields. Both senders pause
 * for a time scaled to the port's baud rate, append a 16-bit CRC from IniIO.ComPort.CRC_Check_16_1
 * high byte first, write the bytes and pause again. ReadSlavedInfoCmd builds the frame from an
 * address, a function code and data, while WriteSlavedInfoCmd takes a list that already holds the
 * whole frame body. Both senders store their CRC in the shared CRC_check field, so it holds the
 * CRC of the latest frame sent.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Reflection.Emit;
using System.Diagnostics.Contracts;

namespace AoutMation
{
    public  class BPQ
    {
    }

    /// <summary>
    /// Has only static members, so every value is shared across the process and a change made by
    /// one caller is seen by all.
    /// </summary>
    public class BML
    {
        public static short Bpq_defaultAdd = 0x0D00;
        public static byte[] StartHeader = new byte[4];
        public static byte SlavedAddress = 0x00;
        public static byte FuncotionCmd = 0xff;
        public static List<byte> DataByte = new List<byte>();
        public static UInt16 CRC_check = new UInt16();
        public static byte[] Endding = new byte[4];
        /// <summary>
        /// Static initializers run in declaration order, so Bpq_defaultAdd already holds 0x0D00
        /// here. With the low byte first, this prefix becomes 0x00, 0x0D, 0x03, and WriteParmeter
        /// on the next line becomes 0x00, 0x0D, 0x06.
        /// </summary>
        public static byte[] ReadParameter = new byte[] { (byte)Bpq_defaultAdd, (byte)(Bpq_defaultAdd >> 8), 0x03 };
        public static byte[] WriteParmeter = new byte[] { (byte)Bpq_defaultAdd, (byte)(Bpq_defaultAdd >> 8), 0x06 };
        public static  short MaxOutFrenquancyADD = 0x0A;
        public static  short UtmostOutFrequancyADD = 0x0B;
        public static  short SpeedUpTimeADD = 0x0E;
        public static  short StopModeADD = 0x060A;
        public static  short Motor_Rotate_Direction = 0x060A;
        public static  short Communnication_address = 0x2000;
        public static short Contrl_Motor_zz = 0x0001;
        public static  short Contrl_Motor_fz = 0x0002;
        public static  short Contrl_Motor_Stop = 0x0003;
        
        /// <summary>
        /// Builds address, function code, optional data and CRC, then writes it with a pause on
        /// both sides. Any exception, including one from a closed port, reaches the caller.
        /// </summary>
        public static  void ReadSlavedInfoCmd(ref SerialPort Com,byte[] startheaher,byte slaveaddress,byte funccmd,List<byte> databyte,byte endding)
        {
            // Stays 1 when the baud rate is not listed in the switch, which leads to a 1500 ms
            // pause before and after the write.
            float second = 1;
            int baud = Com.BaudRate;
            int slicesend = 0;
            List<byte> Send_CmdList = new List<byte>();
            try
            {
                // Each listed rate sets the time in seconds for 32 bit periods; 9600 baud gives
                // 32/9600 ≈ 0.00333 s.
                switch (baud)
                {
                     case 1200:
                        second =  32f / baud;
                        break;
                    case 2400:
                        second = 32f / baud;
                        break;
                    case 4800:
                        second =  32f / baud;
                        break;
                    case 9600:
                        second =  32f / baud;
                        break;
                    case 19200:
                        second = 32f / baud;
                        break;
                    case 38400:
                        second = 32f / baud;
                        break;
                    case 56000:
                        second = 32f / baud;
                        break;
                    case 57600:
                        second = 32f / baud;
                        break;
                    case 115200:
                        second = 32f / baud;
                        break;
                } 
                Send_CmdList.Clear();
                // Converts to milliseconds with a factor of 1.5, so 9600 baud gives 5 ms. A result
                // below 1 ms is multiplied by ten so the sleep does not truncate to zero: 115200
                // baud gives 0.417 ms, which becomes 4 ms.
                second = second * 1000 * 1.5f;
                slicesend = (int)(second < 1 ? second * 10 : second);
                System.Threading.Thread.Sleep(slicesend);
                Send_CmdList.Add(slaveaddress);
                Send_CmdList.Add(funccmd);
                // An empty data list gives a four-byte frame: address, function code and two CRC
                // bytes.
                if(databyte.Count>0) Send_CmdList.AddRange(databyte);            
                // The CRC covers the address, the function code and the data, and is computed
                // before its own bytes are added.
                CRC_check=IniIO.ComPort.CRC_Check_16_1(Send_CmdList);
                Send_CmdList.Add((byte)(CRC_check>>8));
                Send_CmdList.Add((byte)(CRC_check)); 
                byte[] Cmdsend = new byte[Send_CmdList.Count];
                for (int i = 0; i < Cmdsend.Length; i++)
                {
                    Cmdsend[i]=Send_CmdList[i];
                }               
                Com.Write(Cmdsend,0,Cmdsend.Length);
                System.Threading.Thread.Sleep(slicesend);
            }
            catch(Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends a frame body the caller has built, with the same baud-based pauses around the
        /// write and the CRC appended high byte first. The CRC bytes go into the caller's databyte
        /// list itself, so afterwards that list holds the full frame, and passing it again would
        /// put the old CRC inside the new CRC's input.
        /// </summary>
        public static void WriteSlavedInfoCmd(ref SerialPort Com, List<byte> databyte)
        {
            float second = 1;
            int baud = Com.BaudRate;
            int slicesend = 0;
            try
            {
                switch (baud)
                {
                    case 1200:
                        second = 32f / baud;
                        break;
                    case 2400:
                        second = 32f / baud;
                        break;
                    case 4800:
                        second = 32f / baud;
                        break;
                    case 9600:
                        second = 32f / baud;
                        break;
                    case 19200:
                        second = 32f / baud;
                        break;
                    case 38400:
                        second = 32f / baud;
                        break;
                    case 56000:
                        second = 32f / baud;
                        break;
                    case 57600:
                        second = 32f / baud;
                        break;
                    case 115200:
                        second = 32f / baud;
                        break;
                }
                 // Uses the same delay rule as the read path: 9600 baud gives 5 ms and 115200 baud
                 // gives 4 ms.
                 second = second * 1000 * 1.5f;
                 slicesend = (int)(second < 1 ? second * 10 : second);
                System.Threading.Thread.Sleep(slicesend);
                CRC_check = IniIO.ComPort.CRC_Check_16_1(databyte);
                databyte.Add((byte)(CRC_check >> 8));
                databyte.Add((byte)(CRC_check)); 
                byte[] Cmdsend = new byte[databyte.Count];
                for (int i = 0; i < Cmdsend.Length; i++)
                {
                    Cmdsend[i] = databyte[i];
                }                       
                Com.Write(Cmdsend, 0, Cmdsend.Length);
                System.Threading.Thread.Sleep(slicesend);
            }
            catch(Exception)
            {
                throw;
            }
        }
    }



}
