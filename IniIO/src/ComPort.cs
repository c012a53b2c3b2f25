using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IniIO
{
    /// <summary>
    /// 串口操作
    /// </summary>
    public class ComPort
    {
        /// <summary>
        /// 当前串口参数 "端口,波特率,N,数据位,停止位"
        /// </summary>
        public static string _PT = "";

        /// <summary>
        /// 搜索计算机串口，填入下拉框并选中第index个
        /// </summary>
        public static void SerialSeach(ref SerialPort Com, ref ComboBox ComboBox_ComPorts, int index)
        {
            ComboBox_ComPorts.Items.Clear();
            ComboBox_ComPorts.Items.AddRange(SerialPort.GetPortNames());
            if (ComboBox_ComPorts.Items.Count > index)
                ComboBox_ComPorts.SelectedIndex = index;
        }

        /// <summary>
        /// 拆分 "端口,波特率,校验,数据位,停止位"，如 "COM3,9600,N,8,1"
        /// </summary>
        public static void ComInfoConfig(string ComInfo, out string PortName, out int BitRate, out string DataBits, out string StopBits)
        {
            string[] info = ComInfo.Split(',');
            PortName = info[0].Trim();
            BitRate = Convert.ToInt32(info[1].Trim());
            DataBits = info[3].Trim();
            StopBits = info[4].Trim();
        }

        /// <summary>
        /// 计算机是否有这个串口
        /// </summary>
        public static bool CheckSerialPortExist(ref SerialPort Com, string PortName)
        {
            return SerialPort.GetPortNames().Contains(PortName);
        }

        /// <summary>
        /// 按参数打开串口
        /// </summary>
        public static bool SerialOpen(ref SerialPort Com, string PortName, int BitRate, string DataBits, string StopBits)
        {
            try
            {
                Com.PortName = PortName;
                Com.BaudRate = BitRate;
                Com.DataBits = Convert.ToInt32(DataBits);
                Com.StopBits = StopBits == "2" ? System.IO.Ports.StopBits.Two : System.IO.Ports.StopBits.One;
                Com.Parity = Parity.None;
                Com.Open();
                _PT = PortName + "," + BitRate + ",N," + DataBits + "," + StopBits;
                RaiseDataReceivedOnMono(Com);
                return Com.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 按 "端口,波特率,校验,数据位,停止位" 打开串口
        /// </summary>
        public static bool OpenCom(ref SerialPort Com, string ComInfo)
        {
            try
            {
                ComInfoConfig(ComInfo, out string PortName, out int BitRate, out string DataBits, out string StopBits);
                return SerialOpen(ref Com, PortName, BitRate, DataBits, StopBits);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SendDataByte(ref SerialPort Com, byte[] data)
        {
            if (Com.IsOpen)
                Com.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 将串口缓冲区的数据全部读出，追加到链表
        /// </summary>
        public static void Receiver_ComPortData_byte(ref SerialPort Com, ref List<byte> Com_Recive)
        {
            byte[] data = new byte[Com.BytesToRead];
            int count = Com.Read(data, 0, data.Length);
            Com_Recive.AddRange(data.Take(count));
        }

        /// <summary>
        /// 将字节转为16进制文本 "0A 1B "
        /// </summary>
        public static void BkHex_list(ref string hexList, ref byte[] data)
        {
            hexList = TypeConvter.ListByteCvString(new List<byte>(data));
        }

        /// <summary>
        /// CRC16 (Modbus) of the bytes, high and low byte swapped, so that appending the high byte
        /// first puts the CRC on the line low byte first, as Modbus sends it.
        /// </summary>
        public static ushort CRC_Check_16_1(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return (ushort)((crc << 8) | (crc >> 8));
        }

        /// <summary>
        /// Takes one frame of ReceiveBuffer.Length bytes from the head of DataBufferRecv into
        /// ReceiveBuffer once that many have arrived. With check, the frame's last two bytes must
        /// be its CRC as CRC_Check_16_1 gives it, high byte first; a frame that fails stays in
        /// DataBufferRecv. No caller gives check_flag a meaning.
        /// </summary>
        public static bool InstrumentAnswer(List<byte> DataBufferRecv, byte[] ReceiveBuffer, bool check, int check_flag)
        {
            if (DataBufferRecv.Count < ReceiveBuffer.Length)
                return false;
            DataBufferRecv.CopyTo(0, ReceiveBuffer, 0, ReceiveBuffer.Length);
            if (check)
            {
                ushort crc = CRC_Check_16_1(ReceiveBuffer.Take(ReceiveBuffer.Length - 2).ToList());
                if (ReceiveBuffer[ReceiveBuffer.Length - 2] != (byte)(crc >> 8) || ReceiveBuffer[ReceiveBuffer.Length - 1] != (byte)crc)
                    return false;
            }
            DataBufferRecv.RemoveRange(0, ReceiveBuffer.Length);
            return true;
        }

        public static bool InstrumentAnswer(List<byte> DataBufferRecv, byte[] ReceiveBuffer)
        {
            return InstrumentAnswer(DataBufferRecv, ReceiveBuffer, false, 0);
        }

        private static readonly List<SerialPort> watched = new List<SerialPort>();

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, and every caller receives through that
        /// event. On Mono a background thread per port therefore raises it whenever bytes wait,
        /// the way .NET does.
        /// </summary>
        private static void RaiseDataReceivedOnMono(SerialPort Com)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            lock (watched)
            {
                if (Type.GetType("Mono.Runtime") == null || raise == null || watched.Contains(Com))
                    return;
                watched.Add(Com);
            }
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { SerialData.Chars }, null) };
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(5);
                    try
                    {
                        if (Com.IsOpen && Com.BytesToRead > 0)
                            raise.Invoke(Com, args);
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
