/*
 * Main form's state for a single-machine instrument and the code that runs a measurement: a serial
 * port feeds a byte buffer, a low-priority background thread is started, and per-channel selection
 * lists are filled at construction. PB_Recordguochengdata samples four wheel brake and weight
 * readings into lists while the zdt_RecordData gate is open, and closes that gate itself once the
 * brake has risen and fallen again. thd_MeaurseProcess runs one blocking test sequence chosen by a
 * text key, driving lifts, motors and hydraulics through SendInstrument and waiting on zdt_dwgd
 * and zdt_workState. These methods only read those two fields, so every wait depends on other code
 * changing them. zdt_RecordData is shared: the test sequence opens and closes it, and the sampler
 * can close it early.
 */
namespace SingleMachineInstrument
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Main : Form
    {
        /// <summary>
        /// Instrument serial port; the constructor passes it to SerialSeach with the port combo box
        /// and subscribes ComDataRecv to its DataReceived event.
        /// </summary>
        private SerialPort MeterCom = new SerialPort();
        /// <summary>
        /// Receive buffer handed by reference to Receiver_ComPortData_byte on every DataReceived
        /// event, which SerialPort raises on a worker thread rather than the UI thread.
        /// </summary>
        private List<byte> Com_Recive = new List<byte>();
        private IniIO.TypeConvter TPV = new IniIO.TypeConvter();
        /// <summary>
        /// Filled in the constructor from GetCpuID and copied into textBox_Hex.
        /// </summary>
        private string CPU_ID = "";
        private byte WorkMode = 0xff;
        private Encoding Utf8 = Encoding.GetEncoding("utf-8");
        private Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        private string[] MeterType = new string[0];
        private string hexList = string.Empty;
        private string zdt_LZbrake = "0";
        private string zdt_RZbrake = "0";
        private string zdt_LWeight = "0";
        private string zdt_RWeight = "0";
        /// <summary>
        /// Parsed with Convert.ToInt16 in the ZD2 sequence, so it must hold whole-number text
        /// within -32768..32767 or that parse throws.
        /// </summary>
        private string zdt_RollerWeight = "0";
        private string zdt_Lzfh_LeftWeight = "0";
        private string zdt_Lzfh_RightWeight = "0";
        private string zdt_Lzfh_RollerWeight = "0";
        private List<int> zdt_L_BrakeCourseData = new List<int>();
        private List<int> zdt_R_BrakeCourseData = new List<int>();
        private string zbzl_Lweight = "0";
        private string zbzl_Rweight = "0";
        private string zbzl_Fweight = "0";
        private float LowFilterK = 0.3f;
        /// <summary>
        /// The eight pb_ lists grow in lockstep, one entry each per recording call, so index i in
        /// every list belongs to the same sample; PB_Recordguochengdata only appends and never
        /// clears them.
        /// </summary>
        private List<short> pb_LFbrakeCourseData = new List<short>();
        private List<short> pb_LBbrakeCourseData = new List<short>();
        private List<short> pb_RFbrakeCourseData = new List<short>();
        private List<short> pb_RBbrakeCourseData = new List<short>();
        private List<short> pb_LFweightCourseData = new List<short>();
        private List<short> pb_LBweightCourseData = new List<short>();
        private List<short> pb_RFweightCourseData = new List<short>();
        private List<short> pb_RBweightCourseData = new List<short>();
        private float[] PB_Ratio = new float[] { 1, 1, 1, 1, 1, 1, 1, 1 };
        private short[] PB_Zero = new short[8];
        private string[] PB_USchannel = new string[8];
        /// <summary>
        /// Per-wheel weight thresholds read as [0] left front, [1] right front, [2] left back, [3]
        /// right back; left at zero, the gate passes for any non-negative weight.
        /// </summary>
        private short[] PB_LZ_Utmost = new short[4];
        private string mtc_leftLZ = "0";
        private string mtc_rightLZ = "0";
        private string mtc_leftbrake = "0";
        private string mtc_rightbrake = "0";
        /// <summary>
        /// Chooses the ZD3 branch; only the two-wheel value starts a routine, any other value does
        /// nothing.
        /// </summary>
        private string VehicleType = "";
        private string mtc_DeviceType = "";
        /// <summary>
        /// Shown on the first LED row when the ZD3 sequence starts.
        /// </summary>
        private string mtc_VehicleHP = "";

        /// <summary>
        /// Records one sample per call while the gate is open, and ends the recording on its own
        /// after a brake press and release.
        /// </summary>
        public void PB_Recordguochengdata()
        {
            // All four weights must reach their thresholds; if any is below, the call does nothing
            // at all, so no sample is stored and the end condition is not checked either.
            if (zdt_RecordData && AoutMation.MCU_51.pb_LFweight >= PB_LZ_Utmost[0] && AoutMation.MCU_51.pb_LBweight >= PB_LZ_Utmost[2] && AoutMation.MCU_51.pb_RFweight >= PB_LZ_Utmost[1] && AoutMation.MCU_51.pb_RBweight >= PB_LZ_Utmost[3])
            {
                // Only the first passing call of a recording logs the start time and the four
                // weights that opened it.
                if (!RecordFlag)
                {
                    AnalysisCmdInfoShow("记录过程数据开始：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                    AnalysisCmdInfoShow("车轮超过上台重量判断限值，左前台板重量：" + AoutMation.MCU_51.pb_LFweight.ToString() + "kg,左后台板重量：" + AoutMation.MCU_51.pb_LBweight.ToString() + "kg,右前台板重量：" + AoutMation.MCU_51.pb_RFweight.ToString() +
                  "kg,右后台板重量：" + AoutMation.MCU_51.pb_RBweight.ToString() + "kg," + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                    RecordFlag = true;
                }
                // RecordFlag is always true here because the block above sets it, so every passing
                // call appends one sample.
                if (RecordFlag)
                {
                    pb_LFbrakeCourseData.Add(AoutMation.MCU_51.pb_LFbrake);
                    pb_RFbrakeCourseData.Add(AoutMation.MCU_51.pb_RFbrake);
                    pb_LBbrakeCourseData.Add(AoutMation.MCU_51.pb_LBbrake);
                    pb_RBbrakeCourseData.Add(AoutMation.MCU_51.pb_RBbrake);

                    pb_LFweightCourseData.Add(AoutMation.MCU_51.pb_LFweight);
                    pb_RFweightCourseData.Add(AoutMation.MCU_51.pb_RFweight);
                    pb_LBweightCourseData.Add(AoutMation.MCU_51.pb_LBweight);
                    pb_RBweightCourseData.Add(AoutMation.MCU_51.pb_RBweight);

                    // Hysteresis on brake force: any wheel at 100 or more arms the end check, then
                    // all four at 25 or less ends recording. Example: left front 120 arms it;
                    // 30,10,10,10 keeps recording; 20,10,10,10 ends it.
                    if (!Pb_brake_State)
                    {
                        if (AoutMation.MCU_51.pb_LBbrake >= 100 || AoutMation.MCU_51.pb_LFbrake >= 100 || AoutMation.MCU_51.pb_RFbrake >= 100 || AoutMation.MCU_51.pb_RBbrake >= 100)
                        {
                            Pb_brake_State = true;
                        }
                    }
                    else
                    {
                        if (AoutMation.MCU_51.pb_LBbrake <= 25 && AoutMation.MCU_51.pb_LFbrake <= 25 && AoutMation.MCU_51.pb_RFbrake <= 25 && AoutMation.MCU_51.pb_RBbrake <= 25)
                        {
                            // Clearing zdt_RecordData closes the gate, so later calls return at
                            // the first check until a test sequence sets it again.
                            RecordFlagCount = 0;
                            RecordFlag = false;
                            zdt_RecordData = false;
                            Pb_brake_State = false;
                            AnalysisCmdInfoShow("记录过程数据结束：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), richTextBox_ConfigShowMsg, Color.Red);
                            AnalysisCmdInfoShow("平板测量结束！", richTextBox_ConfigShowMsg, Color.Red);
                            // BeginInvoke posts the button text change to the form's UI thread and
                            // returns without waiting for it to run.
                            this.BeginInvoke(new Action(() =>
                            {
                                toolStripButton23.Text = "开始单机测量";
                            }));
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Builds the form, starts background analysis, hooks serial reception and fills the
        /// channel selection lists.
        /// </summary>
        public Main()
        {
            this.InitializeComponent();
            #region 初始化串口、触发事件等
            // Fills comboBox_ComPort with the ports found for MeterCom.
            IniIO.ComPort.SerialSeach(ref MeterCom, ref comboBox_ComPort, 0);//刷新串口
            this.initial();
            // Back_Analysis starts running before DataReceived is hooked and before the channel
            // lists are filled.
            thd = new System.Threading.Thread(new System.Threading.ThreadStart(this.Back_Analysis));
            thd.IsBackground = true; // 设为背景线程，则关闭主线程后，次线程也关闭
            thd.Priority = System.Threading.ThreadPriority.Lowest;
            thd.Start();//启动线程
            // From here each serial receive event appends to Com_Recive through ComDataRecv.
            MeterCom.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.ComDataRecv);//触发
            this.comboBoxForce_ShowType.SelectedIndex = 0;
            this.CPU_ID = IniIO.INI.GetCpuID();
            this.textBox_Hex.Text = CPU_ID;
            #endregion
            #region 1~16号通道选择
            // Twenty-eight channel combo boxes, grouped by stand type, are cleared so the loop
            // below leaves exactly the values 1 to 16 in each.
            this.comboBox_AD_pb_leftFront_brake_use_num.Items.Clear();
            this.comboBox_AD_pb_leftback_brake_use_num.Items.Clear();
            this.comboBox_AD_pb_leftFront_weight_use_num.Items.Clear();
            this.comboBox_AD_pb_leftback_weight_use_num.Items.Clear();
            this.comboBox_AD_pb_rightFront_brake_use_num.Items.Clear();
            this.comboBox_AD_pb_rightback_brake_use_num.Items.Clear();
            this.comboBox_AD_pb_rightFront_weight_use_num.Items.Clear();
            this.comboBox_AD_pb_rightback_weight_use_num.Items.Clear();

            this.comboBox_AD_mt_Front_brake_use_num.Items.Clear();
            this.comboBox_AD_mt_back_brake_use_num.Items.Clear();
            this.comboBox_AD_mt_Front_weight_use_num.Items.Clear();
            this.comboBox_AD_mt_back_weight_use_num.Items.Clear();

            this.comboBox_AD_lz_left_use_num.Items.Clear();
            this.comboBox_AD_lz_right_use_num.Items.Clear();
            this.comboBox_AD_lz_front_use_num.Items.Clear();

            this.comboBox_AD_zdt_left_brake_use_num.Items.Clear();
            this.comboBox_AD_zdt_right_brake_use_num.Items.Clear();
            this.comboBox_AD_zdt_lzfh_left_weight_use_num.Items.Clear();
            this.comboBox_AD_zdt_left_weight_use_num.Items.Clear();
            this.comboBox_AD_zdt_right_weight_use_num.Items.Clear();
            this.comboBox_AD_zdt_lzfh_right_weight_use_num.Items.Clear();

            this.comboBox_AD_ch_left_use_num.Items.Clear();
            this.comboBox_AD_ch_right_use_num.Items.Clear();

            this.comboBox_AD_xj_left_use_num.Items.Clear();
            this.comboBox_AD_xj_right_use_num.Items.Clear();

            this.comboBox_AD_zbzl_left_use_num.Items.Clear();
            this.comboBox_AD_zbzl_right_use_num.Items.Clear();
            this.comboBox_AD_zbzl_front_use_num.Items.Clear();

            // i runs from 1 to 16; items are boxed ints, so SelectedIndex equals the channel
            // number minus one.
            for (int i = 1; i < 17; i++)
            {
                this.comboBox_AD_pb_leftFront_brake_use_num.Items.Add(i);
                this.comboBox_AD_pb_leftback_brake_use_num.Items.Add(i);
                this.comboBox_AD_pb_leftFront_weight_use_num.Items.Add(i);
                this.comboBox_AD_pb_leftback_weight_use_num.Items.Add(i);
                this.comboBox_AD_pb_rightFront_brake_use_num.Items.Add(i);
                this.comboBox_AD_pb_rightback_brake_use_num.Items.Add(i);
                this.comboBox_AD_pb_rightFront_weight_use_num.Items.Add(i);
                this.comboBox_AD_pb_rightback_weight_use_num.Items.Add(i);

                this.comboBox_AD_mt_Front_brake_use_num.Items.Add(i);
                this.comboBox_AD_mt_back_brake_use_num.Items.Add(i);
                this.comboBox_AD_mt_Front_weight_use_num.Items.Add(i);
                this.comboBox_AD_mt_back_weight_use_num.Items.Add(i);

                this.comboBox_AD_lz_left_use_num.Items.Add(i);
                this.comboBox_AD_lz_right_use_num.Items.Add(i);
                this.comboBox_AD_lz_front_use_num.Items.Add(i);

                this.comboBox_AD_zdt_left_brake_use_num.Items.Add(i);
                this.comboBox_AD_zdt_right_brake_use_num.Items.Add(i);
                this.comboBox_AD_zdt_lzfh_left_weight_use_num.Items.Add(i);
                this.comboBox_AD_zdt_left_weight_use_num.Items.Add(i);
                this.comboBox_AD_zdt_right_weight_use_num.Items.Add(i);
                this.comboBox_AD_zdt_lzfh_right_weight_use_num.Items.Add(i);

                this.comboBox_AD_ch_left_use_num.Items.Add(i);
                this.comboBox_AD_ch_right_use_num.Items.Add(i);
                this.comboBox_AD_xj_left_use_num.Items.Add(i);
                this.comboBox_AD_xj_right_use_num.Items.Add(i);
                this.comboBox_AD_zbzl_left_use_num.Items.Add(i);
                this.comboBox_AD_zbzl_right_use_num.Items.Add(i);
                this.comboBox_AD_zbzl_front_use_num.Items.Add(i);
            }
            #endregion
        }

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread; it only moves incoming bytes
        /// into Com_Recive.
        /// </summary>
        public void ComDataRecv(object sender, SerialDataReceivedEventArgs e)//数据到来时记录
        {
            IniIO.ComPort.Receiver_ComPortData_byte(ref this.MeterCom, ref this.Com_Recive);
        }

        /// <summary>
        /// Type 0 shows one waiting message with the seconds; type 1 counts down; any other type
        /// shows nothing.
        /// </summary>
        public void MeausreCalcTime(int seconds, byte type, string row1, string row2)//倒计时显示
        {
            int i;
            if (type == 0)
            {
                LED_dynamic("等待到位中...", seconds + "秒", 0);
            }
            else if (type == 1)
            {
                // There is no pause between these calls: for seconds 5 it sends row2 with 5, 4, 3,
                // 2 and 1 in turn, so any pacing comes from LED_dynamic.
                for (i = seconds; i > 0; i--)
                {
                    LED_dynamic(row1, row2 + i + "秒", 0);
                }
            }
        }

        /// <summary>
        /// Polls about once a second for up to 20 polls after an initial 2 s pause, and on timeout
        /// ends with a timeout message on the LED. Both position sensors must read 'Y' for the arrival message.
        /// </summary>
        public void mtc_TwoWheel()
        {
            // time drops before the sensors are read, so the 20th pass times out without reading
            // them; the sensors are read on at most 19 passes, about 21 s after entry.
            int time = 20;
            Thread.Sleep(2000);
            while (true)
            {
                Thread.Sleep(1000);
                // Each pass calls the type-1 countdown, which sends every value from time down to
                // 1 without a pause.
                MeausreCalcTime(time, 1, "等待到位中...", "");
                time--;
                if (time == 0)
                {
                    LED_dynamic("等待到位超时", "检测结束", 0);
                    return;
                }
                // Unary plus turns the sensor value into a number that is compared with the code
                // of 'Y'; both sensors must match in the same pass.
                if (+Instrument_GD1 == 'Y')
                {
                    if (+Instrument_GD2 == 'Y')
                    {
                        this.AnalysisCmdInfoShow("车辆已到位，举升降...", this.richTextBox_ConfigShowMsg, Color.Lime);
                        LED_dynamic("车辆已到位", "举升下降...", 0);
                        // Sends five countdown messages back to back, then returns right away;
                        // this method does not wait the five seconds.
                        MeausreCalcTime(5, 1, "车辆已到位", "举升降中...");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// data is cast with as, so a non-string argument becomes null and matches no case; only
        /// the start message is logged then.
        /// </summary>
        public void thd_MeaurseProcess(object data)
        {
            string kind = data as string;
            AnalysisCmdInfoShow("后台检测线程开启成功！", richTextBox_ConfigShowMsg, Color.Lime);
            switch (kind)
            {
                case "ZD1":
                    #region 后驱测功机
                    AnalysisCmdInfoShow("将进行普通制动测试", richTextBox_ConfigShowMsg, Color.Lime);
                    // The sensor is read only after passes 1 to 9; pass 10 returns before reading
                    // it, giving about 10 s to arrive.
                    int timeout = 10;
                    //1.等待光电开关满足条件
                    do
                    {
                        Thread.Sleep(1000);
                        AnalysisCmdInfoShow("等待光电到位中..." + timeout.ToString() + "秒------>超时将退出检测线程", richTextBox_ConfigShowMsg, Color.Lime);
                        timeout--;
                        if (timeout == 0)
                        {
                            AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                            return;
                        }
                    }
                    while (!zdt_dwgd);
                    AnalysisCmdInfoShow("轮胎已经到位！", richTextBox_ConfigShowMsg, Color.Lime);
                    // The lift is lowered and given five seconds before the force zero and motor
                    // start.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, richTextBox_ConfigShowMsg, "举升降", false);
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        AnalysisCmdInfoShow("举升下降中..." + timeout.ToString() + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                    }
                    // The force reading is zeroed after the lift is down and before the motors
                    // run.
                    zdt_setForceCLR();
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "发送普通制动测试命令", false);
                    AnalysisCmdInfoShow("电机启动中...", richTextBox_ConfigShowMsg, Color.Lime);
                    Thread.Sleep(1500);
                    // If the stand does not report ready, the motors are stopped and the lift
                    // raised so the vehicle can leave.
                    if (!zdt_WaitReady())
                    {
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", false);
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                        AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                        return;
                    }
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        Thread.Sleep(1000);
                        AnalysisCmdInfoShow("请在..." + timeout.ToString() + "秒后踩刹车", richTextBox_ConfigShowMsg, Color.Lime);
                    }
                    AnalysisCmdInfoShow("踩刹车....", richTextBox_ConfigShowMsg, Color.Lime);
                    // Opens the sampling gate for a fixed 3 s; PB_Recordguochengdata may close it
                    // sooner once the brake is released.
                    zdt_RecordData = true;
                    Thread.Sleep(3000);
                    AnalysisCmdInfoShow("测试结束....", richTextBox_ConfigShowMsg, Color.Lime);
                    zdt_RecordData = false;
                    // After the stop command the next loop spins without pause or limit until
                    // zdt_workState reads 'N'.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", false);
                    while (zdt_workState != 'N') ;
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        AnalysisCmdInfoShow("举升上升中..." + timeout.ToString() + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                    }
                    // The next loop spins without pause until zdt_dwgd goes false, so the thread
                    // ends only after the vehicle clears the sensor.
                    AnalysisCmdInfoShow("请出车....", richTextBox_ConfigShowMsg, Color.Lime);
                    while (zdt_dwgd) ;
                    AnalysisCmdInfoShow("出车完毕!", richTextBox_ConfigShowMsg, Color.Lime);
                    break;
                #endregion
                // Same flow as ZD1, plus a hydraulic load lift before the motors start and a
                // hydraulic lowering afterwards.
                case "ZD2":
                    #region 四驱测功机
                    AnalysisCmdInfoShow("将进行加载制动测试", richTextBox_ConfigShowMsg, Color.Lime);
                    timeout = 10;
                    //1.等待光电开关满足条件
                    do
                    {
                        Thread.Sleep(1000);
                        AnalysisCmdInfoShow("等待光电到位中..." + timeout.ToString() + "秒------>超时将退出检测线程", richTextBox_ConfigShowMsg, Color.Lime);
                        timeout--;
                        if (timeout == 0)
                        {
                            AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                            return;
                        }
                    }
                    while (!zdt_dwgd);
                    AnalysisCmdInfoShow("轮胎已经到位！", richTextBox_ConfigShowMsg, Color.Lime);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, richTextBox_ConfigShowMsg, "举升降", false);
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        AnalysisCmdInfoShow("举升下降中..." + timeout.ToString() + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                    }
                    zdt_setForceCLR();
                    // The load lift runs only when the axle weight text parses below 11500.
                    if (Convert.ToInt16(zdt_RollerWeight) < 11500)
                    {
                        AnalysisCmdInfoShow("进行加载举升...", richTextBox_ConfigShowMsg, Color.Lime);
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp100mm_Protocol_1, richTextBox_ConfigShowMsg, "发送液压举升100mm命令", false);
                        // timeout is 0 after the countdown, and the post-increment test compares
                        // the old value, so the loop runs 301 passes of 10 ms, about 3 s, unless
                        // the weight reaches 11500 first.
                        bool weightReached = false;
                        do
                        {
                            Thread.Sleep(10);
                            if (Convert.ToInt16(zdt_RollerWeight) >= 11500)
                            {
                                AnalysisCmdInfoShow("加载举升停止,轴重达到11500kg", richTextBox_ConfigShowMsg, Color.Lime);
                                weightReached = true;
                                break;
                            }
                        }
                        while ((timeout++) != 300);
                        if (!weightReached)
                        {
                            AnalysisCmdInfoShow("加载举升停止,举升距离达到100mm，轴重未达到11500kg", richTextBox_ConfigShowMsg, Color.Lime);
                        }
                    }
                    // The hydraulic motor stop is sent on both paths, including when no load lift
                    // was started.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);
                    Thread.Sleep(500);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "发送加载制动测试命令", false);
                    AnalysisCmdInfoShow("电机启动中...", richTextBox_ConfigShowMsg, Color.Lime);
                    Thread.Sleep(1500);
                    // On failure the motors stop, the hydraulics are lowered for 5 s and stopped,
                    // then the air lift rises before returning.
                    if (!zdt_WaitReady())
                    {
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", false);
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "发送液压下降命令", false);
                        Thread.Sleep(5000);
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);
                        SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                        AnalysisCmdInfoShow("超时！退出检测线程！", richTextBox_ConfigShowMsg, Color.Lime);
                        return;
                    }
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        Thread.Sleep(1000);
                        AnalysisCmdInfoShow("请在..." + timeout.ToString() + "秒后踩刹车", richTextBox_ConfigShowMsg, Color.Lime);
                    }
                    AnalysisCmdInfoShow("踩刹车....", richTextBox_ConfigShowMsg, Color.Lime);
                    zdt_RecordData = true;
                    Thread.Sleep(3000);
                    AnalysisCmdInfoShow("测试结束....", richTextBox_ConfigShowMsg, Color.Lime);
                    zdt_RecordData = false;
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", false);
                    while (zdt_workState != 'N') ;
                    // The hydraulics are lowered and stopped before the air lift rises, in the
                    // same order as the failure path.
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "发送液压下降命令", false);
                    Thread.Sleep(5000);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "发送液压电机停止命令", false);
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol_1, richTextBox_ConfigShowMsg, "举升升", false);
                    for (timeout = 5; timeout > 0; timeout--)
                    {
                        AnalysisCmdInfoShow("举升上升中..." + timeout.ToString() + "秒", richTextBox_ConfigShowMsg, Color.Lime);
                        Thread.Sleep(1000);
                    }
                    AnalysisCmdInfoShow("请出车....", richTextBox_ConfigShowMsg, Color.Lime);
                    while (zdt_dwgd) ;
                    AnalysisCmdInfoShow("出车完毕!", richTextBox_ConfigShowMsg, Color.Lime);
                    break;
                #endregion
                // Shows the vehicle text and a slow-forward prompt, then runs the arrival wait for
                // two-wheel vehicles only.
                case "ZD3":
                    #region 摩托车制动台
                    LED_dynamic(mtc_VehicleHP, "  请缓速前行  ", 0);
                    switch (VehicleType)
                    {
                        case "两轮摩托":
                            mtc_TwoWheel();
                            break;
                        case "三轮摩托":
                            break;
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Returns true as soon as zdt_workState reads 'Y', otherwise false after 1000 polls.
        /// </summary>
        private bool zdt_WaitReady()
        {
            // Polls the stand state every 10 ms for up to 10 s.
            for (int t = 0; t < 1000; t++)
            {
                if (zdt_workState == 'Y')
                    return true;
                Thread.Sleep(10);
            }
            // One more read after the last sleep catches a state that turned 'Y' during that final
            // 10 ms.
            return zdt_workState == 'Y';
        }
    }
}
