/*
 * Loads InstrumentConfig.ini into the form's fields and controls, then shows, hides, enables or
 * disables panels according to the protocol version and the instrument type read from it. The
 * serial helpers write either text commands or byte frames to MeterCom, and byte frames can be
 * stamped with a two's-complement checksum kept in the second-to-last byte, which the receive side
 * checks the same way. LED_dynamic fills the two LED row command arrays from GB2312 text and sends
 * them through Sendmcu. The two resolve methods take complete frames off the head of the shared
 * Com_Recive buffer, bump shared counters and record a hex dump in hexList. Every log line goes
 * through AnalysisCmdInfoShow, which queues the write onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IniIO;
using System.Threading;
using System.Drawing;
using AoutMation;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        //自定义函数值------------------
        /// <summary>
        /// 加载配置档案（必要的配置信息和一些特殊车型参数信息）
        /// </summary>
        public void initial()
        {
            #region 加载仪表配置文件配置信息
            // With the catch below, the first value that fails to parse ends loading at that
            // point and a message is shown. Later settings keep their designer values and
            // setUseMeter(false) is not reached. An empty key fails too, since Int16 and float
            // parsing of "" throws.
            try
            {
                // Sizes panel4 from the current layout so it spans the tab control's width and
                // stacks groupBox2 and the tool strip heights.
                panel4.Size = new System.Drawing.Size(tabControl1.Width, groupBox2.Height + ToolStrip1.Height);
                comboBox23.SelectedIndex = 0;
                comboBoxForce_ShowType.SelectedIndex = 0;
                // The value is expected as port and baud rate separated by a comma. It is only
                // split further down, after the other settings have loaded.
                string ComPortSettingStr = INI.ReadIni("SysteamConfig", "仪表串口", "./InstrumentConfig.ini");

                // The chained assignment stores the same parsed value in the static
                // AoutMation.MCU_51.SamplingVoltage and in this form's SamplingVoltage field. The
                // text box then shows the static copy.
                AoutMation.MCU_51.SamplingVoltage = SamplingVoltage = Convert.ToInt16(INI.ReadIni("SysteamConfig", "samplingVoltage", "./InstrumentConfig.ini").Trim());
                textBox_samplingVol.Text = AoutMation.MCU_51.SamplingVoltage.ToString();

                DeviceType = INI.ReadIni("SysteamConfig", "仪表用途", "./InstrumentConfig.ini");          //取得设置数据中的“调用元素”
                comboBox_InstrumentPerotry.Text = DeviceType;



                label_CurrentMeterType.Text = "当前程序连接的仪表：" + DeviceType + "仪表";




                // The chained assignment puts the raw INI text into both the combo box and
                // ADGetItem, so the two hold the same string.
                ADGetItem = comboBox_Ad_Iteam.Text = INI.ReadIni("SysteamConfig", "获取信号类别", "./InstrumentConfig.ini");
                ProtocolVersion = INI.ReadIni("SysteamConfig", "ProtocolVersion", "./InstrumentConfig.ini");
                label115.Text = "当前协议版本：" + ProtocolVersion;

                #region     //读入三滚筒的数据，滚筒孔数，直径;
                // An empty value falls back to the literal shown ("47" here, "6" for the hole
                // count). A missing key therefore does not throw at the Int16 conversion below,
                // but any non-numeric text still does.
                string tmpStr = INI.ReadIni("SysteamConfig", "三滚筒直径", "./InstrumentConfig.ini");
                textBox_sungun_diameter.Text = tmpStr == "" ? "47" : tmpStr;
                tmpStr = INI.ReadIni("SysteamConfig", "三滚筒孔数", "./InstrumentConfig.ini");
                textBox_sangun_pulse.Text = tmpStr == "" ? "6" : tmpStr;
                // The numbers are parsed back out of the text boxes, not from the INI strings, so
                // the fields always match what the boxes display.
                sangun_diameter = Convert.ToInt16(textBox_sungun_diameter.Text);
                sangun_Pulse = Convert.ToInt16(textBox_sangun_pulse.Text);
                #endregion
                #region
                // "1" and "3" set the same controls except groupBox51, which is hidden for "1" and
                // shown for "3". Only "0" and "1" touch toolStrip_sdt_PRO0/PRO1, so "3" leaves
                // them as they were. "5" only relabels label67 and label68. Any other value leaves
                // every control in its designer state.
                switch (ProtocolVersion)
                {
                    case "0":
                        textBox_zdtmeter_gd4.Visible = true;
                        textBox_zdtmeter_gd5.Visible = true;
                        textBox_zdtmeter_gd6.Visible = true;
                        panel_zdtWorkState.Visible = false;
                        button30.Visible = true;
                        groupBox32.Visible = true;
                        groupBox37.Visible = false;
                        启动左电机.Visible = true;
                        启动右电机.Visible = true;
                        启动左右电机.Visible = false;
                        panel_轮重台.Visible = false;
                        panel_ch.Visible = false;
                        开始双前桥测量.Visible = false;
                        toolStripButton_zdt_shishidata.Visible = false;
                        toolStripButton_zdt_stop_Lmotor.Visible = false;
                        toolStripButton_zdt_stop_Rmotor.Visible = false;
                        toolStrip_sdt_PRO1.Visible = false;
                        toolStrip_sdt_PRO0.Visible = true;

                        label67.Text = "液压上升100mm";
                        label68.Text = "液压上升40mm";
                        break;
                    case "1":
                        textBox_zdtmeter_gd4.Visible = false;
                        textBox_zdtmeter_gd5.Visible = false;
                        textBox_zdtmeter_gd6.Visible = false;
                        panel_zdtWorkState.Visible = true;
                        groupBox32.Visible = false;
                        button30.Visible = false;
                        groupBox37.Visible = true;
                        启动左电机.Visible = false;
                        启动右电机.Visible = false;
                        启动左右电机.Visible = true;
                        panel_轮重台.Visible = true;
                        panel_ch.Visible = true;
                        开始双前桥测量.Visible = true;




                        groupBox51.Visible = false;


                        toolStripButton_zdt_shishidata.Visible = true;
                        toolStripButton_zdt_stop_Lmotor.Visible = true;
                        toolStripButton_zdt_stop_Rmotor.Visible = true;
                        toolStrip_sdt_PRO0.Visible = false;
                        toolStrip_sdt_PRO1.Visible = true;
                        label67.Text = "液压上升100mm";
                        label68.Text = "液压上升40mm";
                        break;



                    case "3":
                        textBox_zdtmeter_gd4.Visible = false;
                        textBox_zdtmeter_gd5.Visible = false;
                        textBox_zdtmeter_gd6.Visible = false;
                        panel_zdtWorkState.Visible = true;
                        groupBox32.Visible = false;
                        button30.Visible = false;
                        groupBox37.Visible = true;
                        启动左电机.Visible = false;
                        启动右电机.Visible = false;
                        启动左右电机.Visible = true;
                        panel_轮重台.Visible = true;
                        panel_ch.Visible = true;
                        开始双前桥测量.Visible = true;




                        groupBox51.Visible = true;


                        toolStripButton_zdt_shishidata.Visible = true;
                        toolStripButton_zdt_stop_Lmotor.Visible = true;
                        toolStripButton_zdt_stop_Rmotor.Visible = true;
                        label67.Text = "液压上升100mm";
                        label68.Text = "液压上升40mm";
                        break;
                    case "5":
                        label67.Text = "前夹持";
                        label68.Text = "后夹持";
                        break;
                    default:
                        break;
                }
                #endregion

                //读入模拟信号，脉冲信号，开关信号检测方式
                if (INI.ReadIni("SysteamConfig", "模拟信号获取方式", "./InstrumentConfig.ini") == "自动")
                {
                    radioButton1.Checked = true;
                    ADAout = true;
                }
                else if (INI.ReadIni("SysteamConfig", "模拟信号获取方式", "./InstrumentConfig.ini") == "手动")
                {
                    radioButton2.Checked = true;
                    ADAout = false;
                }
                if (INI.ReadIni("SysteamConfig", "脉冲信号获取方式", "./InstrumentConfig.ini") == "自动")
                {
                    radioButton4.Checked = true;
                    SpeedAout = true;
                }
                else if (INI.ReadIni("SysteamConfig", "脉冲信号获取方式", "./InstrumentConfig.ini") == "手动")
                {
                    radioButton3.Checked = true;
                    SpeedAout = false;
                }
                #region   读入开关信号检测方式
                switch (INI.ReadIni("SysteamConfig", "开关量获取方式", "./InstrumentConfig.ini"))
                {
                    case "自动":
                        radioButton6.Checked = true;
                        SwitchAout = true;
                        break;
                    case "手动":
                        radioButton5.Checked = true;
                        SwitchAout = false;
                        break;
                    default:
                        break;
                }
                #endregion
                //将配置信息显示在配置框中
                if (ComPortSettingStr.IndexOf(",") != -1)
                {
                    comboBox_ComPort.Text = ComPortSettingStr.Substring(0, ComPortSettingStr.IndexOf(",")).Trim();
                    ComPortSettingStr = ComPortSettingStr.Remove(0, ComPortSettingStr.IndexOf(",") + 1);
                    comboBox_BuadRate.Text = ComPortSettingStr.Substring(0);
                }
                #endregion
                //=============根据仪表设置加载控件
                switch (DeviceType)
                {
                    case "制动检验台":
                        groupBox6.Enabled = true;
                        groupBox20.Enabled = true;   //基地特有功能使能
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "速度检验台":
                        groupBox13.Enabled = true;
                        groupBox19.Enabled = true;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "侧滑检验台":
                        groupBox7.Enabled = true;
                        groupBox15.Enabled = true;
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "轮重检验台":
                        groupBox8.Enabled = true;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "悬架检验台":
                        groupBox11.Enabled = true;
                        groupBox16.Enabled = true;
                        groupBox8.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "平板检验台":
                        groupBox12.Enabled = true;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        groupBox9.Enabled = false;
                        break;
                    case "整备质量检验台":
                        groupBox9.Enabled = true;
                        groupBox12.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox20.Enabled = false;
                        break;
                    default:
                        break;
                    case "摩托车检验台":
                        groupBox6.Enabled = true;
                        groupBox20.Enabled = true;    //基地特有功能使能
                        groupBox13.Enabled = false;
                        groupBox19.Enabled = false;
                        groupBox7.Enabled = false;
                        groupBox15.Enabled = false;
                        groupBox8.Enabled = false;
                        groupBox11.Enabled = false;
                        groupBox16.Enabled = false;
                        groupBox12.Enabled = false;
                        groupBox9.Enabled = false;
                        TextBox_mtc_Vehicle_type.SelectedIndex = 0;
                        TextBox_mtc_Device_type.SelectedIndex = 0;
                        break;



                }
                #region 加载平板系统相关配置参数（协议方式，左前、右前、左后、右后制动值零点，左前、右前、左后、右后重量值零点，通用采集卡  通道选择和零点)
                // The four weight limits are read for every plate system type, not only for the
                // acquisition-card type below.
                PB_protocal_Type = INI.ReadIni("平板制动", "平板系统类型", "./InstrumentConfig.ini");
                comboBox_PB_protocal_Type.Text = PB_protocal_Type;
                textBox1.Text = INI.ReadIni("平板制动", "左前板重量限值", "./InstrumentConfig.ini");
                textBox3.Text = INI.ReadIni("平板制动", "右前板重量限值", "./InstrumentConfig.ini");
                textBox4.Text = INI.ReadIni("平板制动", "左后板重量限值", "./InstrumentConfig.ini");
                textBox5.Text = INI.ReadIni("平板制动", "右后板重量限值", "./InstrumentConfig.ini");

                // The limits are parsed from the text boxes just filled. Indices 0–3 follow the
                // order of the four keys read above.
                PB_LZ_Utmost[0] = Int16.Parse(textBox1.Text);
                PB_LZ_Utmost[1] = Int16.Parse(textBox3.Text);
                PB_LZ_Utmost[2] = Int16.Parse(textBox4.Text);
                PB_LZ_Utmost[3] = Int16.Parse(textBox5.Text);

                // Zero points, channels, ratios and the filter coefficient are read only for
                // "通用采集卡". For any other type, PB_Zero, PB_USchannel, PB_Ratio and LowFilterK keep
                // whatever values they held before.
                if (PB_protocal_Type == "通用采集卡")
                {
                    // Indices 0–3 take the four brake zero keys and 4–7 the four wheel-weight zero
                    // keys, in the same order as the channel keys below.
                    PB_Zero[0] = Int16.Parse(INI.ReadIni("平板制动", "左前制动零点", "./InstrumentConfig.ini"));
                    PB_Zero[1] = Int16.Parse(INI.ReadIni("平板制动", "右前制动零点", "./InstrumentConfig.ini"));
                    PB_Zero[2] = Int16.Parse(INI.ReadIni("平板制动", "左后制动零点", "./InstrumentConfig.ini"));
                    PB_Zero[3] = Int16.Parse(INI.ReadIni("平板制动", "右后制动零点", "./InstrumentConfig.ini"));
                    PB_Zero[4] = Int16.Parse(INI.ReadIni("平板制动", "左前轮重零点", "./InstrumentConfig.ini"));
                    PB_Zero[5] = Int16.Parse(INI.ReadIni("平板制动", "右前轮重零点", "./InstrumentConfig.ini"));
                    PB_Zero[6] = Int16.Parse(INI.ReadIni("平板制动", "左后轮重零点", "./InstrumentConfig.ini"));
                    PB_Zero[7] = Int16.Parse(INI.ReadIni("平板制动", "右后轮重零点", "./InstrumentConfig.ini"));

                    // Channel names are kept as raw strings and mirrored one-to-one into
                    // comboBox_PB_Channel1–8.
                    PB_USchannel[0] = INI.ReadIni("平板制动", "左前制动通道", "./InstrumentConfig.ini");
                    PB_USchannel[1] = INI.ReadIni("平板制动", "右前制动通道", "./InstrumentConfig.ini");
                    PB_USchannel[2] = INI.ReadIni("平板制动", "左后制动通道", "./InstrumentConfig.ini");
                    PB_USchannel[3] = INI.ReadIni("平板制动", "右后制动通道", "./InstrumentConfig.ini");
                    PB_USchannel[4] = INI.ReadIni("平板制动", "左前轮重通道", "./InstrumentConfig.ini");
                    PB_USchannel[5] = INI.ReadIni("平板制动", "右前轮重通道", "./InstrumentConfig.ini");
                    PB_USchannel[6] = INI.ReadIni("平板制动", "左后轮重通道", "./InstrumentConfig.ini");
                    PB_USchannel[7] = INI.ReadIni("平板制动", "右后轮重通道", "./InstrumentConfig.ini");

                    comboBox_PB_Channel1.Text = PB_USchannel[0];
                    comboBox_PB_Channel2.Text = PB_USchannel[1];
                    comboBox_PB_Channel3.Text = PB_USchannel[2];
                    comboBox_PB_Channel4.Text = PB_USchannel[3];
                    comboBox_PB_Channel5.Text = PB_USchannel[4];
                    comboBox_PB_Channel6.Text = PB_USchannel[5];
                    comboBox_PB_Channel7.Text = PB_USchannel[6];
                    comboBox_PB_Channel8.Text = PB_USchannel[7];

                    // Ratio1..Ratio8 map to indices 0..7 and are parsed as float, so they must use
                    // a decimal separator the current culture accepts.
                    PB_Ratio[0] = float.Parse(INI.ReadIni("平板制动", "Ratio1", "./InstrumentConfig.ini"));
                    PB_Ratio[1] = float.Parse(INI.ReadIni("平板制动", "Ratio2", "./InstrumentConfig.ini"));
                    PB_Ratio[2] = float.Parse(INI.ReadIni("平板制动", "Ratio3", "./InstrumentConfig.ini"));
                    PB_Ratio[3] = float.Parse(INI.ReadIni("平板制动", "Ratio4", "./InstrumentConfig.ini"));
                    PB_Ratio[4] = float.Parse(INI.ReadIni("平板制动", "Ratio5", "./InstrumentConfig.ini"));
                    PB_Ratio[5] = float.Parse(INI.ReadIni("平板制动", "Ratio6", "./InstrumentConfig.ini"));
                    PB_Ratio[6] = float.Parse(INI.ReadIni("平板制动", "Ratio7", "./InstrumentConfig.ini"));
                    PB_Ratio[7] = float.Parse(INI.ReadIni("平板制动", "Ratio8", "./InstrumentConfig.ini"));

                    LowFilterK = float.Parse(INI.ReadIni("平板制动", "低通滤波系数", "./InstrumentConfig.ini"));

                }
                #endregion
                #region 加载整备质量系统相关配置参数（协议方式，左板，右板，前板制动值零点，重量值零点，通用采集卡  通道选择和零点)
                ZB_protocal_Type = INI.ReadIni("整备质量", "整备系统类型", "./InstrumentConfig.ini");
                comboBox_ZB_protocal_Type.Text = ZB_protocal_Type;

                // This reuses the same PB_USchannel, PB_Ratio and PB_Zero arrays as the plate
                // system. When both systems are "通用采集卡", indices 0–2 end up with the 整备质量 values
                // and indices 3–7 keep the plate values. The channel combo boxes still show the
                // plate channels set earlier.
                if (ZB_protocal_Type == "通用采集卡")
                {
                    PB_USchannel[0] = INI.ReadIni("整备质量", "左板通道", "./InstrumentConfig.ini"); ;
                    PB_USchannel[1] = INI.ReadIni("整备质量", "右板通道", "./InstrumentConfig.ini"); ;
                    PB_USchannel[2] = INI.ReadIni("整备质量", "前板通道", "./InstrumentConfig.ini"); ;

                    PB_Ratio[0] = float.Parse(INI.ReadIni("整备质量", "左板Ratio", "./InstrumentConfig.ini"));
                    PB_Ratio[1] = float.Parse(INI.ReadIni("整备质量", "右板Ratio", "./InstrumentConfig.ini"));
                    PB_Ratio[2] = float.Parse(INI.ReadIni("整备质量", "前板Ratio", "./InstrumentConfig.ini"));

                    PB_Zero[0] = Int16.Parse(INI.ReadIni("整备质量", "左板零点", "./InstrumentConfig.ini"));
                    PB_Zero[1] = Int16.Parse(INI.ReadIni("整备质量", "右板零点", "./InstrumentConfig.ini"));
                    PB_Zero[2] = Int16.Parse(INI.ReadIni("整备质量", "前板零点", "./InstrumentConfig.ini"));
                }
                #endregion
                // Called only after every setting above has loaded without an exception.
                setUseMeter(false);
            }
            catch (Exception ex)
            {
                // Shows the exception text from the first setting that failed. Any fields and
                // controls set before that point keep their new values.
                MessageBox.Show("加载配置文件失败:" + ex.Message);
            }
        }



        /// <summary>
        /// The richtextbox argument is not used: the text and colour always go to
        /// richTextBox_ConfigShowMsg. BeginInvoke queues the update and returns at once, so callers
        /// on any thread are not blocked, and log lines appear in the order they were queued. The
        /// colour is set on the whole box's ForeColor, so it also changes the colour of earlier
        /// text.
        /// </summary>
        public void AnalysisCmdInfoShow(string info, RichTextBox richtextbox, Color col)
        {
            BeginInvoke(new Action(() =>
            {
                richTextBox_ConfigShowMsg.ForeColor = col;
                ShowInfo.Wshow.textbox_thread_ShowMsg2(info, richTextBox_ConfigShowMsg);
            }));
        }

        /// <summary>
        /// 发送指令字符修改（发送指令的字符格式都是汉字）
        /// </summary>
        /// <param name="SendStr">字符指令</param>
        /// <param name="richtextbox">日志窗</param>
        /// <param name="CmdDiscription">指令描述</param>
        /// <param name="CLR">是否清空接收日志窗</param>
        public void SendInstrument(string SendStr, RichTextBox richtextbox, string CmdDiscription, bool CLR)
        {
            // When the port is closed nothing is written, and only a yellow notice is logged.
            if (MeterCom.IsOpen)
            {
                MeterCom.Write(SendStr);
                if (CLR)
                {
                    // Invoke runs the clear on the UI thread and waits for it, so the box is
                    // already empty before the new log line is queued.
                    this.Invoke((Action)delegate
                    {
                        richtextbox.Text = (string)null;
                    }); 
                }
                AnalysisCmdInfoShow(CmdDiscription + ":" + SendStr, richtextbox, Color.Lime);
                // Blocks the calling thread for 100 ms after each write. Consecutive sends made
                // through this method are therefore spaced at least that far apart.
                System.Threading.Thread.Sleep(100);
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richtextbox, Color.Yellow);
            }
        }


        /// <summary>
        /// Sums every byte except the last two, with byte wrap-around, and returns the
        /// two's-complement negation of that sum. The summed bytes plus the result then add to 0
        /// mod 256. Example: bytes 01 02 03 followed by two trailing bytes give sum 6, ~6 + 1 = -6,
        /// and cast to byte this is 0xFA. Arrays shorter than three bytes give 0.
        /// </summary>
        public byte ByteNot(byte[] array)
        {
            byte sum = 0;
            for (int index = 0; index < array.Length - 2; ++index)
                sum += array[index];
            return (byte)(~sum + 1);
        }

        /// <summary>
        /// With JY true, the checksum is written into the caller's array at index Length-2 before
        /// sending. The array passed in is changed in place, so shared command arrays keep the
        /// stamped byte afterwards.
        /// </summary>
        public void Sendmcu(byte[] array, RichTextBox richtextbox, string CmdDiscription, bool JY)
        {
            if (MeterCom.IsOpen)
            {
                string text = null;
                if (JY)
                {
                    array[array.Length - 2] = ByteNot(array);
                }
                MeterCom.Write(array, 0, array.Length);

                // The sent bytes are rendered into text by BkHex_list through the ref parameter,
                // and that text is what gets logged.
                IniIO.ComPort.BkHex_list(ref text, ref array);
                // Unlike SendInstrument, the box is cleared directly on the calling thread.
                // LED_dynamic calls this method only from inside Invoke.
                richtextbox.Text = (string)null;
                AnalysisCmdInfoShow(CmdDiscription + ":" + text, richtextbox, Color.Lime);
                System.Threading.Thread.Sleep(100);
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richtextbox, Color.Yellow);
            }
        }

        /// <summary>
        /// displayRow 0 sends both rows, 1 sends row 1 and mirrors it into textBox_mtc_ROW1, and 2
        /// does the same for row 2. Any other value sends nothing but still clears the text slots.
        /// </summary>
        public void LED_dynamic(string row1Str, string row2Str, byte displayRow)
        {
            try
            {
                byte[] buff_Str1 = new byte[16];
                byte[] buff_Str2 = new byte[16];

                // A row whose GB2312 encoding exceeds 16 bytes is not copied. Its command array
                // keeps the zeros left by the reset at the end of the previous call, and the send
                // below still goes out.
                if (Gb2312.GetByteCount(row1Str) > 16)
                    AnalysisCmdInfoShow("操作无效!第一行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow);
                else
                {
                    // Encoded bytes go into the command array starting at offset 3. A full 16-byte
                    // row fills offsets 3 to 18.
                    buff_Str1 = Gb2312.GetBytes(row1Str);
                    for (int r_lenth = 0; r_lenth < buff_Str1.Length; r_lenth++)
                        ContrlCmd.SetLedParameter_Display_dynamic_Row1[(r_lenth + 3)] = buff_Str1[r_lenth];
                }
                if (Gb2312.GetByteCount(row2Str) > 16)
                    AnalysisCmdInfoShow("操作无效!第二行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow);
                else
                {
                    buff_Str2 = Gb2312.GetBytes(row2Str);
                    for (int r_r_lenth = 0; r_r_lenth < buff_Str2.Length; r_r_lenth++)
                        ContrlCmd.SetLedParameter_Display_dynamic_Row2[(r_r_lenth + 3)] = buff_Str2[r_r_lenth];
                }
                switch (displayRow)
                {
                    case 0:
                        // Invoke runs the sends on the UI thread and waits. Each Sendmcu sleeps
                        // 100 ms, so case 0 holds the UI thread for about 200 ms.
                        this.Invoke((Action)delegate
                         {
                             Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Row1, richTextBox_ConfigShowMsg, "加载LED第一行内容动态显示信息", true);
                             Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Row2, richTextBox_ConfigShowMsg, "加载LED第二行内容动态显示信息", true);
                         });
                        break;
                    case 1:
                        this.Invoke((Action)delegate
                        {
                            textBox_mtc_ROW1.Text = row1Str;
                            Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Row1, richTextBox_ConfigShowMsg, "加载LED第一行内容动态显示信息", true);
                        });
                        break;
                    case 2:
                        this.Invoke((Action)delegate
                        {
                            textBox_mtc_ROW2.Text = row2Str;
                            Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Row2, richTextBox_ConfigShowMsg, "加载LED第二行内容动态显示信息", true);
                        });
                        break;
                    default:
                        break;
                }
                // Zeroes the 16 text slots in both arrays after sending, so a shorter string next
                // time is not padded with the tail of a longer one. Example: without this step,
                // sending "AB" and then "A" would leave the old "B" at offset 4.
                for (int r_r_r_lenth = 0; r_r_r_lenth < 16; r_r_r_lenth++)
                {
                    ContrlCmd.SetLedParameter_Display_dynamic_Row1[(r_r_r_lenth + 3)] = 0;
                    ContrlCmd.SetLedParameter_Display_dynamic_Row2[(r_r_r_lenth + 3)] = 0;
                }
            }
            catch (Exception ex)
            {
                // Encoding or send errors are logged in yellow instead of being thrown to the
                // caller.
                AnalysisCmdInfoShow(ex.Message, richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }

        /// <summary>
        /// Waits until Com_Recive holds at least one full frame of ReceiveBuffer.Length bytes. Only
        /// the first flag_End bytes are copied in; any bytes from flag_End onward keep what the
        /// buffer held before, and they still count toward the checksum when flag_End falls short
        /// of Length-2.
        /// </summary>
        public bool InstrumentAnswer(byte[] ReceiveBuffer, int flag_End)
        {
            int index = 0;
            bool Resolvesuccess = false;
            if (Com_Recive.Count >= ReceiveBuffer.Length)
            {
                for (index = 0; index < flag_End; ++index)
                    ReceiveBuffer[index] = Com_Recive[index];
                // Recomputes the checksum over all but the last two bytes and compares it with the
                // byte at Length-2. On a mismatch nothing is removed from Com_Recive and false is
                // returned, so the same head bytes are examined again on the next call.
                if ((int)this.ByteNot(ReceiveBuffer) == (int)ReceiveBuffer[ReceiveBuffer.Length - 2])
                {
                    // On success ResolveCount goes down by one and frequency up by one, and a
                    // whole frame of ReceiveBuffer.Length bytes is dropped from the head of
                    // Com_Recive.
                    --this.ResolveCount;
                    IniIO.ComPort.BkHex_list(ref this.hexList, ref ReceiveBuffer);
                    Com_Recive.RemoveRange(0, ReceiveBuffer.Length);
                    Resolvesuccess = true;
                    ++this.frequency;
                }
            }
            return Resolvesuccess;
        }




        /// <summary>
        /// Unlike InstrumentAnswer, this performs no checksum test. Any ReceiveBuffer.Length bytes
        /// at the head are accepted, copied, decoded as GB2312 into EverOne_DataAsciiType_GB2312
        /// and removed. A zero-length buffer is refused and returns false, so nothing is consumed
        /// and frequency is not counted.
        /// </summary>
        public bool EverOneInstrumentDataResolve(ref byte[] ReceiveBuffer)
        {
            int index = 0;
            bool Resolvesuccess = false;
            if (Com_Recive.Count >= ReceiveBuffer.Length && ReceiveBuffer.Length != 0)
            {
                for (index = 0; index < ReceiveBuffer.Length; ++index)
                    ReceiveBuffer[index] = Com_Recive[index];
                IniIO.ComPort.BkHex_list(ref this.hexList, ref ReceiveBuffer);
                // The whole frame is decoded, including any checksum or trailing bytes, so those
                // also appear in the decoded string.
                EverOne_DataAsciiType_GB2312 = Gb2312.GetString(ReceiveBuffer);
                Com_Recive.RemoveRange(0, ReceiveBuffer.Length);

                Resolvesuccess = true;
                ++this.frequency;
            }
            return Resolvesuccess;
        }
    }
}
