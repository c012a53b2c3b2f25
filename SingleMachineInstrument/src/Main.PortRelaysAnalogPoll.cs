/*
 * Serial-port side of the main form: it opens and closes the instrument port, sends fixed
 * controller commands from buttons, and polls the connected tester on a timer. Back_Analysis runs
 * as an endless loop that drains the Com_Recive queue through thd_Analysis whenever MeterCom is
 * open. OpenCom toggles MeterCom, saves the chosen port to InstrumentConfig.ini and enables or
 * disables the command groups to match. Relay, lift, AD, coefficient, zero and calibration
 * handlers each pass command arrays from ContrlCmd to Sendmcu. timer1_Tick either polls a fixed
 * set of readings every tenth tick or sends the checked question-answer queries on every tick and,
 * every second tick, copies the form's stored readings into text boxes, status panels and charts
 * chosen by DeviceType.
 */
using AoutMatic;
using Detection;
using IniIO;
using ShowInfo;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Pen = System.Drawing.Pen;

namespace SingleMachineInstrument
{
    /// <summary>
    /// 主程序
    /// </summary>
    public partial class Main : Form
    {
        #region 串口参数初始化
        #region 串口接收解析函数
        /// <summary>
        /// Never returns, so it must run on its own thread; called on the UI thread it would freeze
        /// the form. Every 20 ms it checks the port and, if it is open, hands queued received data
        /// to thd_Analysis.
        /// </summary>
        public void Back_Analysis()
        {
            // Any exception, including one thrown by thd_Analysis, is swallowed by the catch below
            // and the loop simply continues after the next sleep, so one bad frame does not stop
            // parsing.
            while (true)
            {
                try
                {
                    // The sleep comes before the open check, so the loop waits 20 ms between polls
                    // even when the port is closed and nothing is queued.
                    Thread.Sleep(20);
                    if (MeterCom.IsOpen)
                    {
                        // The inner loop exits only when Com_Recive.Count reaches zero, so each
                        // thd_Analysis call is expected to consume queued entries; a burst of
                        // received data is parsed back-to-back without sleeping.
                        while (Com_Recive.Count > 0)
                        {
                            thd_Analysis();
                        }
                    }
                }
                catch (Exception) { }
            }
        }


        #endregion
        #region 串口初始化
        /// <summary>
        /// Acts as a toggle driven by MeterCom.IsOpen: a closed port is configured and opened, an
        /// open port is closed, and in both cases the port and baud combo boxes and the command
        /// group boxes are switched to match.
        /// </summary>
        public void OpenCom()
        {
            if (!MeterCom.IsOpen)
            {
                string ComNum = null;
                int BuadRate = 0;
                string DataBits = null;
                string StopBits = null;
                // The port and baud-rate texts are joined as "port,baud", and
                // ComPort.ComInfoConfig splits that string into the port name, baud rate, data
                // bits and stop bits used for opening.
                ComInfo = comboBox_ComPort.Text + "," + comboBox_BuadRate.Text;
                ComPort.ComInfoConfig(ComInfo, out ComNum, out BuadRate, out DataBits, out StopBits);
                // The existence check runs before SerialOpen; if the named port is missing or
                // busy, only a yellow warning is shown and every control keeps its state.
                if (ComPort.CheckSerialPortExist(ref MeterCom, ComNum))
                {
                    button1.Text = "关闭";
                    // SerialOpen's result only chooses the message text, both shown in lime; the
                    // button text, INI entry and control enabling around it are applied once the
                    // existence check passes, whatever SerialOpen returns.
                    AnalysisCmdInfoShow(ComPort.SerialOpen(ref MeterCom, ComNum, BuadRate, DataBits, StopBits) ? "串口打开成功!" : "串口打开失败!"
                        , richTextBox_ConfigShowMsg, Color.Lime);
                    // Saves the same "port,baud" pair that was just parsed under section
                    // SysteamConfig, key 仪表串口, so the selection is kept in the config file.
                    INI.WriteIni("SysteamConfig", "仪表串口", comboBox_ComPort.Text + "," + comboBox_BuadRate.Text, "./InstrumentConfig.ini");
                    comboBox_ComPort.Enabled = false;
                    comboBox_BuadRate.Enabled = false;
                    groupBox5.Enabled = true;
                    // Clears anything left in the receive queue so Back_Analysis does not parse
                    // stale bytes from an earlier session.
                    Com_Recive.Clear();

                    //机动车
                    groupBox28.Enabled = true;
                    // These group boxes are enabled here and disabled in the close branch, always
                    // as a set with groupBox28 and groupBox5.
                    groupBox25.Enabled = true;
                    groupBox13.Enabled = true;
                    groupBox10.Enabled = true;
                    groupBox34.Enabled = true;
                }
                else AnalysisCmdInfoShow("计算机串口已损坏或被占用，请检查并重启程序", richTextBox_ConfigShowMsg, Color.Yellow);
            }
            else
            {
                // Closing reverses every UI change of the open branch: the button goes back to 打开,
                // the port selectors become editable, and the command groups are disabled.
                MeterCom.Close();
                button1.Text = "打开";
                AnalysisCmdInfoShow("串口关闭成功!", richTextBox_ConfigShowMsg, Color.Lime);
                comboBox_ComPort.Enabled = true;
                comboBox_BuadRate.Enabled = true;
                groupBox5.Enabled = false;
                //机动车
                groupBox28.Enabled = false;
                groupBox25.Enabled = false;
                groupBox13.Enabled = false;
                groupBox10.Enabled = false;
                groupBox34.Enabled = false;
            }


        }

