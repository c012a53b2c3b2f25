/*
 * Handles the configuration page and the brake-tester toolbar of the main form. Acquisition-mode
 * choices are written to InstrumentConfig.ini and reapplied through initial(). Serial command
 * frames held in ContrlCmd and EveroneInstrumentCMD are patched in place with user values and sent
 * through Sendmcu or SendInstrument, so a frame keeps the last value written into it until the
 * next patch; most settings end with a ParameterSolidify frame. Brake-test handlers branch on the
 * ProtocolVersion string and share the left/right course-data lists, Resolve_Count, zdt_RecordData
 * and the thddetection thread, whose recorded samples can be plotted, saved to a timestamped ini
 * file and loaded back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;//串口
using System.Drawing.Drawing2D;
using System.Threading;//线程
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using ShowInfo;//基本的窗体信息
using callBack;//回调
using InstrumentInfo;//通用型仪表协议
using IniIO;//配置文件协议
using Detection;
using AoutMatic;//单机仪表配置协议


namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// 保存模拟信号获取方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, the acquisition-mode key is left as it was in
            // the file. Only the signal category is always overwritten.
            if (radioButton1.Checked)
                INI.WriteIni("SysteamConfig", "模拟信号获取方式", "自动", "./InstrumentConfig.ini");
            if (radioButton2.Checked)
                INI.WriteIni("SysteamConfig", "模拟信号获取方式", "手动", "./InstrumentConfig.ini");
            INI.WriteIni("SysteamConfig", "获取信号类别", comboBox_Ad_Iteam.Text, "./InstrumentConfig.ini");
            MessageBox.Show("设置成功", "提示");
            // initial() runs after the write so the new settings take effect right away.
            initial();

        }

        private void comboBox23_TextChanged(object sender, EventArgs e)
        {
            // Only channels 1 and 4 change with the unit. Channels 2 and 3 keep their slip-rate
            // captions, and any other combo text leaves every label as it is.
            switch (comboBox23.Text)
            {
                case "km/h":
                    label39.Text = "速度1(km/h)";
                    label40.Text = "左滑移率(Hz)";
                    label41.Text = "右滑移率(Hz)";
                    label42.Text = "速度4(km/h)";
                    break;
                case "Hz":
                    label39.Text = "脉冲1(Hz)";
                    label40.Text = "左滑移率(Hz)";
                    label41.Text = "右滑移率(Hz)";
                    label42.Text = "脉冲4(Hz)";
                    break;
            }

        }

        /// <summary>
        /// 设置AD系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms with Yes. The warning says the coefficients
            // cannot be restored once changed.
            if(MessageBox.Show("注意更改后系数将不可恢复!!!", "提示",MessageBoxButtons.YesNo)==
                 System.Windows.Forms.DialogResult.Yes)
            {
                // For each of the 16 channels, FloatToBytes gets the channel's frame and its text
                // box before that frame goes to Sendmcu, so the pairs must stay in this order.
                FloatToBytes(ContrlCmd.SetInnerParaK_Force1, textBox_AD1_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force1, richTextBox_ConfigShowMsg, "设置通道1系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force2, textBox_AD2_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force2, richTextBox_ConfigShowMsg, "设置通道2系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force3, textBox_AD3_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force3, richTextBox_ConfigShowMsg, "设置通道3系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force4, textBox_AD4_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force4, richTextBox_ConfigShowMsg, "设置通道4系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force5, textBox_AD5_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force5, richTextBox_ConfigShowMsg, "设置通道5系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force6, textBox_AD6_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force6, richTextBox_ConfigShowMsg, "设置通道6系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force7, textBox_AD7_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force7, richTextBox_ConfigShowMsg, "设置通道7系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force8, textBox_AD8_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force8, richTextBox_ConfigShowMsg, "设置通道8系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force9, textBox_AD9_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force9, richTextBox_ConfigShowMsg, "设置通道9系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force10, textBox_AD10_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force10, richTextBox_ConfigShowMsg, "设置通道10系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force11, textBox_AD11_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force11, richTextBox_ConfigShowMsg, "设置通道11系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force12, textBox_AD12_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force12, richTextBox_ConfigShowMsg, "设置通道12系数", true);

                FloatToBytes(ContrlCmd.SetInnerParaK_Force13, textBox_AD13_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force13, richTextBox_ConfigShowMsg, "设置通道13系数", true);


                FloatToBytes(ContrlCmd.SetInnerParaK_Force14, textBox_AD14_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force14, richTextBox_ConfigShowMsg, "设置通道14系数", true);


                FloatToBytes(ContrlCmd.SetInnerParaK_Force15, textBox_AD15_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force15, richTextBox_ConfigShowMsg, "设置通道15系数", true);


                FloatToBytes(ContrlCmd.SetInnerParaK_Force16, textBox_AD16_K);
                Sendmcu(ContrlCmd.SetInnerParaK_Force16, richTextBox_ConfigShowMsg, "设置通道16系数", true);

                // The solidify frame is sent once, after all sixteen coefficient frames.
                Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
            }
        }

        /// <summary>
        /// 系数设置可视化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 shows or hides the coefficient-write button, so that button is reached only
            // through this key.
            if (e.KeyCode == Keys.F8)
            {
                button9.Visible = !button9.Visible;
            }
        }

        /// <summary>
        /// 清除按键值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button11_Click(object sender, EventArgs e)
        {
            // Sends the fixed key-clear frame with no user data.
            Sendmcu(ContrlCmd.AllYKClear, richTextBox_ConfigShowMsg, "清除按键值", true);
        }

        /// <summary>
        /// 读取开关量信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button10_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadSwitchData, richTextBox_ConfigShowMsg, "读取开关量信息", true);
        }
        /// <summary>
        /// 保存开关量获取方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button12_Click(object sender, EventArgs e)
        {
            // Same pattern as the analog-signal save: if neither option is checked, the key is not
            // written.
            if(radioButton6.Checked)
                INI.WriteIni("SysteamConfig", "开关量获取方式", "自动", "./InstrumentConfig.ini");
            if(radioButton5.Checked)
                INI.WriteIni("SysteamConfig", "开关量获取方式", "手动", "./InstrumentConfig.ini");
            MessageBox.Show("设置成功", "提示");
            initial();
        }
        /// <summary>
        /// 脉冲设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
             // If neither option is checked, the pulse-mode key is left unchanged before initial()
             // reloads the config.
             if(radioButton4.Checked)
                 INI.WriteIni("SysteamConfig", "脉冲信号获取方式", "自动", "./InstrumentConfig.ini");
             if(radioButton3.Checked)
                  INI.WriteIni("SysteamConfig", "脉冲信号获取方式", "手动", "./InstrumentConfig.ini");
             MessageBox.Show("设置成功", "提示");

            initial();
        }

        /// <summary>
        /// LED面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
             try
            {
                // Each LED row has 16 payload bytes. The limit is counted in encoded bytes, not
                // characters; under GB2312 a Chinese character takes two bytes, so a row holds 8
                // of them or 16 ASCII characters.
                if (Gb2312.GetByteCount(waterMarkText_LED_Row1Default_DIsplay_Info.Text) > 16)
                {
                    richTextBox_ConfigShowMsg.Text = null;
                    AnalysisCmdInfoShow("操作无效!第一行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow);                    
                    return;
                }
                if (Gb2312.GetByteCount(waterMarkText_LED_Row2Default_DIsplay_Info.Text) > 16)
                {
                    richTextBox_ConfigShowMsg.Text = null;
                    AnalysisCmdInfoShow("操作无效!第二行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow); 
                    return;
                }
                byte[] temp = new byte[16];
                byte[] temp2 = new byte[16];

                temp = Gb2312.GetBytes(waterMarkText_LED_Row1Default_DIsplay_Info.Text);
                temp2 = Gb2312.GetBytes(waterMarkText_LED_Row2Default_DIsplay_Info.Text);
                // Bytes 5 to 20 of both row frames are zeroed first, so shorter text is padded
                // with zeros and leaves nothing from an earlier, longer text.
                Array.Clear(ContrlCmd.SetLedParameter_Display_default_Row1, 5, 16);
                Array.Clear(ContrlCmd.SetLedParameter_Display_default_Row2, 5, 16);

                for (int i = 0; i < temp.Length; i++)
                {
                    // Text bytes are copied from offset 5 onward. The length check above keeps the
                    // copy inside the 16 cleared bytes.
                    ContrlCmd.SetLedParameter_Display_default_Row1[i + 5] = temp[i];
                }
                for (int i = 0; i < temp2.Length; i++)
                {
                    ContrlCmd.SetLedParameter_Display_default_Row2[i + 5] = temp2[i];
                }
                // The display on/off choice goes into the third-from-last byte. With no selection,
                // SelectedIndex is -1, which the unchecked cast turns into 0xFF.
                ContrlCmd.SetLedParameter_Is_Display[ContrlCmd.SetLedParameter_Is_Display.Length - 3] = (byte)comboBox_LED_Is_Display.SelectedIndex;//用户设置数据
                Sendmcu(ContrlCmd.SetLedParameter_Is_Display, richTextBox_ConfigShowMsg, "设置LED是否显示", true);

                // Order sent: display flag, row 1, row 2, then solidify.
                Sendmcu(ContrlCmd.SetLedParameter_Display_default_Row1, richTextBox_ConfigShowMsg, "设置LED第一行开机Logo", true);
                Sendmcu(ContrlCmd.SetLedParameter_Display_default_Row2, richTextBox_ConfigShowMsg, "设置LED第二行开机Logo", true);

                Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
            }
             catch (Exception err)
            {
                MessageBox.Show(err.Message,"提示");
            }
             
        }
        /// <summary>
        /// 密码输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void textBox_password_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Pressing Return unlocks the configuration page when either the typed text or the
                // machine's CPU_ID matches its literal. Unlocking hides panel4 and sets
                // ParameterConfigFlag.
                if (textBox_password.Text == "PASSWORD_PLACEHOLDER" || CPU_ID == "BFEBFBFF000806EA")
                {
                    panel4.Visible = false;
                    ParameterConfigFlag = true;
                }
            }
        }

        /// <summary>
        /// LED动态显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Both dynamic rows go to LED_dynamic with a last argument of 0. Any exception it
                // throws is shown in a message box.
                LED_dynamic(waterMarkText_LED_Row1Dynamic_DIsplay_Info.Text, waterMarkText_LED_Row2Dynamic_DIsplay_Info.Text,0);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示");
            }
        }

        /// <summary>
        /// 清除动态信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button20_Click(object sender, EventArgs e)
        {
            // With no row selected (index -1), no frame is sent.
            switch (comboBox_Led_dynamic_Clear.SelectedIndex)
            {
                case 0://第一行
                    Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Clear_Row1, richTextBox_ConfigShowMsg, "清除LED第一行内容动态信息", true);
                    break;
                case 1://第二行
                    Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Clear_Row2, richTextBox_ConfigShowMsg, "清除LED第二行内容动态信息", true);
                    break;

            }
        }
        /// <summary>
        /// 操控台设置<读取>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button15_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "读取仪表操作面板类型", true);
        }
        /// <summary>
        /// 操控台设置<设置>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button14_Click(object sender, EventArgs e)
        {
            // The panel type index goes into the third-from-last byte. The switch only chooses the
            // log text; both cases send the same patched frame.
            ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type[ContrlCmd.
                SetContrlParameter_Intrument_CtlPanel_Type.Length - 3] = (byte)comboBox_instrument_Ctlpanel_Type.SelectedIndex;//用户设置数据
            switch (comboBox_instrument_Ctlpanel_Type.SelectedIndex)
            {
                case 0://老面板   
                    Sendmcu(ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "设置单机仪表面板为老面板", true);
                    break;
                case 1://新面板        
                     Sendmcu(ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "设置单机仪表面板为新面板", true);
                    break;
                    
            }
            // The solidify frame is sent even when no panel type is selected and the switch sent
            // nothing.
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                // Items use the usual serial notation of baud, parity, data bits, stop bits. They
                // are added each time this option becomes checked; the other option clears them,
                // so one round trip does not duplicate them.
                comboBox_ComPort.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_BuadRate.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox_BuadRate.Items.Add("1200,N,8,1");
                comboBox_BuadRate.Items.Add("9600,N,8,1"); comboBox_BuadRate.Items.Add("19200,N,8,1");
                comboBox_BuadRate.Items.Add("38400,N,8,1"); comboBox_BuadRate.Items.Add("57600,N,8,1");
            }
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                // In this mode both combos become plain text entry and the preset baud list is
                // removed.
                comboBox_ComPort.DropDownStyle = ComboBoxStyle.Simple;
                comboBox_BuadRate.DropDownStyle = ComboBoxStyle.Simple;
                comboBox_BuadRate.Items.Clear();//清除
            }
        }


        /// <summary>
        /// 识别协议版本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button38_Click(object sender, EventArgs e)
        {
            // ParameterConfigFlag is set only for the 600 ms after the version request. Com_Recive
            // is cleared first so older bytes are not mixed with the reply. Thread.Sleep blocks
            // the UI thread during that window.
            ParameterConfigFlag = true;
            label115.Text = "协议版本识别中...";
            Com_Recive.Clear();
            Sendmcu(ContrlCmd.ReadContrlParameter_ProtocolVersion, richTextBox_ConfigShowMsg, "读取仪表协议版本", true);
            Thread.Sleep(600);
            ParameterConfigFlag = false;
        }

        /// <summary>
        /// //制动台专属工具条..举升
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Version "0" uses the protocol-0 frame. Any other value, empty included, uses the
            // protocol-1 frame; the lowering and motor-stop buttons follow the same rule.
            if (ProtocolVersion == "0")
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp40mm_Protocol0, richTextBox_ConfigShowMsg, "液压举升40mm", true);
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp40mm_Protocol_1, richTextBox_ConfigShowMsg, "液压举升40mm", true);
            }
        }
        /// <summary>
        /// ///制动台专属工具条..下降
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol0, richTextBox_ConfigShowMsg, "液压下降", true);
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "液压下降", true);
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {//结果专门一个命令
            // This always sends the protocol-0 result-read frame, whatever ProtocolVersion holds.
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_ReadmeaurseResult_Protocol0, richTextBox_ConfigShowMsg, "读取检测结果", true);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs once per timer interval. frequency2 takes the count from the interval that just
            // ended and frequency is reset; frequency3 does the same for
            // Detection.UseData.frequency, and the byte cast wraps any count above 255.
            ReceiveHz = 0;//默认帧率
            frequency2 = frequency;
            frequency = 0;
            frequency3 = (byte)Detection.UseData.frequency;
            Detection.UseData.frequency = 0;

            // The title is refreshed with a millisecond timestamp on each tick.
            this.Text = "单机仪表类产品调试工具V1.12                                                                                              " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol0, richTextBox_ConfigShowMsg, "液压电机停止", true);
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "液压电机停止", true);
            }
            
        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // The button's own text holds the motor state. The label is flipped before the
            // matching on or off frame is sent, so text and last command stay paired.
            if ((string)启动左电机.Text == "启动左电机")
            {
                启动左电机.Text= "关闭左电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_LBrakeMotorOn_Protocol0, richTextBox_ConfigShowMsg, "启动左电机", true);
            }
            else
            {
                启动左电机.Text = "启动左电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_LBrakeMotorOff_Protocol0, richTextBox_ConfigShowMsg, "关闭左电机", true);
            }
        }
        /// <summary>
        /// 清除最大力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Resets the maximum-force value through zdt_setForceCLR.
            zdt_setForceCLR();
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // Right-motor twin of the left-motor toggle, using the right-side on/off frames.
            if ((string)启动右电机.Text == "启动右电机")
            {
                启动右电机.Text = "关闭右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_RBrakeMotorOn_Protocol0, richTextBox_ConfigShowMsg, "启动右电机", true);
            }
            else
            {
                启动右电机.Text = "启动右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_RBrakeMotorOff_Protocol0, richTextBox_ConfigShowMsg, "关闭右电机", true);
            }
        }
        /// <summary>
        /// 检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button19_Click_1(object sender, EventArgs e)
        {
            // Version "0" sends the normal-brake command directly. Versions "1" and "3" run
            // thd_MeaurseProcess on a background thread with "ZD1". Any other version starts
            // nothing, yet recording is still reset below.
            switch (ProtocolVersion)
            {
                case "0":
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseZdOn_Protocol0, richTextBox_ConfigShowMsg, "普通制动测试", true);
                    break;     
                case "1":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;//后台线程
                    thddetection.Start("ZD1");
                    break;
                case "3":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;//后台线程
                    thddetection.Start("ZD1");
                    break;
                default:
                    break;
            }
            // Recording is switched on and both course lists and Resolve_Count are reset, so a new
            // test starts with no earlier samples.
            checkBox_IsRecordData.Checked = true;
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear(); zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;             
        }
        /// <summary>
        ///加载制动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button24_Click_1(object sender, EventArgs e)
        {
            // Same branching as the normal test, but with the loaded-brake command for "0" and the
            // "ZD2" argument for the thread.
            switch (ProtocolVersion)
            {
                case "0":
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseJZZdOn_Protocol0, richTextBox_ConfigShowMsg, "加载制动测试", true);
                    break;
                case "1":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;//后台线程
                    thddetection.Start("ZD2");
                    break;
                case "3":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;//后台线程
                    thddetection.Start("ZD2");
                    break;
                default:
                    break;
            }
            checkBox_IsRecordData.Checked = true;
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear(); zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;
        }
        /// <summary>
        /// 停止检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button29_Click(object sender, EventArgs e)
        {
            // Only version "0" sends a stop frame and turns recording off. Other versions abort
            // the measuring thread and leave recording on.
            if (ProtocolVersion == "0")
            {
                checkBox_IsRecordData.Checked = false;
                zdt_RecordData = checkBox_IsRecordData.Checked;
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseStop_Protocol0, richTextBox_ConfigShowMsg, "停止测试", true);
            }
            else
            {//中断线程解决bug
                richTextBox_ConfigShowMsg.Text = null;
                richTextBox_ConfigShowMsg.Text ="中止测试";
                if (thddetection != null)
                    thddetection.Abort();
            }
            
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button17_Click(object sender, EventArgs e)
        {
            // The loop runs to the longer series and adds a point to each series only while it
            // still has samples. For example, 120 left and 100 right samples give 120 and 100
            // points.
            int MaxPulsecount = zdt_L_BrakeCourseData.Count > zdt_R_BrakeCourseData.Count ? zdt_L_BrakeCourseData.Count : zdt_R_BrakeCourseData.Count;
            if (MaxPulsecount > 0)
            {
               
                //插入点
                chart_zdt_CourseData.Series["左"].Points.Clear();
                // Both series are emptied first so a redraw does not append to the earlier plot.
                chart_zdt_CourseData.Series["右"].Points.Clear();
                for (int mm = 0; mm < MaxPulsecount; mm++)
                {
                    if (mm < zdt_L_BrakeCourseData.Count)
                        chart_zdt_CourseData.Series["左"].Points.Add(new double[] { zdt_L_BrakeCourseData[mm] });
                    if (mm < zdt_R_BrakeCourseData.Count)
                        chart_zdt_CourseData.Series["右"].Points.Add(new double[] { zdt_R_BrakeCourseData[mm] });
                }
                MessageBox.Show("绘制结束", "提示");
            }
            else
            {
                MessageBox.Show("当前无数据！", "提示");
            }
          
        }
        /// <summary>
        /// 保存过程数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button16_Click(object sender, EventArgs e)
        {
            // Each series becomes a comma-terminated string; [10, 20] becomes "10,20,". A series
            // with no samples stays null.
            int MaxPulsecount = zdt_L_BrakeCourseData.Count > zdt_R_BrakeCourseData.Count ? zdt_L_BrakeCourseData.Count : zdt_R_BrakeCourseData.Count;
            string L_Data = null,R_Data = null;
            if (MaxPulsecount > 0)
            {
                
                for (int mm = 0; mm < MaxPulsecount; mm++)
                {
                    if (mm < zdt_L_BrakeCourseData.Count)
                        L_Data = L_Data + zdt_L_BrakeCourseData[mm].ToString() + ",";
                    if (mm < zdt_R_BrakeCourseData.Count)
                        R_Data = R_Data + zdt_R_BrakeCourseData[mm].ToString() + ",";
                }
                // The file goes into the 过程数据 folder under the startup path, named zdt_ plus a
                // yyyyMMdd_HHmmss timestamp. It holds a note, the description box text, and the
                // two data strings.
                INI.WriteIni("制动台过程数据", "数据说明", "每个数据间隔时间由串口通讯速度决定", Application.StartupPath + "\\过程数据\\zdt_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini");
                INI.WriteIni("制动台过程数据", "描述", waterMarkTextBox1.Text, Application.StartupPath + "\\过程数据\\zdt_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini");
                INI.WriteIni("制动台过程数据", "左制动", L_Data, Application.StartupPath + "\\过程数据\\zdt_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini");
                INI.WriteIni("制动台过程数据", "右制动", R_Data, Application.StartupPath + "\\过程数据\\zdt_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini");

                MessageBox.Show("保存成功！", "提示");
            }
            else
            {
                MessageBox.Show("当前无过程数据！", "提示");
            }
          
           
        }

        private void label106_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 鼠标移动显示当前横纵坐标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_zdt_CourseData_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {//不解析点 仅由鼠标自身决定
                // Pixel positions are turned into axis values of the first chart area and cut to
                // integers. No data point is looked up.
                ChartArea ca = chart_zdt_CourseData.ChartAreas[0];
                int x = (int)ca.AxisX.PixelPositionToValue(e.X);//获取鼠标横坐标
                int y = (int)ca.AxisY.PixelPositionToValue(e.Y);//获取纵坐标
                label116.Text = "X坐标：" + x.ToString() + " Y坐标：" + y.ToString();
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        /// <summary>
        /// 坐标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_zdt_CourseData_MouseClick(object sender, MouseEventArgs e)
        {
        
        }
        /// <summary>
        /// 重新检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button30_Click(object sender, EventArgs e)
        {
            // Always uses the protocol-0 re-test frame, then resets recording and the course lists
            // like the start-test buttons do.
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseAgainOn_Protocol0, richTextBox_ConfigShowMsg, "重新检测", true);
            checkBox_IsRecordData.Checked = true;
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear(); zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;
        }
        /// <summary>
        /// 外部加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button21_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the two data strings and the description back from the file saved above.
                // IniDataToarayy turns each string into an int array.
                string s = FliesOperration.OpenFileDialog();
                string L_Data = INI.ReadIni("制动台过程数据", "左制动", s);
                string R_Data = INI.ReadIni("制动台过程数据", "右制动", s);
                waterMarkTextBox1.Text = INI.ReadIni("制动台过程数据", "描述", s);
                int[] L_DataList; INI.IniDataToarayy(L_Data, out L_DataList);
                int[] R_DataList; INI.IniDataToarayy(R_Data, out R_DataList);
                //规范化显示
                int MaxPulsecount = L_DataList.Length > R_DataList.Length ? R_DataList.Length : L_DataList.Length;
                //插入点
                chart_zdt_CourseData.Series["左"].Points.Clear();
                chart_zdt_CourseData.Series["右"].Points.Clear();
                for (int mm = 0; mm < MaxPulsecount; mm++)
                {
                    chart_zdt_CourseData.Series["左"].Points.Add(new double[] { L_DataList[mm] });
                    chart_zdt_CourseData.Series["右"].Points.Add(new double[] { R_DataList[mm] });
                } 
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }
        /// <summary>
        /// 二阶段送显最大力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button33_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 rejects values outside -32768 to 32767 or non-numeric text by
                // throwing, which the catch reports.
                Int16 LeftMaxForce = Convert.ToInt16(textBox_zdt_L_MaxBrake.Text.Trim());
                Int16 RightMaxForce = Convert.ToInt16(textBox_zdt_R_MaxBrake.Text.Trim());
                // Each force is split big-endian into the third- and second-from-last bytes. For
                // example, 1234 = 0x04D2 gives 0x04 then 0xD2, and -1 gives 0xFF, 0xFF.
                EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1.Length - 3] = (byte)(LeftMaxForce >> 8);
                EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1.Length - 2] = (byte)LeftMaxForce;


                EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1.Length - 3] = (byte)(RightMaxForce >> 8);
                EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1.Length - 2] = (byte)RightMaxForce;

                // These frames go through Sendmcu with false as the last argument, unlike most
                // sends in this page, which pass true.
                Sendmcu(EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "送显左最大制动力",false);
                Sendmcu(EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "送显右最大制动力",false);
              
            }
            catch (Exception err) { MessageBox.Show(err.Message); }
        }
        /// <summary>
        /// 二阶段取消送显最大力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button32_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_CancelMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "取消最大制动力显示", true);
        }
        /// <summary>
        /// 启动左右电机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 启动左右电机_Click(object sender, EventArgs e)
        {
            // Two-state toggle keyed on the button text. Red text marks the running state; text
            // matching neither label does nothing.
            if ((string)启动左右电机.Text == "启动左右电机")
            {
                启动左右电机.Text = "停止左右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "启动左右电机", true);
                启动左右电机.ForeColor = Color.Red;
            }
            else if((string)启动左右电机.Text == "停止左右电机")
            {
                启动左右电机.Text = "启动左右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", true);
                启动左右电机.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// 设置滑移率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button31_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed four-byte frame whose byte at index 2 is replaced by the entered value.
                byte[] temp = new byte[] { 0x48, 0x59, 0x05, 0x45 };
                // Convert.ToByte accepts 0 to 255. Larger, negative or non-numeric input throws
                // and is reported by the catch.
                temp[temp.Length - 2] = Convert.ToByte(textBox_zdt_setHYL.Text.Trim());
                Sendmcu(temp, richTextBox_ConfigShowMsg, "设置滑移率", false);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示");
            }
        }

        
        /// <summary>
        /// 滑移率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_TextChanged(object sender, EventArgs e)
        {
            richTextBox_ConfigShowMsg.Text = null;
            // On entry, the current serial settings text is saved in TempCominfo before being
            // forced to 9600,N,8,1. On exit, that saved text is put back, so exit restores what
            // the last entry saved.
            if (checkBox_zdt_Update_HYL.Checked)
            {
                TempCominfo = comboBox_BuadRate.Text;
                comboBox_BuadRate.Text = "9600,N,8,1";
                OpenCom();
                OpenCom();
                panel_zdt_update_HYL.Visible = true;
                // zdt_uppdate_HYL and the slip-rate panel's visibility are kept in step with the
                // checkbox.
                zdt_uppdate_HYL = true;
                AnalysisCmdInfoShow("进入第三滚筒滑移率设置.....", richTextBox_ConfigShowMsg, Color.Lime);
            }
            else
            {
                comboBox_BuadRate.Text = TempCominfo;
                OpenCom();
                OpenCom();
                panel_zdt_update_HYL.Visible = false;
                zdt_uppdate_HYL = false;
                AnalysisCmdInfoShow("退出第三滚筒滑移率设置.....", richTextBox_ConfigShowMsg, Color.Lime);
            }

        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Drum diameter and hole count are stored as typed, with no numeric check.
            INI.WriteIni("SysteamConfig", "三滚筒直径", textBox_sungun_diameter.Text, "./InstrumentConfig.ini");//保存滚筒直径
            INI.WriteIni("SysteamConfig", "三滚筒孔数", textBox_sangun_pulse.Text, "./InstrumentConfig.ini");//保存滚筒孔数
            MessageBox.Show("保存成功");
        }


    }
}
