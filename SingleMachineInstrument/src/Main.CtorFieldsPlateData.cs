/*
 * Turns serial frames from the instrument into per-channel readings, calibrated weights and brake
 * forces, relay numbers and position-switch bytes, and shows them on the form. ComDataRecv passes
 * the port and the shared Com_Recive byte list to a helper. PBandZBZL checks for a 24-byte frame
 * that starts with 0x02 and has 0x03 at index 23, resolves it into InstrumentReciveData and splits
 * it with ChannelSignal. It then applies the PB_Zero and PB_Ratio values for the device type.
 * pb_ty_CLEAR captures the current readings as zeros and writes them to the INI file.
 * PB_Recordguochengdata gathers one sample per frame while a plate test is running.
 */
namespace SingleMachineInstrument
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        /// <summary>
        /// Writes the relay number from a reply into the matching combo box, using the
        /// third-from-last byte of ReceiveBuffer. For example, with a 10-byte buffer it reads index
        /// 7. BeginInvoke queues the work on the UI thread without blocking the receive path. The
        /// lambda reads ReceiveBuffer when it runs, not at call time. Any Type, DeviceType or
        /// NameCode with no branch below leaves every control unchanged.
        /// </summary>
        public void GetRelayUseNumAnswer(byte[] ReceiveBuffer, byte NameCode, byte Type) //序号1变化功能，运行完返回给序号1~~赋值显示
        {
            this.BeginInvoke(new Action(() =>
            {
                switch (Type)
                {
                    // Type 1 covers device-specific relays, so the target box depends on both
                    // DeviceType and NameCode.
                    case 1:
                        switch (DeviceType)
                        {
                            // The brake tester maps NameCode 1 to 7 onto the seven zdt relay
                            // boxes.
                            case "制动检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_Relay_zdt_up.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_Relay_zdt_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_Relay_zdt_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 4)
                                {
                                    comboBox_Relay_zdt_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 5)
                                {
                                    comboBox_Relay_zdt_YY_up100.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 6)
                                {
                                    comboBox_Relay_zdt_YY_up40.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 7)
                                {
                                    comboBox_Relay_zdt_YY_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }break;
                            // The motorcycle tester reuses the same seven zdt boxes with the same
                            // NameCode mapping as the brake tester.
                            case "摩托车检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_Relay_zdt_up.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_Relay_zdt_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_Relay_zdt_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 4)
                                {
                                    comboBox_Relay_zdt_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 5)
                                {
                                    comboBox_Relay_zdt_YY_up100.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 6)
                                {
                                    comboBox_Relay_zdt_YY_up40.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 7)
                                {
                                    comboBox_Relay_zdt_YY_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            // The speed tester only answers NameCode 1 and 2.
                            case "速度检验台":
                                if(NameCode==1)
                                comboBox_Relay_sdt_airup.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                if(NameCode==2)
                                comboBox_Relay_sdt_airdwon.Text = ReceiveBuffer[ReceiveBuffer.Length- 3].ToString();
                                break;
                            // The side-slip tester only answers NameCode 8.
                            case "侧滑检验台":
                                if(NameCode==8)
                                comboBox_Relay_cht_backdcf.Text = ReceiveBuffer[ReceiveBuffer.Length- 3].ToString();
                                break;
                            // The suspension tester only answers NameCode 3 and 4, which go to its
                            // own left and right motor boxes.
                            case "悬架检验台":
                                if(NameCode==3)
                                combobox_xjt_Relay_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length- 3].ToString();
                                if(NameCode==4)
                                combobox_xjt_Relay_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length- 3].ToString();
                                break;
                        }
                        break;
                    // Type 2 covers shared relays, so DeviceType is ignored and only NameCode 17
                    // and 18 are handled.
                    case 2:
                        switch (NameCode)
                        {
                            case 17:
                                combobox_all_Relay_gd_dw1.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                break;
                            case 18:
                                combobox_all_Relay_gd_dw2.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                break;
                        }
                        break;
                }
            }));
        }



        /// <summary>
        /// Parses the trimmed text box as a float with Convert.ToSingle, which throws on empty or
        /// non-numeric text. It then copies the four BitConverter bytes into array[5] to array[8].
        /// The array must therefore hold at least 9 bytes. Byte order follows the machine. On
        /// little-endian hardware, 1.0 gives 00 00 80 3F.
        /// </summary>
        public void FloatToBytes(byte[] array, TextBox textbox)
        {
            byte[] DataByte = new byte[4];
            float Data = Convert.ToSingle(textbox.Text.Trim());
            DataByte = System.BitConverter.GetBytes(Data);
            array[5] = DataByte[0];
            array[6] = DataByte[1];
            array[7] = DataByte[2];
            array[8] = DataByte[3];
        }

        /// <summary>
        /// 记录仪表状态量信息 
        /// </summary>
        public void GetInstrumentGDSate() //判断仪表阀门状态
        {
            // Copies bytes 1 to 6 of the last resolved frame into Instrument_GD1 to GD6.
            // mtc_TwoWheel polls GD1 and GD2. The frame must hold at least 7 bytes.
            Instrument_GD1 = InstrumentReciveData[1];
            Instrument_GD2 = InstrumentReciveData[2];
            Instrument_GD3 = InstrumentReciveData[3];
            Instrument_GD4 = InstrumentReciveData[4];
            Instrument_GD5 = InstrumentReciveData[5];
            Instrument_GD6 = InstrumentReciveData[6];
        }


        /// <summary>
        /// 制动检验台：[仪表清零]
        /// </summary>
        public void zdt_setForceCLR()
        {
            // Only the exact string "0" selects the protocol-0 clear command. Any other value,
            // including the empty default, sends the other command.
            if (ProtocolVersion=="0")
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_ForceClear_Protocol0, richTextBox_ConfigShowMsg, "仪表清零", true);
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_ForceClear_Protocol_1, richTextBox_ConfigShowMsg, "仪表清零", true);
            }
        }

        /// <summary>
        /// Decodes one of eight 16-bit channels from a frame, low byte first. Channel n uses bytes
        /// 2n-1 and 2n. For example, "3" reads bytes 5 and 6, and 0x10, 0x27 gives 0x2710 = 10000.
        /// The short cast makes sums above 32767 negative, so 0xFE, 0xFF gives -2. A null selector
        /// falls to default and returns 0. So does any selector other than "1" to "8", a null frame
        /// or one shorter than 24 bytes.
        /// </summary>
        public short ChannelSignal(string test, byte[] data24)
        {
            try
            {
                short Data = 0;
                if (data24 != null  && data24.Length >= 24)
                {

                    switch (test)
                    {
                        case "1": Data = (short)((data24[1]) + ((data24[2]) << 8)); break;
                        case "2": Data = (short)((data24[3]) + ((data24[4]) << 8)); break;
                        case "3": Data = (short)((data24[5]) + ((data24[6]) << 8)); break;
                        case "4": Data = (short)((data24[7]) + ((data24[8]) << 8)); break;
                        case "5": Data = (short)((data24[9]) + ((data24[10]) << 8)); break;
                        case "6": Data = (short)((data24[11]) + ((data24[12]) << 8)); break;
                        case "7": Data = (short)((data24[13]) + ((data24[14]) << 8)); break;
                        case "8": Data = (short)((data24[15]) + ((data24[16]) << 8)); break;
                        default: Data = 0; break;
                    }
                }
                return Data;
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a plain Exception carrying the original exception's
                // text, not as its original type.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Takes the current raw value of each of the eight plate inputs as its zero. The
        /// PB_USchannel entry picks the channel. Entries 0 to 3 are the LF, RF, LB and RB brakes,
        /// and 4 to 7 the LF, RF, LB and RB wheel weights. An unset selector, or a frame not yet
        /// filled, stores 0.
        /// </summary>
        public void pb_ty_CLEAR()
        {
            PB_Zero[0] = (short)ChannelSignal(PB_USchannel[0], InstrumentReciveData);
            PB_Zero[1] = (short)ChannelSignal(PB_USchannel[1], InstrumentReciveData);
            PB_Zero[2] = (short)ChannelSignal(PB_USchannel[2], InstrumentReciveData);
            PB_Zero[3] = (short)ChannelSignal(PB_USchannel[3], InstrumentReciveData);
            PB_Zero[4] = (short)ChannelSignal(PB_USchannel[4], InstrumentReciveData);
            PB_Zero[5] = (short)ChannelSignal(PB_USchannel[5], InstrumentReciveData);
            PB_Zero[6] = (short)ChannelSignal(PB_USchannel[6], InstrumentReciveData);
            PB_Zero[7] = (short)ChannelSignal(PB_USchannel[7], InstrumentReciveData);


            // Saves the zeros to ./InstrumentConfig.ini under the 平板制动 section. The relative path
            // resolves against the process's current directory. The key order matches the PB_Zero
            // indices used in PBandZBZL.
            IniIO.INI.WriteIni("平板制动", "左前制动零点", PB_Zero[0].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右前制动零点", PB_Zero[1].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "左后制动零点", PB_Zero[2].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右后制动零点", PB_Zero[3].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "左前轮重零点", PB_Zero[4].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右前轮重零点", PB_Zero[5].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "左后轮重零点", PB_Zero[6].ToString().Trim(), @"./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右后轮重零点", PB_Zero[7].ToString().Trim(), @"./InstrumentConfig.ini");

        }

        /// <summary>
        /// Handles one frame from the head of Com_Recive. The UI update runs through Invoke, so
        /// this call blocks until the form has shown the values.
        /// </summary>
        public void PBandZBZL()
        {
            // Counts per volt for the voltage display. With the default SamplingVoltage of 10, a
            // count of 16384 shows as 5.000.
            float VolSacle = SamplingVoltage / 32768.0F;
            // Reading index 23 needs at least 24 bytes buffered. A frame is only taken when the
            // start byte is 0x02 and the end byte is 0x03.
            if (Com_Recive[0] == 0x02 &&Com_Recive[23] == 0x03)
            {
                // A fresh 24-byte array is passed by ref to the resolver. Parsing continues only
                // when the resolver returns true.
                InstrumentReciveData = new byte[24];
                if (EverOneInstrumentDataResolve(ref InstrumentReciveData))
                {
                    short AD1 = ChannelSignal("1", InstrumentReciveData);
                    short AD2 = ChannelSignal("2", InstrumentReciveData);
                    short AD3 = ChannelSignal("3", InstrumentReciveData);
                    short AD4 = ChannelSignal("4", InstrumentReciveData);
                    short AD5 = ChannelSignal("5", InstrumentReciveData);
                    short AD6 = ChannelSignal("6", InstrumentReciveData);
                    short AD7 = ChannelSignal("7", InstrumentReciveData);
                    short AD8 = ChannelSignal("8", InstrumentReciveData);
                    // The resolver may replace the array through ref, so only a 24-byte result is
                    // used for display and calibration.
                    if (InstrumentReciveData.Length == 24)
                    {

                        switch (DeviceType)
                        {
                            case "平板检验台":
                                // Each calibrated value is (raw on its mapped channel minus zero)
                                // times ratio, truncated to short. For example, raw 1200, zero 200
                                // and ratio 0.5 give 500.
                                pb_LFbrake = (short)((ChannelSignal(PB_USchannel[0], InstrumentReciveData) - PB_Zero[0]) * PB_Ratio[0]);
                                pb_RFbrake = (short)((ChannelSignal(PB_USchannel[1], InstrumentReciveData) - PB_Zero[1]) * PB_Ratio[1]);
                                pb_LBbrake = (short)((ChannelSignal(PB_USchannel[2], InstrumentReciveData) - PB_Zero[2]) * PB_Ratio[2]);
                                pb_RBbrake = (short)((ChannelSignal(PB_USchannel[3], InstrumentReciveData) - PB_Zero[3]) * PB_Ratio[3]);
                                pb_LFweight = (short)((ChannelSignal(PB_USchannel[4], InstrumentReciveData) - PB_Zero[4]) * PB_Ratio[4]);
                                pb_RFweight = (short)((ChannelSignal(PB_USchannel[5], InstrumentReciveData) - PB_Zero[5]) * PB_Ratio[5]);
                                pb_LBweight = (short)((ChannelSignal(PB_USchannel[6], InstrumentReciveData) - PB_Zero[6]) * PB_Ratio[6]);
                                pb_RBweight = (short)((ChannelSignal(PB_USchannel[7], InstrumentReciveData) - PB_Zero[7]) * PB_Ratio[7]);
                                // The sample is recorded on this thread before the UI update, so
                                // recording does not wait for the display.
                                PB_Recordguochengdata();
                                // The raw AD counts and voltages on screen always show physical
                                // channels 1 to 8, whatever the PB_USchannel mapping.
                                this.Invoke(new Action(() =>
                                {
                                    //拆分通道数据
                                    textBox_PB_AD1.Text = AD1.ToString();
                                    textBox_PB_AD2.Text = AD2.ToString();
                                    textBox_PB_AD3.Text = AD3.ToString();
                                    textBox_PB_AD4.Text = AD4.ToString();
                                    textBox_PB_AD5.Text = AD5.ToString();
                                    textBox_PB_AD6.Text = AD6.ToString();
                                    textBox_PB_AD7.Text = AD7.ToString();
                                    textBox_PB_AD8.Text = AD8.ToString();
                                    //拆分通道电压

                                    textBox_PB_Volt1.Text = (AD1 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt2.Text = (AD2 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt3.Text = (AD3 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt4.Text = (AD4 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt5.Text = (AD5 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt6.Text = (AD6 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt7.Text = (AD7 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt8.Text = (AD8 * VolSacle).ToString("0.000");
                                    textBox_Hex.Text = "PB空闲模式实时返回数据（Hex）：" + hexList + "频率：" + frequency2.ToString() + "Hz";

                                }));

                                break;
                            // The curb-weight tester uses only mapped inputs 0 to 2. It keeps each
                            // result as a two-decimal string instead of truncating it to short.
                            case "整备质量检验台":
                                zbzl_Lweight = ((ChannelSignal(PB_USchannel[0], InstrumentReciveData) - PB_Zero[0]) * PB_Ratio[0]).ToString("0.00");
                                zbzl_Rweight = ((ChannelSignal(PB_USchannel[1], InstrumentReciveData) - PB_Zero[1]) * PB_Ratio[1]).ToString("0.00");
                                zbzl_Fweight = ((ChannelSignal(PB_USchannel[2], InstrumentReciveData) - PB_Zero[2]) * PB_Ratio[2]).ToString("0.00");
                                //压下来的数据显示
                                this.Invoke(new Action(() =>
                                {
                                    //拆分通道数据
                                    textBox_ZB_AD1.Text = AD1.ToString();
                                    textBox_ZB_AD2.Text = AD2.ToString();
                                    textBox_ZB_AD3.Text = AD3.ToString();
                                    textBox_ZB_AD4.Text = AD4.ToString();
                                    textBox_ZB_AD5.Text = AD5.ToString();
                                    textBox_ZB_AD6.Text = AD6.ToString();
                                    textBox_ZB_AD7.Text = AD7.ToString();
                                    textBox_ZB_AD8.Text = AD8.ToString();
                                    //拆分通道电压

                                    textBox_ZB_Volt1.Text = (AD1 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt2.Text = (AD2 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt3.Text = (AD3 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt4.Text = (AD4 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt5.Text = (AD5 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt6.Text = (AD6 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt7.Text = (AD7 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt8.Text = (AD8 * VolSacle).ToString("0.000");
                                    textBox_Hex.Text = "整备通用采集卡实时数据（Hex）：" + hexList +"频率：" + frequency2.ToString() + "Hz";
                                }));
                                break;
                       
                        }
                    }
                }
            }
            else
            {
                // When the head of the buffer is not a valid frame, one byte is dropped. The next
                // call then tries again one byte later, which realigns on the next 0x02.
                Com_Recive.RemoveAt(0);
            }
        }


        //平板特殊操作
        public void PB_Recordguochengdata()
        {
            // Runs one step of the plate test state machine and only acts while zdt_RecordData is
            // set. Nothing is recorded or checked unless all four wheel weights reach their
            // PB_LZ_Utmost limits. The limit indices are [0] LF, [1] RF, [2] LB and [3] RB.
            if (zdt_RecordData)
            {
                if (pb_LFweight >= PB_LZ_Utmost[0] && pb_LBweight >= PB_LZ_Utmost[2]
                    && pb_RFweight >= PB_LZ_Utmost[1] && pb_RBweight >= PB_LZ_Utmost[3])
                {
                    // The start is logged once per run. RecordFlag stops the next frames from
                    // logging it again.
                    if (!RecordFlag)
                    {
                        AnalysisCmdInfoShow("记录过程数据开始：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                        AnalysisCmdInfoShow("车轮超过上台重量判断限值，左前台板重量：" + pb_LFweight.ToString() + "kg,左后台板重量：" + pb_LBweight.ToString()
                            + "kg,右前台板重量：" + pb_RFweight.ToString() + "kg,右后台板重量：" + pb_RBweight.ToString() + "kg," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                        RecordFlag = true;
                    }
                    //平板开始
                    if (RecordFlag)//相当于记录标记
                    {
                        // One sample per frame is appended to each of the eight lists. The lists
                        // are not cleared here, so a new run appends after the old one.
                        pb_LFbrakeCourseData.Add(pb_LFbrake);
                        pb_RFbrakeCourseData.Add(pb_RFbrake);
                        pb_LBbrakeCourseData.Add(pb_LBbrake);
                        pb_RBbrakeCourseData.Add(pb_RBbrake);
                        pb_LFweightCourseData.Add(pb_LFweight);
                        pb_RFweightCourseData.Add(pb_RFweight);
                        pb_LBweightCourseData.Add(pb_LBweight);
                        pb_RBweightCourseData.Add(pb_RBweight);
                        //判断可以结束的状态
                        if (Pb_brake_State == false)
                        {
                            // The end check is armed once any brake force reaches 100. This keeps
                            // the idle stage before braking from ending the run.
                            if (pb_LBbrake >= 100 || pb_LFbrake >= 100 || pb_RFbrake >= 100 || pb_RBbrake >= 100)
                            {
                                Pb_brake_State = true;//进入记录状态
                            }
                        }
                        else
                        {
                            // After arming, the run ends when all four brakes fall to 25 or less.
                            // For example, LF reaches 120 and arms the check, then all four drop
                            // to 20 and the run stops. Clearing zdt_RecordData stops further
                            // recording until something sets it again.
                            if (pb_LBbrake <= 25 && pb_LFbrake <= 25 && pb_RFbrake <= 25 && pb_RBbrake <= 25)
                            {
                                RecordFlagCount = 0;
                                RecordFlag = false;//操作标志
                                zdt_RecordData = false;//大标志
                                Pb_brake_State = false;
                                AnalysisCmdInfoShow("记录过程数据结束：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                                AnalysisCmdInfoShow("平板测量结束！", richTextBox_ConfigShowMsg, Color.Red);
                                this.BeginInvoke(new Action(() =>
                                {
                                    // BeginInvoke restores the start button caption on the UI
                                    // thread without blocking frame parsing.
                                    toolStripButton23.Text = "开始单机测试";
                                }));
                            }
                        }
                    }
                }
            }
        }
        //初始化图表和相关的按钮
        public Main()
        {
            // InitializeComponent has to run first, because the calls that follow fill and read
            // form controls.
            InitializeComponent();
            IniIO.ComPort.SerialSeach(ref MeterCom, ref comboBox_ComPort, 0);
            initial();
            // The analysis loop runs on a background thread at the lowest priority. IsBackground
            // keeps it from holding the process open after the form closes.
            thd = new Thread(Back_Analysis);
            thd.IsBackground = true;
            thd.Priority = ThreadPriority.Lowest;
            thd.Start();//启动线程
            // SerialPort raises DataReceived on a thread-pool thread. Com_Recive is therefore
            // filled on that thread while the analysis thread reads it.
            MeterCom.DataReceived += new SerialDataReceivedEventHandler(ComDataRecv);
            comboBoxForce_ShowType.SelectedIndex = 0;
            CPU_ID = IniIO.INI.GetCpuID();
            // The CPU ID stays in textBox_Hex until the first handled frame overwrites it.
            textBox_Hex.Text = CPU_ID;
        }

        #region 仪表相关变量

        #region 串口
        private SerialPort MeterCom = new SerialPort();//实例化串口
        #endregion

        #region Com接收数据缓存链表
        /// <summary>
        /// Received bytes are appended here by ComDataRecv. PBandZBZL reads them from the front.
        /// </summary>
        private System.Collections.Generic.List<byte> Com_Recive = new List<byte>();//串口接收到的一帧完整的 数据
        #endregion

        #region 数据转换
        private IniIO.TypeConvter TPV = new IniIO.TypeConvter();
        #endregion

        #region CPU_ID
        private string CPU_ID = "";
        #endregion

        #region 设置仪表工作模式
        private byte WorkMode = 0XFF;// 设置工作模式为设置自动测量模式
        #endregion

        #region 设置的采样电压 
        /// <summary>
        /// Full-scale value used in PBandZBZL to turn a count into volts, as SamplingVoltage /
        /// 32768.
        /// </summary>
        private short SamplingVoltage = 0X0A; //采样电压  3 4 5 9 10
        #endregion

        #region 编码转换
        private Encoding Utf8 = Encoding.GetEncoding("utf-8");
        private Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        #endregion

        #region 数据解析缓存
        private string[] MeterType = new string[0];
        /// <summary>
        /// Hex text of the received data, shown in textBox_Hex next to frequency2.
        /// </summary>
        private string hexList = string.Empty;

        #region 转鼓车辆配置信息
        private string zdt_LZbrake = "0";
        private string zdt_RZbrake = "0";
        private string zdt_LWeight = "0";
        private string zdt_RWeight = "0";
        private string zdt_RollerWeight = "0";
        private string zdt_Lzfh_LeftWeight = "0";
        private string zdt_Lzfh_RightWeight = "0";
        private string zdt_Lzfh_RollerWeight = "0";

        //每次过程存储的数据
        private List<int> zdt_L_BrakeCourseData = new List<int>();
        private List<int> zdt_R_BrakeCourseData = new List<int>();
        #endregion
        #region 平板整备检测


        //整备独有



        private string zbzl_Lweight = "0";
        private string zbzl_Rweight = "0";
        private string zbzl_Fweight = "0";






        //平板项目独有
        //瞬时值
        private short pb_LFbrake = 1;
        private short pb_LBbrake = 1;
        private short pb_RFbrake = 1;
        private short pb_RBbrake = 1;
        private short pb_LFweight = 1;
        private short pb_LBweight = 1;
        private short pb_RFweight = 1;
        private short pb_RBweight = 1;
        //低通滤波使用的参数
        private short pb_FrontLz = 1;
        private short pb_FrontBrake = 1;
        private short pb_BackLz = 1;
        private short pb_BackBrake = 1;
        private float LowFilterK = 0.3f;
        //记录每一次过程的数据
        private List<short> pb_LFbrakeCourseData = new List<short>();
        private List<short> pb_LBbrakeCourseData = new List<short>();
        private List<short> pb_RFbrakeCourseData = new List<short>();
        private List<short> pb_RBbrakeCourseData = new List<short>();
        private List<short> pb_LFweightCourseData = new List<short>();
        private List<short> pb_LBweightCourseData = new List<short>();
        private List<short> pb_RFweightCourseData = new List<short>();
        private List<short> pb_RBweightCourseData = new List<short>();

        /// <summary>
        /// A ratio of 1 leaves an uncalibrated reading equal to raw minus zero.
        /// </summary>
        private float[] PB_Ratio = new float[8] { 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f };
        private short[] PB_Zero = new short[8];
        /// <summary>
        /// Channel selector string ("1" to "8") for each logical input. A null entry makes
        /// ChannelSignal return 0.
        /// </summary>
        private string[] PB_USchannel = new string[8];
        /// <summary>
        /// Minimum wheel weights for starting a recording. The order is LF, RF, LB, RB.
        /// </summary>
        private short[] PB_LZ_Utmost = new short[4];
        #endregion

        #region 解析状态
        private Thread thd;
        private Thread thddetection;
        /// <summary>
        /// Starts empty, so ChannelSignal returns 0 until a frame has been resolved.
        /// GetInstrumentGDSate needs at least 7 bytes here.
        /// </summary>
        private byte[] InstrumentReciveData = new byte[0];
        private string EverOne_DataAsciiType_GB2312 = "";
        private string process = "";
        private string Com_Port_ComStrings = "";
        private int frequency = 0, frequency2 = 0, ReceiveHz = 0, ResolveCount = 0, Resolve_Count = 0, timerCount = 0, printflag = 0, RecordFlagCount = 0;
        private int[] hardware_fill = new int[0];
        private byte Instrument_GD1, Instrument_GD2, Instrument_GD3, Instrument_GD4, Instrument_GD5, Instrument_GD6;
        // label226_action (Main.ReplyDispatcher.cs): its code map, the slip-test flag, and the launcher that would open the slip-test screen, which nothing provides
        private int VersionNo, jzflag;
        private dynamic m;
        #endregion

        #region 设置与状态
        private string DeviceType = "", ProtocolVersion = "", ADGetItem = "", PB_protocal_Type = "", ZB_protocal_Type = "", ComInfo = "", TempCominfo = "";
        private bool ParameterConfigFlag = false, ADAout = false, SpeedAout = false, SwitchAout = false;
        /// <summary>
        /// zdt_RecordData enables recording, RecordFlag marks that the weight gate has been passed,
        /// and Pb_brake_State marks that braking has begun. PB_Recordguochengdata clears all three
        /// when a run ends.
        /// </summary>
        private bool zdt_RecordData = false, zdt_dwgd = false, zdt_readshishi_hyl = false, zdt_uppdate_HYL = false, Pb_brake_State = false, RecordFlag = false, DetectionFlag = false;
        private byte zdt_workState, pb_dwgd, XJ_InstrumentSate, mtc_motor_state, mtc_LeftHYflag, mtc_RightHYflag;
        private string Speed_value = "", CH_value = "", Lzt_Lweight = "0", Lzt_Rweight = "0", lzt_gd1 = "", lzt_gd2 = "", lzt_gd3 = "", lzt_yk = "";
        private short XJ_LLz, XJ_RLz, XJ_yk_value, sangun_diameter, sangun_Pulse;
        #endregion

        #region 摩托车空载数据
        private string mtc_leftLZ = "0";
        private string mtc_rightLZ = "0";
        private string mtc_leftbrake = "0";
        private string mtc_rightbrake = "0";
        #endregion



        private string VehicleType = "";
        private string mtc_DeviceType = "";
        private string mtc_VehicleHP = "";

        #endregion
        #endregion

        #region Comcallback
        /// <summary>
        /// Passes both the port and the shared buffer by ref to the IniIO helper, which reads the
        /// incoming bytes into Com_Recive.
        /// </summary>
        public void ComDataRecv(object sender, SerialDataReceivedEventArgs e)//串口接收数据
        {
            IniIO.ComPort.Receiver_ComPortData_byte(ref MeterCom, ref Com_Recive);
        }
        #endregion




        #region 相应车型方法


        #region Two_wheel
        /// <summary>
        /// Type 0 shows one waiting message with the seconds. Type 1 calls LED_dynamic once for
        /// each value from seconds down to 1. For example, 3 gives row2 followed by 3秒, then 2秒,
        /// then 1秒. The loop itself does not wait between updates. Any other type does nothing.
        /// </summary>
        public void MeausreCalcTime(int seconds, byte type, string row1, string row2)
        {
            if (type == 0)
            {
                LED_dynamic("等待到位中...", seconds + "秒", 0);
            }
            else if (type == 1)
            {
                for (int i = seconds; i > 0; i--)
                {
                    LED_dynamic(row1, row2 + i + "秒", 0);
                }
            }
        }

        /// <summary>
        /// Blocks with Thread.Sleep, so it must run off the UI thread. After a 2-second pause it
        /// checks about once a second. wait is decremented before the position check, so the check
        /// runs in iterations 1 to 19. When wait hits 0 in iteration 20, the run times out, about
        /// 22 seconds in.
        /// </summary>
        public void mtc_TwoWheel()//摩托车
        {
            int wait = 20;
            Thread.Sleep(2000);
            while (true)
            {
                Thread.Sleep(1000);
                MeausreCalcTime(wait, 1, "等待到位中...", "");
                if ((--wait) == 0)
                {
                    LED_dynamic("等待到位超时", "检测结束", 0);
                    return;
                }
                // 0x59 on both GD1 and GD2 is read as "vehicle in position". The run ends after
                // the lift's countdown.
                if (Instrument_GD1 == 0X59 && Instrument_GD2 == 0X59)
                {
                    AnalysisCmdInfoShow("车辆已到位，举升降...", richTextBox_ConfigShowMsg, Color.Lime);
                    LED_dynamic("车辆已到位", "举升下降...", 0);
                    MeausreCalcTime(5, 1, "车辆已到位", "举升降中...");
                    return;
                }
            }
        }
        #endregion
        #endregion
    }
}