        #endregion

        #endregion

        #region 开关串口
        /// <summary>
        ///打开串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // OpenCom decides by itself whether to open or close, so this one button handles both
            // directions.
            OpenCom();
            // This follows the actual port state after OpenCom, so a failed open leaves it off.
            groupBox32.Enabled = MeterCom.IsOpen;//控制相关命令区开关

        }
        #endregion

        #region 设置串口和仪表用途
        /// <summary>
        /// 平板仪表系统类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button44_Click(object sender, EventArgs e)
        {
            // Both protocol types are trimmed before saving, unlike the values saved by
            // button2_Click, which are written as typed.
            INI.WriteIni("平板制动", "平板系统类型", comboBox_PB_protocal_Type.Text.Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "整备系统类型", comboBox_ZB_protocal_Type.Text.Trim(), "./InstrumentConfig.ini");
            MessageBox.Show("设置成功", "提示");
            // initial() runs only after both INI writes and after the modal message box is
            // dismissed.
            initial();
        }
        /// <summary>
        /// 总体设置，串口和仪表用途
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // The usage type and sampling voltage are written untrimmed to section SysteamConfig
            // before initial() is called.
            INI.WriteIni("SysteamConfig", "仪表用途", comboBox_InstrumentPerotry.Text, "./InstrumentConfig.ini");
            INI.WriteIni("SysteamConfig", "samplingVoltage", textBox_samplingVol.Text, "./InstrumentConfig.ini");
            MessageBox.Show("设置成功", "提示");
            initial();
        }
        #endregion

        #region 控制命令区
        /// <summary>
        /// The lift commands are sent without checking MeterCom.IsOpen here, unlike the relay
        /// buttons below.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.AirUp, richTextBox_ConfigShowMsg, "举升升", true);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.AirDown, richTextBox_ConfigShowMsg, "举升降", true);
        }

        /// <summary>
        /// Only sets the shared WorkMode field to 1 and sends nothing; any effect comes from code
        /// elsewhere that reads WorkMode.
        /// </summary>
        public void relayContrlOpen()
        {
            WorkMode = 1;


        }

        /// <summary>
        /// Relay 1 toggle. The button's own text holds the relay state: text 开继电器1 sends OpenRelay1
        /// and changes the text to 关继电器1, and the next click sends CloseRelay1 and changes it back.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            // Because num is a const, "开继电器" + num is a constant expression and can be used as a
            // case label below.
            const string num = "1";
            string temp = toolStripButton3.Text.Trim();

            // With the port closed nothing is sent and the button text is left as it is, so the
            // shown state does not change.
            if (MeterCom.IsOpen)
            {
                // The text is flipped right after Sendmcu without waiting for any reply from the
                // device, so the label reflects the last command sent, not a confirmed relay
                // state.
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay1, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton3.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay1, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton3.Text = "开继电器" + num;
                        break;
                    // Text that matches neither label, for example one edited elsewhere, makes the
                    // click send nothing.
                    default:
                        break;
                }

            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same text-driven toggle as relay 1, for relay 2 with OpenRelay2 and CloseRelay2.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {

            const string num = "2";
            string temp = toolStripButton4.Text.Trim();

            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay2, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton4.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay2, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton4.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same toggle for relay 3; toolStripButton5 drives OpenRelay3 and CloseRelay3, since the
        /// button number is two above the relay number.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            const string num = "3";
            string temp = toolStripButton5.Text.Trim();

            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay3, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton5.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay3, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton5.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);

        }

        /// <summary>
        /// Same toggle for relay 4 using OpenRelay4 and CloseRelay4.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            const string num = "4";
            string temp = toolStripButton6.Text.Trim();
            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay4, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton6.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay4, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton6.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same toggle for relay 5 using OpenRelay5 and CloseRelay5.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            const string num = "5";
            string temp = toolStripButton7.Text.Trim();
            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay5, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton7.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay5, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton7.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same toggle for relay 6 using OpenRelay6 and CloseRelay6.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            const string num = "6";
            string temp = toolStripButton8.Text.Trim();
            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay6, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton8.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay6, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton8.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same toggle for relay 7 using OpenRelay7 and CloseRelay7.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            const string num = "7";
            string temp = toolStripButton9.Text.Trim();
            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay7, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton9.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay7, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton9.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }

        /// <summary>
        /// Same toggle for relay 8 using OpenRelay8 and CloseRelay8; eight buttons,
        /// toolStripButton3 through toolStripButton10, cover relays 1 to 8.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            const string num = "8";
            string temp = toolStripButton10.Text.Trim();
            if (MeterCom.IsOpen)
            {
                switch (temp)
                {
                    case "开继电器" + num:
                        Sendmcu(ContrlCmd.OpenRelay8, richTextBox_ConfigShowMsg, "开继电器" + num, true);
                        toolStripButton10.Text = "关继电器" + num;
                        break;
                    case "关继电器" + num:
                        Sendmcu(ContrlCmd.CloseRelay8, richTextBox_ConfigShowMsg, "关继电器" + num, true);
                        toolStripButton10.Text = "开继电器" + num;
                        break;
                    default:
                        break;
                }
            }
            else AnalysisCmdInfoShow("计算机串口未打开!", richTextBox_ConfigShowMsg, Color.Yellow);
        }


        #endregion

        #region 控制命令区AD、扭力、速度、开关
        /// <summary>
        /// 通用查询AD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_AD_Read_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadAdValue, richTextBox_ConfigShowMsg, "读取Ad实时值", true);
        }
        /// <summary>
        /// One-shot read of force group 1, the same command the timer sends when ADGetItem is 扭力1组.
        /// </summary>
        private void button_AD_Read_force1_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadForce1, richTextBox_ConfigShowMsg, "读取扭力1组数据", true);
        }
        /// <summary>
        /// One-shot pulse read, the same ReadSpeed command the timer sends when SpeedAout is set.
        /// </summary>
        private void button_Speed_Get_shishi_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);
        }
        #endregion
        #region 控制命令区实时查询
        /// <summary>
        /// 实时定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Any exception in either polling branch, such as a failed number conversion while
            // charting, is caught below, and the rest of that tick's work is skipped.
            try
            {
                if (MeterCom.IsOpen)
                {
                    #region 固定实时返回5组数据
                    // The two branches are exclusive: with ParameterConfigFlag set, only the fixed
                    // AD, speed and switch reads are polled, and the question-answer queries and
                    // display refresh in the else branch do not run.
                    if (ParameterConfigFlag)//只选择返回一组数据
                    {
                        // timerCount is shared with the else branch, so after a switch between
                        // branches the count carries over; if it holds 1 when this branch takes
                        // over, the first reads go out nine ticks later.
                        timerCount++;
                        // Reads are sent on every tenth tick: the count climbs 1 to 10, and at 10
                        // it resets to 0 and the commands go out.
                        if (timerCount >= 10)
                        {
                            timerCount = 0;

                            #region 返回AD扭力值
                            // ADAout, SpeedAout and SwitchAout are checked independently, so up to
                            // three commands can be sent in the same tick.
                            if (ADAout)
                            {
                                // Only the three item names below send anything; any other
                                // ADGetItem value sends no AD command.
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
                            #endregion
                            #region 返回速度值
                            if (SpeedAout)//转速
                            {

                                Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);

                            }
                            #endregion
                            #region 返回开关值
                            if (SwitchAout)//开关量
                            {
                                Sendmcu(ContrlCmd.ReadSwitchData, richTextBox_ConfigShowMsg, "读取开关量信息", true);
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region 按键问答自选实时查询设备状态
                    else
                    {
                        // Each checked box sends its query on every tick, not every tenth, and
                        // several boxes can be checked at once, so several queries may go out in
                        // one tick.
                        if (checkBox_zdt_getgdinfo.Checked)
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_GetGDInfo_Protocol0, richTextBox_ConfigShowMsg, "问答模式：获取制动台光电状态", true);

                        if (checkBox_zdtInstrument_shishibrake.Checked)
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiBrakeData_Protocol0, richTextBox_ConfigShowMsg, "问答模式：取制动台实时数据", true);

                        if (checkBox_zdtInstrument_shishiTyreWeight.Checked)
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiTyreWeightData_Protocol0, richTextBox_ConfigShowMsg, "取仪表轮重实时数据", true);

                        if (checkBox_zdtInstrument_shishiRollerWeight.Checked)
                            SendInstrument(EveroneInstrumentCMD.zdtInstrument_shishiRollerWeightData_Protocol0, richTextBox_ConfigShowMsg, "取仪表轴重实时数据", true);

                        if (checkBox_整备质量获取所有通道光电.Checked)
                            SendInstrument(EveroneInstrumentCMD.zbzlInstrument_AllGdState, richTextBox_ConfigShowMsg, "获取整备质量台所有光电状态", true);

                        if (checkBox_lzt_aoutGetgdstate.Checked)
                            SendInstrument(EveroneInstrumentCMD.lztInstrument_GetGDState, richTextBox_ConfigShowMsg, "获取光电状态", true);

                        if (checkBox_sdt_aoutGetGdSate.Checked)
                        {
                            // The speed tester box sends two queries per tick, the light status
                            // followed by the real-time speed.
                            SendInstrument(EveroneInstrumentCMD.sdtInstrument_ReadGDState, richTextBox_ConfigShowMsg, "获取速度台光电状态", true);
                            SendInstrument(EveroneInstrumentCMD.sdtInstrument_Readshishi, richTextBox_ConfigShowMsg, "读取速度台车速实时数据", true);
                        }

                        if (checkBox_cht_aoutGetGdSate.Checked)
                            SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadGDStateProtocol, richTextBox_ConfigShowMsg, "获取侧滑台光电状态", true);

                        if (checkBox_cht_qw.Checked)
                            SendInstrument(EveroneInstrumentCMD.CHInstrument_shishidataProtocol_1, richTextBox_ConfigShowMsg, "问答模式：获取侧滑台实时数据", true);

                        // Setting ParameterConfigFlag here moves later ticks into the fixed-read
                        // branch, so from the next tick on, these queries and the display refresh
                        // stop until something clears the flag again.
                        if (checkBox_Readshishi_HYL.Checked)
                        {
                            ParameterConfigFlag = true;
                            zdt_readshishi_hyl = true;
                            Sendmcu(ContrlCmd.ReadSpeed, richTextBox_ConfigShowMsg, "读取脉冲信号", true);
                        }

                        if (checkBox_xj_GetshishiForceData.Checked)
                        {
                            // The box works as a one-shot toggle: its text says which command to
                            // send, the text is flipped to the opposite command, and the box is
                            // unchecked so the command is sent once per user check.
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
                            // Without this uncheck, the start and stop commands would alternate on
                            // every tick while the box stayed checked.
                            checkBox_xj_GetshishiForceData.Checked = false;
                        }

                        if (checkBox_xj_GetSingleGDData.Checked)
                            SendInstrument(EveroneInstrumentCMD.XJ_ReadGDState, richTextBox_ConfigShowMsg, "单次获取光电实时数据", true);

                        if (checkBox_xj_GetSingleForceData.Checked)
                            SendInstrument(EveroneInstrumentCMD.XJ_SingleData, richTextBox_ConfigShowMsg, "单次获取力信号实时数据", true);

                        if (checkBox_mtc_lz.Checked)
                            SendInstrument(EveroneInstrumentCMD.mtc_LZ_RealTime, richTextBox_ConfigShowMsg, "摩托车：单次获取轮重数据", true);

                        if (checkBox_mtc_gd.Checked)
                            SendInstrument(EveroneInstrumentCMD.mtc_ReadGD, richTextBox_ConfigShowMsg, "摩托车：单次获取光电数据", true);

                        // The display is refreshed every second tick: the count goes 1, 2, resets
                        // to 0 at 2, and the DeviceType switch runs on that tick.
                        timerCount++;
                        if (timerCount >= 2)
                        {
                            timerCount = 0;
                            // DeviceType picks which stored readings are drawn; a name not listed
                            // below refreshes nothing.
                            switch (DeviceType)
                            {
                                case "制动检验台":
                                    // The brake values are strings with spaces removed before
                                    // display; a null value would throw here and be reported by
                                    // the catch at the end.
                                    textBox_zdt_leftzd.Text = zdt_LZbrake.Replace(" ", "");
                                    textBox_zdt_rightzd.Text = zdt_RZbrake.Replace(" ", "");
                                    textBox_zdt_leftlz.Text = zdt_LWeight.Replace(" ", "");
                                    textBox_zdt_rightlz.Text = zdt_RWeight.Replace(" ", "");
                                    textBox_zdt_RollerWeight.Text = zdt_RollerWeight.Replace(" ", "");

                                    // The extra lzfh weights are shown only when ProtocolVersion
                                    // is exactly the string "3".
                                    if (ProtocolVersion == "3")
                                    {
                                        textBox_zdt_lzfh_leftlz.Text = zdt_Lzfh_LeftWeight.Replace(" ", "");
                                        textBox_zdt_lzfh_rightlz.Text = zdt_Lzfh_RightWeight.Replace(" ", "");
                                        textBox_zdt_lzfh_RollerWeight.Text = zdt_Lzfh_RollerWeight.Replace(" ", "");
                                    }
                                    // Convert.ToInt64 on a non-numeric string throws a
                                    // FormatException, which skips the rest of this refresh and is
                                    // logged by the catch.
                                    chart_zdtshishi.Series["左制动"].Points.Add(Convert.ToInt64(zdt_LZbrake.Replace(" ", "")));
                                    chart_zdtshishi.Series["右制动"].Points.Add(Convert.ToInt64(zdt_RZbrake.Replace(" ", "")));
                                    // Only the left series count is checked; once it reaches 95 or
                                    // more, one point is removed from each series.
                                    if (chart_zdtshishi.Series["左制动"].Points.Count >= 95)
                                    {
                                        // Each refresh adds one point to reach 95 and removes one
                                        // here, so the brake chart stays at 94 points between
                                        // refreshes.
                                        chart_zdtshishi.Series["左制动"].Points.RemoveAt(0);
                                        chart_zdtshishi.Series["右制动"].Points.RemoveAt(0);
                                    }
                                    // DetectionFlag is cleared before the maxima are computed, so
                                    // they are shown once per set of the flag while the work state
                                    // byte equals 0x4E.
                                    if (zdt_workState == 0x4E && DetectionFlag)
                                    {
                                        DetectionFlag = false;

                                        int maxL = 0;
                                        // If a course collection is empty, LINQ's Max throws;
                                        // because the flag is already cleared, the maxima are not
                                        // retried on later ticks.
                                        maxL = zdt_L_BrakeCourseData.Max();
                                        textBox_zdt_L_MaxBrake.Text = maxL.ToString();
                                        maxL = zdt_R_BrakeCourseData.Max();
                                        textBox_zdt_R_MaxBrake.Text = maxL.ToString();
                                    }
                                    break;
                                case "速度检验台":
                                    // Speed_value is shown as received, without removing spaces,
                                    // unlike the brake strings above.
                                    textBox_sdt_SpeedNow.Text = Speed_value;
                                    textBox_Hex.Text = process + "实时返回数据（Hex）：" + hexList + "//ASCII字符：" +
                                        EverOne_DataAsciiType_GB2312 + "//频率：" + frequency2 + "Hz";
                                    // The frequency is computed from the speed string and the two
                                    // computation text boxes, trimmed; a conversion failure inside
                                    // it ends this refresh through the catch.
                                    float freq = TypeConvter.StrSpeedToHz(Speed_value, textBox_Compute_diameter.Text.Trim(), textBox_compute_bmqPulse.Text.Trim());
                                    // Strictly above 1000 the value is shown in kHz with five
                                    // decimals, e.g. 2500 becomes 2.50000 kHz; exactly 1000 stays
                                    // 1000.00 Hz.
                                    if (freq > 1000)
                                    {
                                        textBox10.Text = (freq / 1000).ToString("0.00000");
                                        label205.Text = "kHz";
                                    }
                                    else
                                    {
                                        textBox10.Text = freq.ToString("0.00");
                                        label205.Text = "Hz";
                                    }

                                    break;
                                case "轮重检验台":
                                    // A null weight is passed through as it is instead of calling
                                    // Replace, which would throw on null.
                                    textBox_Lzt_Lweight.Text = Lzt_Lweight != null ? Lzt_Lweight.Replace(" ", "") : Lzt_Lweight;
                                    textBox_Lzt_Rweight.Text = Lzt_Rweight != null ? Lzt_Rweight.Replace(" ", "") : Lzt_Rweight;
                                    // addStr receives the raw weight strings, spaces included, not
                                    // the stripped values shown in the two boxes above.
                                    textBox2.Text = TypeConvert.addStr(Lzt_Lweight, Lzt_Rweight);
                                    break;
                                case "悬架检验台":
                                    textBox_XJ_LLZ.Text = XJ_LLz.ToString();
                                    textBox_XJ_RLZ.Text = XJ_RLz.ToString();
                                    // States 0, 1 and 2 map to lime, red and yellow; any other
                                    // value leaves panel9's previous color in place.
                                    switch (XJ_InstrumentSate)
                                    {
                                        case 0:
                                            panel9.BackColor = Color.Lime;
                                            break;
                                        case 1:
                                            panel9.BackColor = Color.Red;
                                            break;
                                        case 2:
                                            panel9.BackColor = Color.Yellow;
                                            break;
                                    }
                                    // A light byte equal to 0x59 shows red, and every other value,
                                    // including 0, shows lime.
                                    panel_XJ_GD1Status.BackColor = Instrument_GD1 == 0x59 ? Color.Red : Color.Lime;
                                    panel_XJ_GD2Status.BackColor = Instrument_GD2 == 0x59 ? Color.Red : Color.Lime;
                                    panel_XJ_GD3Status.BackColor = Instrument_GD3 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_XJ_YK.Text = XJ_yk_value.ToString();
                                    break;
                                case "平板检验台":
                                    textBox_PB_LFbrake.Text = pb_LFbrake.ToString();
                                    textBox_PB_RFbrake.Text = pb_RFbrake.ToString();
                                    textBox_PB_LBbrake.Text = pb_LBbrake.ToString();
                                    textBox_PB_RBbrake.Text = pb_RBbrake.ToString();

                                    textBox_PB_LFweight.Text = pb_LFweight.ToString();
                                    textBox_PB_RFweight.Text = pb_RFweight.ToString();
                                    textBox_PB_LBweight.Text = pb_LBweight.ToString();
                                    textBox_PB_RBweight.Text = pb_RBweight.ToString();


                                    // With the 通用采集卡 protocol the same eight platform values are
                                    // also mirrored into a second set of text boxes.
                                    if (PB_protocal_Type == "通用采集卡")
                                    {
                                        textBox1_pb_左前制动.Text = pb_LFbrake.ToString();
                                        textBox1_pb_右前制动.Text = pb_RFbrake.ToString();
                                        textBox1_pb_左后制动.Text = pb_LBbrake.ToString();
                                        textBox1_pb_右后制动.Text = pb_RBbrake.ToString();

                                        textBox1_pb_左前轮重.Text = pb_LFweight.ToString();
                                        textBox1_pb_右前轮重.Text = pb_RFweight.ToString();
                                        textBox1_pb_左后轮重.Text = pb_LBweight.ToString();
                                        textBox1_pb_右后轮重.Text = pb_RBweight.ToString();
                                    }

                                    // All eight platform series get one point per refresh, so
                                    // their point counts stay equal and only the left-front series
                                    // needs to be checked before trimming.
                                    chart_pbshishi.Series["左前制动"].Points.Add(pb_LFbrake);
                                    chart_pbshishi.Series["左后制动"].Points.Add(pb_LBbrake);
                                    chart_pbshishi.Series["左前轮重"].Points.Add(pb_LFweight);
                                    chart_pbshishi.Series["左后轮重"].Points.Add(pb_LBweight);
                                    chart_pbshishi.Series["右前制动"].Points.Add(pb_RFbrake);
                                    chart_pbshishi.Series["右后制动"].Points.Add(pb_RBbrake);
                                    chart_pbshishi.Series["右前轮重"].Points.Add(pb_RFweight);
                                    chart_pbshishi.Series["右后轮重"].Points.Add(pb_RBweight);
                                    // The decimal 89 compared here is the same value as the 0x59
                                    // used for the other light panels.
                                    panel_PB_gd.BackColor = pb_dwgd == 89 ? Color.Red : Color.LimeGreen;
                                    // Here the test is strictly greater than 95, so the chart
                                    // settles at 95 points after trimming, one more than the brake
                                    // tester chart.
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
                                    // The curb-weight values are stripped of spaces but not
                                    // null-checked, so a null value ends the refresh through the
                                    // catch.
                                    textBox_zbzl_LBweight.Text = zbzl_Lweight.Replace(" ", "");
                                    textBox_zbzl_RBweight.Text = zbzl_Rweight.Replace(" ", "");
                                    textBox_zbzl_FBweight.Text = zbzl_Fweight.Replace(" ", "");
                                    break;
                                case "摩托车检验台":
                                    // Motorcycle values go into the text boxes unstripped; only
                                    // the chart parsing below removes spaces.
                                    textBox_mtc_leftbrake.Text = mtc_leftbrake;
                                    textBox_mtc_rightbrake.Text = mtc_rightbrake;
                                    textBox_mtc_leftlz.Text = mtc_leftLZ;
                                    textBox_mtc_rightLz.Text = mtc_rightLZ;

                                    textBox_mtc_gd1.BackColor = Instrument_GD1 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd2.BackColor = Instrument_GD2 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd3.BackColor = Instrument_GD3 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd4.BackColor = Instrument_GD4 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd5.BackColor = Instrument_GD5 == 0x59 ? Color.Red : Color.Lime;
                                    textBox_mtc_gd6.BackColor = Instrument_GD6 == 0x59 ? Color.Red : Color.Lime;

                                    // Int16.Parse throws on non-numeric text or values outside
                                    // -32768 to 32767, and the catch then logs the error and skips
                                    // the chart trimming.
                                    chart_mtc_RealTIme.Series["左制动"].Points.Add(Int16.Parse(mtc_leftbrake.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["右制动"].Points.Add(Int16.Parse(mtc_rightbrake.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["左轮重"].Points.Add(Int16.Parse(mtc_leftLZ.Replace(" ", "")));
                                    chart_mtc_RealTIme.Series["右轮重"].Points.Add(Int16.Parse(mtc_rightLZ.Replace(" ", "")));
                                    // Trimmed with the same strictly-greater test as the platform
                                    // chart, leaving 95 points per series.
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
                    #endregion
                }


            }
            catch (Exception e1)
            {
                // The error is shown in lime like normal messages, prefixed with DeviceType; since
                // timerCount was already reset, the next refresh attempt comes two ticks later.
                AnalysisCmdInfoShow(DeviceType + "：" + e1.Message, richTextBox_ConfigShowMsg, Color.Lime);
            }
        }

        #endregion

        #region 控制命令区AD_AD通道切换
        private void comboBox_AD_zdt_use_signalnum_read_Click(object sender, EventArgs e)
        {
            // Reads the channel setting through GetForceUseNum; nothing else is sent from this
            // handler.
            GetForceUseNum();
        }
        private void comboBox_AD_zdt_use_signalnum_set_Click(object sender, EventArgs e)
        {
            SetForceUseNum();
            // ParameterSolidify is sent right after the channel setting, the same pairing used
            // after force calibration below.
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }
        #endregion

        #region 控制命令区AD_内部参数K值
        /// <summary>
        /// 读取10组AD系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_AD_Read_K_Click(object sender, EventArgs e)
        {
            // The ten channel coefficient reads are sent back to back in channel order 1 to 10,
            // with no wait between commands.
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
        }
        #endregion

        #region 内部参数零点
        private void button_AD_Read_zero_Click(object sender, EventArgs e)
        {
            // Like the coefficient reads, the ten zero-point reads go out in channel order 1 to 10
            // in one burst.
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force1, richTextBox_ConfigShowMsg, "读取通道1零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force2, richTextBox_ConfigShowMsg, "读取通道2零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force3, richTextBox_ConfigShowMsg, "读取通道3零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force4, richTextBox_ConfigShowMsg, "读取通道4零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force5, richTextBox_ConfigShowMsg, "读取通道5零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force6, richTextBox_ConfigShowMsg, "读取通道6零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force7, richTextBox_ConfigShowMsg, "读取通道7零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force8, richTextBox_ConfigShowMsg, "读取通道8零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force9, richTextBox_ConfigShowMsg, "读取通道9零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force10, richTextBox_ConfigShowMsg, "读取通道10零点", true);
        }
        #endregion

        #region 控制命令区AD_力标定
        private void button_AD_demarcate_Click(object sender, EventArgs e)
        {
            // Convert.ToUInt16 throws on non-numeric text or values outside 0 to 65535, and
            // Convert.ToByte on channel numbers outside 0 to 255; neither is caught in this
            // handler.
            ushort w = Convert.ToUInt16(textBox_AD_demarcateValue.Text.Trim());
            byte num = Convert.ToByte(comboBox_signalNum.Text.Trim());
            // The shared DemarcateForce array is modified in place, so it keeps the last channel
            // and value written here for any later send.
            ContrlCmd.DemarcateForce[3] = num;
            // The 16-bit calibration value is stored high byte first: 1000 is 0x03E8, giving 0x03
            // at index 4 and 0xE8 at index 5.
            ContrlCmd.DemarcateForce[4] = (byte)(w >> 8);
            ContrlCmd.DemarcateForce[5] = (byte)w;
            // Calibration is sent first and ParameterSolidify second, in that order.
            Sendmcu(ContrlCmd.DemarcateForce, richTextBox_ConfigShowMsg, "标定扭力", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_AD_Clear_zero_Click(object sender, EventArgs e)
        {
            // Sends a single command for all channels; there is no per-channel zero clear in this
            // handler.
            Sendmcu(ContrlCmd.AllForceClear, richTextBox_ConfigShowMsg, "清零所有通道", true);
        }
        #endregion

    }
}
