/*
 * Runs the instrument's serial link and its diagnostic screen. OpenCom opens or closes MeterCom,
 * saves the port choice and enables or disables the command groups. Back_Analysis is a loop that
 * never ends; while the port is open it hands each queued entry in Com_Recive to thd_Analysis. The
 * button handlers send one-off commands or toggle eight relays through Sendmcu. timer1_Tick checks
 * ParameterConfigFlag and picks one of two paths. In board mode it sends Sendmcu reads on every
 * tenth tick. In integrated mode it sends SendInstrument queries for each ticked box, then every
 * second tick copies shared fields into the panel chosen by DeviceType. Both paths share the one
 * timerCount field.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using AoutMation;
using IniIO;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        //读串口数据 分析->显示
        public void Back_Analysis()
        {            
             // The loop has no exit, so the thread that calls Back_Analysis never gets control
             // back. The method must therefore run on a thread of its own, never on the form's UI
             // thread.
             while (true)
            {                
                 // Every exception is caught and thrown away, including those from thd_Analysis
                 // and from MeterCom.IsOpen, so one bad frame does not stop the loop. It also
                 // leaves no message anywhere.
                 try
                 {                    
                     // The 20 ms pause comes only between drains, so an idle or closed port does
                     // not spin the CPU. A burst of received entries is still worked off in full
                     // before the next pause.
                     Thread.Sleep(20);
                     if (MeterCom.IsOpen)
                         while (Com_Recive.Count>0)
                         {                            
                              // The inner loop ends only when Com_Recive.Count falls to zero, so
                              // each call of thd_Analysis has to take entries out of Com_Recive.
                              // If it removed nothing, this thread would loop here for as long as
                              // the count stayed above zero.
                              thd_Analysis();
                         }                                                                             
                 }
                 catch(Exception E)
                 { }
            }
        }

        //仪表打开事件
        public void OpenCom()
        {            
            // Works as a toggle. A closed port is opened with the settings in the two combo boxes,
            // and an open port is closed.
            if (!MeterCom.IsOpen)
            {
                // These locals are filled by ComInfoConfig through ref, from the comma-joined port
                // and baud text. Parity and stop bits therefore come only from that helper, never
                // from the form.
                string PortName1 = null;
                int BitRate1 = 0;
                string Parity1 = null;
                string StopBit1 = null;
                // ComInfo is a field, so the last port string built here stays visible to the rest
                // of the form. Port text "COM3" and baud text "9600" give "COM3,9600".
                ComInfo = comboBox_ComPort.Text + "," + comboBox_BuadRate.Text;
                IniIO.ComPort.ComInfoConfig(ComInfo, ref PortName1, ref BitRate1, ref Parity1, ref StopBit1);
                // MeterCom is passed by ref, so this check as well as SerialOpen may replace the
                // port object the rest of the form uses. Nothing in the form changes unless the
                // check returns true.
                if (ComPort.CheckSerialPortExist(ref MeterCom, PortName1))
                {
                    // The button label, the saved setting and the enabled groups below all change
                    // whichever way SerialOpen turns out. Only the message text on the next line
                    // shows the result, and it is lime in both cases.
                    button1.Text = "关闭";
                    AnalysisCmdInfoShow(ComPort.SerialOpen(ref MeterCom, PortName1, BitRate1, Parity1, StopBit1) ? "串口打开成功!" : "串口打开失败!", richTextBox_ConfigShowMsg, Color.Lime);
                    // Saves the selection in the same "port,baud" shape as ComInfo, under section
                    // SysteamConfig in InstrumentConfig.ini. The file path is relative to the
                    // process's working directory.
                    INI.WriteIni("SysteamConfig", "仪表串口", comboBox_ComPort.Text + "," + comboBox_BuadRate.Text, "./InstrumentConfig.ini");

                    // The port and baud boxes stay locked while the port is open. This way the
                    // text on screen keeps matching the settings the open port was started with.
                    comboBox_ComPort.Enabled = false;
                    comboBox_BuadRate.Enabled = false;
                    groupBox5.Enabled = true;
                    // Drops any entries left from an earlier session, so Back_Analysis only parses
                    // data that arrives on the newly opened port.
                    Com_Recive.Clear();
                    
                    // These groups hold the controls that send commands. The close branch disables
                    // exactly the same five groups plus groupBox5, so any group added here must
                    // also be added there.
                    groupBox28.Enabled = true;
                    groupBox25.Enabled = true;
                    groupBox13.Enabled = true;
                    groupBox10.Enabled = true;
                    groupBox34.Enabled = true;                                        
                }
                else
                {
                    // When the port check fails, no label, setting or group changes, and the form
                    // stays in its closed state.
                    AnalysisCmdInfoShow("计算机串口已损坏或被占用，请检查并重启程序", richTextBox_ConfigShowMsg, Color.Yellow);
                }
            }
            else
            {
                // The port is closed before the UI is reset. Between these steps the receive loop
                // sees IsOpen false and stops draining the queue.
                MeterCom.Close();
                button1.Text = "打开";
                AnalysisCmdInfoShow("串口关闭成功!", richTextBox_ConfigShowMsg, Color.Lime);
                comboBox_ComPort.Enabled = true;
                comboBox_BuadRate.Enabled = true;
                groupBox5.Enabled = false;
                groupBox28.Enabled = false;
                groupBox25.Enabled = false;
                groupBox13.Enabled = false;
                groupBox10.Enabled = false;
                groupBox34.Enabled = false;
            }
        }

        //仪表通讯参数设置事件 打开按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // OpenCom decides by itself, from MeterCom.IsOpen, whether this click opens or closes
            // the port.
            OpenCom();
            // groupBox32 follows the actual port state after OpenCom.
            groupBox32.Enabled = MeterCom.IsOpen;
        }
        //仪表通讯参数设置事件 设置按钮
        private void button44_Click(object sender, EventArgs e)
        {
            // Both protocol types are trimmed before saving, each under its own section of
            // InstrumentConfig.ini.
            INI.WriteIni("平板制动", "平板系统类型", comboBox_PB_protocal_Type.Text.Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "整备系统类型", comboBox_ZB_protocal_Type.Text.Trim(), "./InstrumentConfig.ini");
            MessageBox.Show("设置成功","提示");
            // initial() runs only after the user dismisses the modal message box, so any reload it
            // does sees the values just written.
            initial();
        }

        //仪表参数设置事件 设置按钮
        private void button2_Click(object sender, EventArgs e)
        {

            // The purpose and the sampling-voltage text are saved exactly as typed. There is no
            // trimming, unlike button44_Click, and no numeric check on the voltage.
            INI.WriteIni("SysteamConfig", "仪表用途", this.comboBox_InstrumentPerotry.Text, "./InstrumentConfig.ini");
            INI.WriteIni("SysteamConfig", "samplingVoltage", textBox_samplingVol.Text, "./InstrumentConfig.ini");           
            MessageBox.Show("设置成功", "提示");
            initial();
        }

        //仪表扩展诊断功能事件->继电器
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Lift up and lift down are sent without the MeterCom.IsOpen check that guards the
            // relay buttons below.
            Sendmcu(ContrlCmd.AirUp, richTextBox_ConfigShowMsg, "举升升", true);
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {            
            Sendmcu(ContrlCmd.AirDown, richTextBox_ConfigShowMsg, "举升降", true);             
        }
        /// <summary>
        /// Sets only WorkMode. Nothing here sends a command or touches the relay buttons.
        /// </summary>
        public void relayContrlOpen()
        {
            WorkMode = 1 ;
        }
        /// <summary>
        /// The button's own text holds the relay state. For example, the text "开继电器1" sends
        /// OpenRelay1 and relabels the button "关继电器1", so the next click sends CloseRelay1.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Num builds the new labels, so it must match the digit inside the case strings.
            // Otherwise, after one click the label no longer matches any case and the button stops
            // working.
            string Num = "1";
            if (MeterCom.IsOpen)
            {
                // The label flips as soon as Sendmcu returns, without any reply from the
                // instrument. Any label text other than the two cases makes the click do nothing.
                switch (toolStripButton3.Text.Trim())
                {
                    case "开继电器1":
                        Sendmcu(ContrlCmd.OpenRelay1, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton3.Text = "关继电器" + Num;
                        break;
                    case "关继电器1":
                        Sendmcu(ContrlCmd.CloseRelay1, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton3.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // With the port closed, only a warning appears and the label keeps its current
                // text, so the on-screen state does not drift.
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // toolStripButton4 drives relay 2. It uses the same label-as-state toggle as the first
            // relay button, with OpenRelay2 and CloseRelay2.
            string Num = "2";
            if (MeterCom.IsOpen)
            {
                // Trim allows stray spaces in the label, but any other change in the designer text
                // stops this switch from matching.
                switch (toolStripButton4.Text.Trim())
                {
                    case "开继电器2":
                        Sendmcu(ContrlCmd.OpenRelay2, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton4.Text = "关继电器" + Num;
                        break;
                    case "关继电器2":
                        Sendmcu(ContrlCmd.CloseRelay2, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton4.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // toolStripButton5 drives relay 3. Each relay button keeps its own label, so the
            // relays toggle independently of each other.
            string Num = "3";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton5.Text.Trim())
                {
                    case "开继电器3":
                        Sendmcu(ContrlCmd.OpenRelay3, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton5.Text = "关继电器" + Num;
                        break;
                    case "关继电器3":
                        Sendmcu(ContrlCmd.CloseRelay3, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton5.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // toolStripButton6 drives relay 4. The button number is always two more than the relay
            // number.
            string Num = "4";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton6.Text.Trim())
                {
                    case "开继电器4":
                        Sendmcu(ContrlCmd.OpenRelay4, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton6.Text = "关继电器" + Num;
                        break;
                    case "关继电器4":
                        Sendmcu(ContrlCmd.CloseRelay4, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton6.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // toolStripButton7 drives relay 5 with the same open and close label pair.
            string Num = "5";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton7.Text.Trim())
                {
                    case "开继电器5":
                        Sendmcu(ContrlCmd.OpenRelay5, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton7.Text = "关继电器" + Num;
                        break;
                    case "关继电器5":
                        Sendmcu(ContrlCmd.CloseRelay5, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton7.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // toolStripButton8 drives relay 6, and its label is the only record of whether the
            // open or the close command was sent last.
            string Num = "6";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton8.Text.Trim())
                {
                    case "开继电器6":
                        Sendmcu(ContrlCmd.OpenRelay6, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton8.Text = "关继电器" + Num;
                        break;
                    case "关继电器6":
                        Sendmcu(ContrlCmd.CloseRelay6, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton8.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // toolStripButton9 drives relay 7 through OpenRelay7 and CloseRelay7.
            string Num = "7";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton9.Text.Trim())
                {
                    case "开继电器7":
                        Sendmcu(ContrlCmd.OpenRelay7, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton9.Text = "关继电器" + Num;
                        break;
                    case "关继电器7":
                        Sendmcu(ContrlCmd.CloseRelay7, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton9.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // toolStripButton10 drives relay 8, the last of the relays toggled on this screen.
            string Num = "8";
            if (MeterCom.IsOpen)
            {
                switch (toolStripButton10.Text.Trim())
                {
                    case "开继电器8":
                        Sendmcu(ContrlCmd.OpenRelay8, richTextBox_ConfigShowMsg, "开继电器" + Num, true);
                        toolStripButton10.Text = "关继电器" + Num;
                        break;
                    case "关继电器8":
                        Sendmcu(ContrlCmd.CloseRelay8, richTextBox_ConfigShowMsg, "关继电器" + Num, true);
                        toolStripButton10.Text = "开继电器" + Num;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
            }
        }
        
        //读取AD
        private void button_AD_Read_Click(object sender, EventArgs e)
        {
            // Sends one AD read per click. The timer sends the same command repeatedly when board
            // mode has ADAout set with the "AD值" item.
            Sendmcu(ContrlCmd.ReadAdValue, richTextBox_ConfigShowMsg, "读取Ad实时值", true);            
        }
        //判断是读取Force1
        private void button_AD_Read_force1_Click(object sender, EventArgs e)
        {
            // Single read of the first torque group, the same command the timer uses for the
            // "扭力1组" item.
            Sendmcu(ContrlCmd.ReadForce1, richTextBox_ConfigShowMsg, "读取扭力1组数据", true);
        }
        //速度读实时脉冲信号
        private void button_Speed_Get_shishi_Click(object sender, EventArgs e)
        {
            // Single pulse read. The timer sends it too, in board mode with SpeedAout and in
            // integrated mode from checkBox_Readshishi_HYL.
            Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);
        }

        //判断开关接口是否有开关量返回
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One try covers the whole tick. An exception stops the rest of this tick's sends and
            // refreshes and is shown, prefixed with DeviceType, in the config message box.
            try
            {
                // With the port closed the tick does nothing at all: no commands go out and no
                // display fields or charts refresh.
                if (MeterCom.IsOpen)                
                {
                    //平板控制
                    if (ParameterConfigFlag)
                    {
                        //发送间隔
                        if (++timerCount >= 10)
                        {
                            // timerCount is incremented before the compare, so ticks one to nine
                            // do nothing and the tenth sends and resets. Starting from 0, the
                            // sends happen on ticks 10, 20, 30 and so on.
                            timerCount = 0;
                            //AD
                            if (ADAout)
                            {
                                // ADGetItem picks at most one of three reads. A value outside the
                                // three case strings sends no AD command.
                                switch (ADGetItem)
                                {
                                    case "AD值":
                                        Sendmcu(ContrlCmd.ReadAdValue, richTextBox_ConfigShowMsg, "读取Ad实时值", true);
                                        break;
                                    case "扭力1组":
                                        Sendmcu(ContrlCmd.ReadForce1, richTextBox_ConfigShowMsg, "读取扭力1组数据", true);
                                        break;
                                    case "扭力2组":
                                        Sendmcu(ContrlCmd.ReadForce2, richTextBox_ConfigShowMsg, "读取扭力2组数据", true);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            //转速编码器
                            if (SpeedAout)
                            {
                                // The speed read is sent in the same tick as the AD read, so up to
                                // three commands can go out back to back.
                                Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);
                            }
                            //开关量
                            if (SwitchAout)
                            {
                                // The switch-state read comes last of the board-mode commands in a
                                // sending tick.
                                Sendmcu(ContrlCmd.ReadSwitchData, richTextBox_ConfigShowMsg, "读取开关量信息", true);
                            }
                        }               
                    }
                    //一体化控制
                    else
                    {
                        //制动台获取光电工况状态
                        if (checkBox_zdt_getgdinfo.Checked)
                        {                             
                            // Integrated mode has no divider for sending. Each ticked box below
                            // sends its query on every tick, in the order written, so several
                            // ticked boxes mean several commands per tick.
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_GetGDInfo_Protocol0, richTextBox_ConfigShowMsg, "问答模式：获取制动台光电状态", true);
                        }
                        //制动台连续或发送实时数据
                        if (checkBox_zdtInstrument_shishibrake.Checked)
                        {                             
                            // The brake real-time query is sent after the photoelectric query when
                            // both boxes are ticked.
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiBrakeData_Protocol0, richTextBox_ConfigShowMsg, "问答模式：取制动台实时数据", true);
                        }

                        //制动台轮重工况
                        if (checkBox_zdtInstrument_shishiTyreWeight.Checked)
                        {                                 
                            // Wheel-weight query, sent on each tick while the box stays ticked.
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiTyreWeightData_Protocol0, richTextBox_ConfigShowMsg, "取仪表轮重实时数据", true);
                        }

                        //制动台轴重工况
                        if (checkBox_zdtInstrument_shishiRollerWeight.Checked)
                        {                                  
                            // Axle-weight query, also sent on every tick.
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiRollerWeightData_Protocol0, richTextBox_ConfigShowMsg, "取仪表轴重实时数据", true);
                        }

                        //获取所有通道光电状态
                        if (checkBox_整备质量获取所有通道光电.Checked)
                        {                            
                            // Queries all channel photoelectric states of the curb-mass table on
                            // every tick.
                            SendInstrument(EveroneInstrumentCMD.zbzlInstrument_AllGdState, richTextBox_ConfigShowMsg, "获取整备质量台所有光电状态", true);
                        }


                        //轻型车工况获取光电状态
                        if (checkBox_lzt_aoutGetgdstate.Checked)
                        {                              
                            // Photoelectric query for the light-vehicle table.
                            SendInstrument(EveroneInstrumentCMD.lztInstrument_GetGDState, richTextBox_ConfigShowMsg, "获取光电状态", true);
                        }

                        //获取速度台光电状态
                        if (checkBox_sdt_aoutGetGdSate.Checked)
                        {
                            // This one box sends two commands per tick, the photoelectric state
                            // first and then the real-time speed.
                            SendInstrument(EveroneInstrumentCMD.sdtInstrument_ReadGDState, richTextBox_ConfigShowMsg, "获取速度台光电状态", true);
                            SendInstrument(EveroneInstrumentCMD.sdtInstrument_Readshishi, richTextBox_ConfigShowMsg, "读取速度台车速实时数据", true);                           
                        }

                        //获取侧滑台光电状态
                        if (checkBox_cht_aoutGetGdSate.Checked)
                        {
                            // Side-slip table photoelectric state, sent each tick while ticked.
                            SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadGDStateProtocol, richTextBox_ConfigShowMsg, "获取侧滑台光电状态", true);
                        }


                        //侧滑台问答获取侧滑力值
                        if(checkBox_cht_qw.Checked)
                        {                           
                            // Question-and-answer side-slip data read, sent each tick.
                            SendInstrument(EveroneInstrumentCMD.CHInstrument_shishidataProtocol_1, richTextBox_ConfigShowMsg, "问答模式：获取侧滑台实时数据", true);
                        }

                        //获取车速
                        if (checkBox_Readshishi_HYL.Checked)
                        {
                            // Besides the pulse read, this sets ParameterConfigFlag. From the next
                            // tick on, the timer takes the board-mode path, and the integrated
                            // queries and display refresh stop. Nothing in this handler sets the
                            // flag back to false.
                            Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);
                            ParameterConfigFlag = true;
                            zdt_readshishi_hyl = true;
                        }

                        #region 悬架检验台
                        //悬架台获取实时信息
                        if (checkBox_xj_GetshishiForceData.Checked)
                        {
                            // This checkbox works as a one-shot button. Its text records whether
                            // continuous mode was last started or stopped, and each tick of the
                            // box sends the opposite command and swaps the text.
                            if (checkBox_xj_GetshishiForceData.Text == "开始连续获取实时数据")
                            {
                                SendInstrument(EveroneInstrumentCMD.XJ_StartSeriesData, richTextBox_ConfigShowMsg, "进入连续实时返数模式", true);
                                checkBox_xj_GetshishiForceData.Text = "停止连续获取实时数据";
                            }
                            else
                            {
                                SendInstrument(EveroneInstrumentCMD.XJ_StopSeriesData, richTextBox_ConfigShowMsg, "退出连续实时返数模式", true);
                                checkBox_xj_GetshishiForceData.Text = "开始连续获取实时数据";
                            }
                            // Unchecking at once means the start or stop command goes out only
                            // once per user check, not on every later tick.
                            checkBox_xj_GetshishiForceData.Checked = false;
                        }

                        if (checkBox_xj_GetSingleGDData.Checked)
                        {
                            // Unlike the series box above, this box is not cleared, so the single
                            // photoelectric read repeats on every tick while it stays ticked.
                            SendInstrument(EveroneInstrumentCMD.XJ_ReadGDState, richTextBox_ConfigShowMsg, "单次获取光电实时数据", true);                            
                        }
                        if (checkBox_xj_GetSingleForceData.Checked)
                        {
                            // Also left checked, so the single force read repeats each tick.
                            SendInstrument(EveroneInstrumentCMD.XJ_SingleData, richTextBox_ConfigShowMsg, "单次获取力信号实时数据", true);
                        }
                        #endregion


                        #region 摩托车台
                        if (checkBox_mtc_lz.Checked)  //摩托车台轮重
                        {
                            // Motorcycle wheel-weight read, repeated each tick while ticked.
                            SendInstrument(EveroneInstrumentCMD.mtc_LZ_RealTime, richTextBox_ConfigShowMsg, "摩托车：单次获取轮重数据", true);
                        }
                        if (checkBox_mtc_gd.Checked)  //摩托车台光电
                        {
                            // Motorcycle photoelectric read, also repeated per tick.
                            SendInstrument(EveroneInstrumentCMD.mtc_ReadGD, richTextBox_ConfigShowMsg, "摩托车：单次获取光电数据", true);
                        }
                        #endregion

                        // This shares timerCount with the board path but resets at 2, so the
                        // panels refresh on every second tick. After leaving integrated mode the
                        // count is 0 or 1, so the first board-mode send comes after nine or ten
                        // ticks.
                        if (++timerCount >= 2)
                        {
                            timerCount = 0;
                            // DeviceType chooses one panel to refresh. A value matching none of
                            // the cases refreshes nothing but still uses up the tick count.
                            switch (DeviceType)
                            {
                                case "制动检验台":
                                    // Spaces are stripped from the value strings before display. A
                                    // null field throws here, and the catch below then skips the
                                    // rest of this refresh and shows the error.
                                    textBox_zdt_leftzd.Text = zdt_LZbrake.Replace(" ", "");            //获取双轴制动力左右值
                                    textBox_zdt_rightzd.Text = zdt_RZbrake.Replace(" ", "");
                                    textBox_zdt_leftlz.Text = zdt_LWeight.Replace(" ", "");            //获取双轴轮重左右值
                                    textBox_zdt_rightlz.Text = zdt_RWeight.Replace(" ", "");
                                    textBox_zdt_RollerWeight.Text = zdt_RollerWeight.Replace(" ", "");      //获取双轴轴重值

                                    //增加轮重仪载荷状态数据
                                    if (ProtocolVersion == "3")
                                    {
                                        // The load-state weights are shown only when
                                        // ProtocolVersion is exactly the string "3". Otherwise
                                        // those three boxes keep whatever text they had.
                                        textBox_zdt_lzfh_leftlz.Text = zdt_Lzfh_LeftWeight.Replace(" ", "");            //获取双轴轮重左右值
                                        textBox_zdt_lzfh_rightlz.Text = zdt_Lzfh_RightWeight.Replace(" ", "");
                                        textBox_zdt_lzfh_RollerWeight.Text = zdt_Lzfh_RollerWeight.Replace(" ", "");      //获取双轴轴重值
                                    }

                                    // Convert.ToInt64 throws a FormatException on empty or
                                    // non-numeric text. The chart points and the maximum check
                                    // below are then skipped for that tick.
                                    chart_zdtshishi.Series["左制动"].Points.Add(Convert.ToInt64(zdt_LZbrake.Replace(" ", "")));
                                    chart_zdtshishi.Series["右制动"].Points.Add(Convert.ToInt64(zdt_RZbrake.Replace(" ", "")));
                                    // Only the left series count is checked; once it reaches 95 or
                                    // more, one point is removed from each series.
                                    if (chart_zdtshishi.Series["左制动"].Points.Count >= 95)
                                    {
                                        // Because the check uses 95 or more, a series that reaches
                                        // 95 is cut back to 94, so after each trim it holds 94
                                        // points.
                                        chart_zdtshishi.Series["左制动"].Points.RemoveAt(0);
                                        chart_zdtshishi.Series["右制动"].Points.RemoveAt(0);
                                    }
                                    // DetectionFlag is cleared before the maxima are computed, so
                                    // they are shown once per detection. If either course
                                    // collection is empty, Max throws, and with the flag already
                                    // false the maxima are not tried again.
                                    if (zdt_workState == 78 && DetectionFlag == true)
                                    {
                                        DetectionFlag = false;
                                        int MaxNum = 0;
                                        MaxNum = zdt_L_BrakeCourseData.Max();
                                        textBox_zdt_L_MaxBrake.Text = Convert.ToString(MaxNum);
                                        MaxNum = zdt_R_BrakeCourseData.Max();
                                        textBox_zdt_R_MaxBrake.Text = Convert.ToString(MaxNum);                                        
                                    }
                                    break;

                                case "速度检验台":
                                    // Speed_value is shown as received. The hex box on the
                                    // following lines also combines process, hexList, the GB2312
                                    // text and frequency2 into one line.
                                    textBox_sdt_SpeedNow.Text = Speed_value;

                                    //速度台hz模式
                                    textBox_Hex.Text = process + "实时返回数据（Hex）：" + hexList 
                                        + "//ASCII字符：" + EverOne_DataAsciiType_GB2312 
                                        + "//频率：" + frequency2 + "Hz";

                                    // The speed string is turned into a frequency using the
                                    // diameter and encoder-pulse text boxes. For example, 2500 Hz
                                    // shows as "2.50000" kHz, while exactly 1000 stays "1000.00"
                                    // Hz, because the test is strictly greater than 1000.
                                    float hz = TypeConvter.StrSpeedToHz(Speed_value, textBox_Compute_diameter.Text.Trim(), textBox_compute_bmqPulse.Text.Trim());
                                    if (hz > 1000)
                                    {
                                        textBox10.Text = (hz/1000).ToString("0.00000");
                                        label205.Text = "kHz";
                                    }
                                    else
                                    {
                                        textBox10.Text = (hz).ToString("0.00");
                                        label205.Text = "Hz";
                                    }                                    
                                    break;

                                case "轮重检验台":
                                    // A null weight is passed to the text box unchanged instead of
                                    // being stripped, so a missing value does not throw here as it
                                    // would in the brake-table case.
                                    textBox_Lzt_Lweight.Text = Lzt_Lweight != null ? Lzt_Lweight.Replace(" ", "") : Lzt_Lweight;
                                    textBox_Lzt_Rweight.Text = Lzt_Rweight != null ? Lzt_Rweight.Replace(" ", "") : Lzt_Rweight;
                                    // addStr receives the raw, unstripped left and right weights,
                                    // not the stripped text shown in the two boxes above.
                                    textBox2.Text = ShowInfo.TypeConvert.addStr(Lzt_Lweight, Lzt_Rweight);
                                    break;
                                case "悬架检验台":
                                    textBox_XJ_LLZ.Text = XJ_LLz.ToString();
                                    textBox_XJ_RLZ.Text = XJ_RLz.ToString();

                                    // Only states 0, 1 and 2 set a colour. Any other value leaves
                                    // panel9 at its previous colour.
                                    switch (XJ_InstrumentSate)
                                    {
                                        case 0: panel9.BackColor = Color.Lime; break;
                                        case 1: panel9.BackColor = Color.Red; break;
                                        case 2: panel9.BackColor = Color.Yellow; break;
                                    }

                                    // Each photoelectric flag equal to 0x59 shows red, and every
                                    // other value shows lime.
                                    panel_XJ_GD1Status.BackColor = Instrument_GD1 == 0x59 ? Color.Red : Color.Lime;
                                    panel_XJ_GD2Status.BackColor = Instrument_GD2 == 0x59 ? Color.Red : Color.Lime;
                                    panel_XJ_GD3Status.BackColor = Instrument_GD3 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_XJ_YK.Text = XJ_yk_value.ToString();
                                    break;

                                case "平板检验台":
                                    // The flat-plate values come straight from MCU_51's static
                                    // members. Each value is converted with ToString, so no space
                                    // stripping or parsing can throw here.
                                    textBox_PB_LFbrake.Text =MCU_51.pb_LFbrake.ToString();
                                    textBox_PB_RFbrake.Text = MCU_51.pb_RFbrake.ToString();
                                    textBox_PB_LBbrake.Text = MCU_51.pb_LBbrake.ToString();
                                    textBox_PB_RBbrake.Text =MCU_51.pb_RBbrake.ToString();

                                    textBox_PB_LFweight.Text =MCU_51.pb_LFweight.ToString();
                                    textBox_PB_RFweight.Text = MCU_51.pb_RFweight.ToString();
                                    textBox_PB_LBweight.Text = MCU_51.pb_LBweight.ToString();
                                    textBox_PB_RBweight.Text =MCU_51.pb_RBweight.ToString();

                                    textBox_MT_front_lz.Text = MCU_51.pb_mt_FrontLz.ToString();
                                    textBox_MT_front_brake.Text = MCU_51.pb_mt_FrontBrake.ToString();
                                    textBox_MT_back_lz.Text = MCU_51.pb_mt_BackLz.ToString();
                                    textBox_MT_back_brake.Text = MCU_51.pb_mt_BackBrake.ToString();                                    

                                    // The second set of eight boxes is filled only when
                                    // PB_protocal_Type is exactly "通用采集卡".
                                    if (PB_protocal_Type == "通用采集卡")
                                    {
                                        textBox1_pb_左前制动.Text = MCU_51.pb_LFbrake.ToString();
                                        textBox1_pb_右前制动.Text = MCU_51.pb_RFbrake.ToString();
                                        textBox1_pb_左后制动.Text = MCU_51.pb_LBbrake.ToString();
                                        textBox1_pb_右后制动.Text = MCU_51.pb_RBbrake.ToString();
                                        textBox1_pb_左前轮重.Text = MCU_51.pb_LFweight.ToString();
                                        textBox1_pb_右前轮重.Text = MCU_51.pb_RFweight.ToString();
                                        textBox1_pb_左后轮重.Text = MCU_51.pb_LBweight.ToString();
                                        textBox1_pb_右后轮重.Text = MCU_51.pb_RBweight.ToString();
                                    }

                                    // One point is added to each of the eight series on every
                                    // refresh, so all eight stay the same length as long as they
                                    // are trimmed together.
                                    chart_pbshishi.Series["左前制动"].Points.Add(MCU_51.pb_LFbrake);
                                    chart_pbshishi.Series["左后制动"].Points.Add(MCU_51.pb_LBbrake);                                    
                                    chart_pbshishi.Series["左前轮重"].Points.Add(MCU_51.pb_LFweight);
                                    chart_pbshishi.Series["左后轮重"].Points.Add(MCU_51.pb_LBweight);
                                    chart_pbshishi.Series["右前制动"].Points.Add(MCU_51.pb_RFbrake);
                                    chart_pbshishi.Series["右后制动"].Points.Add(MCU_51.pb_RBbrake);                                    
                                    chart_pbshishi.Series["右前轮重"].Points.Add(MCU_51.pb_RFweight);
                                    chart_pbshishi.Series["右后轮重"].Points.Add(MCU_51.pb_RBweight);

                                    // This uses the same 0x59 rule as the other photoelectric
                                    // panels, but shows LimeGreen instead of Lime.
                                    panel_PB_gd.BackColor = MCU_51.pb_dwgd == 0x59 ? Color.Red : Color.LimeGreen;

                                    // With a strict greater-than, a series that reaches 96 points
                                    // is cut back to 95, one more than the brake-table chart
                                    // keeps.
                                    if (chart_pbshishi.Series["左前制动"].Points.Count > 95)
                                    {
                                        chart_pbshishi.Series["左前制动"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["左后制动"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["左前轮重"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["左后轮重"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["右前制动"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["右后制动"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["右前轮重"].Points.RemoveAt(0);
                                        chart_pbshishi.Series["右后轮重"].Points.RemoveAt(0);
                                    }
                                    break;


                                case "整备质量检验台":                                    
                                    // All three curb-mass weights are stripped of spaces. A null
                                    // field throws here, and the catch handles it.
                                    textBox_zbzl_LBweight.Text = zbzl_Lweight.Replace(" ","");
                                    textBox_zbzl_RBweight.Text = zbzl_Rweight.Replace(" ", "");
                                    textBox_zbzl_FBweight.Text = zbzl_Fweight.Replace(" ", "");                                    
                                    break;

                                case "摩托车检验台":
                                    // The text boxes get the raw strings, spaces included, while
                                    // the chart below parses the stripped copies.
                                    textBox_mtc_leftbrake.Text = mtc_leftbrake;
                                    textBox_mtc_rightbrake.Text = mtc_rightbrake;
                                    textBox_mtc_leftlz.Text = mtc_leftLZ;
                                    textBox_mtc_rightLz.Text = mtc_rightLZ;

                                    // Six photoelectric flags, each red at 0x59 and lime
                                    // otherwise.
                                    textBox_mtc_gd1.BackColor = Instrument_GD1 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd2.BackColor = Instrument_GD2 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd3.BackColor = Instrument_GD3 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd4.BackColor = Instrument_GD4 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd5.BackColor = Instrument_GD5 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd6.BackColor = Instrument_GD6 == 0x59 ? Color.Red : Color.Lime;

                                    // Convert.ToInt16 accepts only values from -32768 to 32767. A
                                    // larger reading throws OverflowException, and non-numeric
                                    // text throws FormatException; either one skips the chart
                                    // update for that tick.
                                    chart_mtc_RealTIme.Series["左制动"].Points.Add(Convert.ToInt16(mtc_leftbrake.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["右制动"].Points.Add(Convert.ToInt16(mtc_rightbrake.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["左轮重"].Points.Add(Convert.ToInt16(mtc_leftLZ.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["右轮重"].Points.Add(Convert.ToInt16(mtc_rightLZ.Replace(" ", "")));

                                    // As on the flat-plate chart, the strict test keeps each
                                    // motorcycle series at 95 points after trimming.
                                    if (chart_mtc_RealTIme.Series["左制动"].Points.Count > 95)
                                    {
                                        chart_mtc_RealTIme.Series["左制动"].Points.RemoveAt(0);
                                        chart_mtc_RealTIme.Series["右制动"].Points.RemoveAt(0);
                                        chart_mtc_RealTIme.Series["左轮重"].Points.RemoveAt(0);
                                        chart_mtc_RealTIme.Series["右轮重"].Points.RemoveAt(0);
                                    }

                                    break;
                                default:
                                    break;
                            }                           
                        }
                    }
                }
            }
            catch (Exception E1)
            {
                // Errors are shown in lime, the same colour as success messages, so only the
                // DeviceType prefix and the text set them apart.
                AnalysisCmdInfoShow(DeviceType + "：" + E1.Message, richTextBox_ConfigShowMsg, Color.Lime);
            }
        }

        private void comboBox_AD_zdt_use_signalnum_read_Click(object sender, EventArgs e)
        {
            // Reading the channel-count setting is left entirely to GetForceUseNum.
            GetForceUseNum();
        }

        private void comboBox_AD_zdt_use_signalnum_set_Click(object sender, EventArgs e)
        {
            // SetForceUseNum runs first, and the ParameterSolidify command is sent only after it
            // returns.
            SetForceUseNum();
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);  
        }

        private void button_AD_Read_K_Click(object sender, EventArgs e)
        {
            // Sends the sixteen coefficient reads in channel order, 1 to 16, within this one
            // handler. The UI thread stays busy until all sixteen Sendmcu calls have returned.
            Sendmcu(ContrlCmd.ReadInnerParaK_Force1, richTextBox_ConfigShowMsg, "读取通道1系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force2, richTextBox_ConfigShowMsg, "读取通道2系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force3, richTextBox_ConfigShowMsg, "读取通道3系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force4, richTextBox_ConfigShowMsg, "读取通道4系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force5, richTextBox_ConfigShowMsg, "读取通道5系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force6, richTextBox_ConfigShowMsg, "读取通道6系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force7, richTextBox_ConfigShowMsg, "读取通道7系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force8, richTextBox_ConfigShowMsg, "读取通道8系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force9, richTextBox_ConfigShowMsg, "读取通道9系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force10, richTextBox_ConfigShowMsg, "读取通道10系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force11, richTextBox_ConfigShowMsg, "读取通道11系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force12, richTextBox_ConfigShowMsg, "读取通道12系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force13, richTextBox_ConfigShowMsg, "读取通道13系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force14, richTextBox_ConfigShowMsg, "读取通道14系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force15, richTextBox_ConfigShowMsg, "读取通道15系数", true);
            Sendmcu(ContrlCmd.ReadInnerParaK_Force16, richTextBox_ConfigShowMsg, "读取通道16系数", true);  
        }
    }
}
