/*
 * Event handlers on the main form that fill command byte arrays and pass them to Sendmcu or
 * SendInstrument, with status text shown in richTextBox_ConfigShowMsg. They cover channel
 * coefficients, LED boot text and visibility, the operating panel type, and brake-test start, stop
 * and motor control. Several brake-test commands are chosen by ProtocolVersion. Brake course data
 * is kept in zdt_L_BrakeCourseData and zdt_R_BrakeCourseData, which handlers plot, save to an INI
 * file and load back. The command arrays in ContrlCmd and EveroneInstrumentCMD are overwritten in
 * place before sending, so each one keeps the last value written until the next write. Most
 * settings writes are followed by a ParameterSolidify command, and choices kept on the PC go to
 * InstrumentConfig.ini through IniIO.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Timers;
using Detection;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {

        #region //程序配置功能


        /// <summary>
        /// Runs only after the Yes confirmation. For each of the ten channels, FloatToBytes is
        /// given the channel's command array and its textbox, and then that same array is sent. The
        /// fill must come before the send.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("注意更改后系数将不可恢复!!!", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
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

                // Sent once, after all ten coefficient frames, so the commit command follows the
                // whole set.
                Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);

            }
        }

        private void tabControl2_KeyDown(object sender, KeyEventArgs e)
        {

            // F8 flips button9 between shown and hidden, and button9 is the coefficient-write
            // handler above. The key is only seen while tabControl2 receives key events.
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                button9.Visible = !button9.Visible;
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.AllYKClear, richTextBox_ConfigShowMsg, "清除按键值", true);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadSwitchData, richTextBox_ConfigShowMsg, "读取开关量信息", true);
        }
        private void button12_Click(object sender, EventArgs e)
        {
            // The two radio buttons choose between the two values written. If neither is checked,
            // nothing is written, but the success box and initial() still run.
            if (radioButton6.Checked) { IniIO.INI.WriteIni("SysteamConfig", "开关量获取方式", "自动", "./InstrumentConfig.ini"); }
            if (radioButton5.Checked) { IniIO.INI.WriteIni("SysteamConfig", "开关量获取方式", "手动", "./InstrumentConfig.ini"); }
            MessageBox.Show("设置成功", "提示");
            // initial() runs after the INI write, so it sees the new value.
            initial();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (radioButton4.Checked) { IniIO.INI.WriteIni("SysteamConfig", "脉冲信号获取方式", "自动", "./InstrumentConfig.ini"); }
            if (radioButton3.Checked) { IniIO.INI.WriteIni("SysteamConfig", "脉冲信号获取方式", "手动", "./InstrumentConfig.ini"); }
            MessageBox.Show("设置成功", "提示");
            // Same pattern as button12, for the pulse-signal acquisition key.
            initial();
        }


        private void button4_Click(object sender, EventArgs e)
        {
            try
            {

                // The limit counts GB2312-encoded bytes, not characters. Each Chinese character
                // takes two bytes, so 8 Chinese characters or 16 ASCII characters fill a row
                // exactly, and 9 Chinese characters (18 bytes) are rejected here.
                if (Gb2312.GetByteCount(waterMarkText_LED_Row1Default_DIsplay_Info.Text) > 16)
                {
                    richTextBox_ConfigShowMsg.Text = null;
                    AnalysisCmdInfoShow("操作无效!第一行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow);
                    return;
                }
                else if (Gb2312.GetByteCount(waterMarkText_LED_Row2Default_DIsplay_Info.Text) > 16)
                {
                    richTextBox_ConfigShowMsg.Text = null;
                    AnalysisCmdInfoShow("操作无效!第二行编码后字节数大于16", richTextBox_ConfigShowMsg, Color.Yellow);
                    return;

                }

                Byte[] Bt_SetLedParameter_Display_default_Row1_Data = new Byte[16];
                Byte[] Bt_SetLedParameter_Display_default_Row2_Data = new Byte[16];
                // GetBytes replaces the 16-byte allocations, so each array's length equals the
                // encoded text length, from 0 to 16. The copy loops below use that length.
                Bt_SetLedParameter_Display_default_Row1_Data = Gb2312.GetBytes(waterMarkText_LED_Row1Default_DIsplay_Info.Text);
                Bt_SetLedParameter_Display_default_Row2_Data = Gb2312.GetBytes(waterMarkText_LED_Row2Default_DIsplay_Info.Text);

                //行1
                Array.Clear(ContrlCmd.SetLedParameter_Display_default_Row1, 5, 16);
                // The Array.Clear just above zeroes offsets 5 to 20 first. Without it, bytes from
                // an earlier, longer text would remain after a shorter one was copied in.
                for (int i = 0; i < Bt_SetLedParameter_Display_default_Row1_Data.Length; i++)
                {
                    // The text bytes start at offset 5 of the command frame. The bytes before that
                    // are header bytes, so a row of 16 bytes fills offsets 5 to 20. A shorter text
                    // leaves the trailing bytes zeroed.
                    ContrlCmd.SetLedParameter_Display_default_Row1[i + 5] = Bt_SetLedParameter_Display_default_Row1_Data[i];
                }
                //行2
                Array.Clear(ContrlCmd.SetLedParameter_Display_default_Row2, 5, 16);
                // Row 2 uses the same layout and clearing as row 1.
                for (int i = 0; i < Bt_SetLedParameter_Display_default_Row2_Data.Length; i++)
                {
                    ContrlCmd.SetLedParameter_Display_default_Row2[i + 5] = Bt_SetLedParameter_Display_default_Row2_Data[i];
                }
                // The combo index goes into the third-from-last byte of the frame. If nothing is
                // selected, SelectedIndex is -1, and the cast gives 255.
                ContrlCmd.SetLedParameter_Is_Display[ContrlCmd.SetLedParameter_Is_Display.Length - 3] = (Byte)comboBox_LED_Is_Display.SelectedIndex;



                // The visibility frame goes first, then row 1 and row 2, and ParameterSolidify
                // goes last so it follows all three settings.
                Sendmcu(ContrlCmd.SetLedParameter_Is_Display, richTextBox_ConfigShowMsg, "设置LED是否显示", true);
                Sendmcu(ContrlCmd.SetLedParameter_Display_default_Row1, richTextBox_ConfigShowMsg, "设置LED第一行开机Logo", true);
                Sendmcu(ContrlCmd.SetLedParameter_Display_default_Row2, richTextBox_ConfigShowMsg, "设置LED第二行开机Logo", true);
                Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);



            }
            catch (Exception msg)
            {
                // Any exception from encoding or sending ends the remaining sends and is shown in
                // a message box.
                MessageBox.Show(msg.Message, "提示");
            }



        }




        private void textBox_password_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Return == e.KeyCode)
            {
                // Enter with a matching password, or a matching CPU_ID, hides panel4 and sets
                // ParameterConfigFlag. Any other entry changes neither.
                if (textBox_password.Text == "10086" || CPU_ID == "BFEBFBFF000806EA") { panel4.Visible = false; ParameterConfigFlag = true; }

            }
        }
        #endregion


        #region//扩展指示灯区域
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                // Both dynamic LED rows are passed together with a fixed 0, and any exception from
                // LED_dynamic is shown in a message box.
                LED_dynamic(waterMarkText_LED_Row1Dynamic_DIsplay_Info.Text, waterMarkText_LED_Row2Dynamic_DIsplay_Info.Text, 0);

            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "提示");
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            // Index 0 clears row 1 and index 1 clears row 2. With no selection (-1), nothing is
            // sent.
            switch (comboBox_Led_dynamic_Clear.SelectedIndex)
            {
                case 0:
                    Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Clear_Row1, richTextBox_ConfigShowMsg, "清除LED第一行内容动态信息", true);
                    break;
                case 1:
                    Sendmcu(ContrlCmd.SetLedParameter_Display_dynamic_Clear_Row2, richTextBox_ConfigShowMsg, "清除LED第二行内容动态信息", true);
                    break;
            }
        }

        #endregion


        #region // 制动台部分

        #region //通用(滚筒类制动台) 操作面板类型 
        private void button15_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "读取仪表操作面板类型", true);
        }

        //设置操作面板类型 0 老 1 新
        private void button14_Click(object sender, EventArgs e)
        {
            // The index is written before the switch. If the index is neither 0 nor 1, the frame
            // is not sent, but the array keeps the byte, and ParameterSolidify below is still
            // sent.
            ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type[ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type.Length - 3] = (Byte)comboBox_instrument_Ctlpanel_Type.SelectedIndex;
            switch (comboBox_instrument_Ctlpanel_Type.SelectedIndex)
            {
                case 0:
                    Sendmcu(ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "设置单机仪表面板为老面板", true);
                    break;
                case 1:
                    Sendmcu(ContrlCmd.SetContrlParameter_Intrument_CtlPanel_Type, richTextBox_ConfigShowMsg, "设置单机仪表面板为新面板", true);
                    break;
            }

            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);//参数固化
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton7.Checked)
            {
                // Checking radioButton7 makes the port list pick-only, leaves the baud box
                // editable, and appends five baud presets.
                comboBox_ComPort.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_BuadRate.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox_BuadRate.Items.Add("1200,N,8,1");
                comboBox_BuadRate.Items.Add("9600,N,8,1");
                comboBox_BuadRate.Items.Add("19200,N,8,1");
                comboBox_BuadRate.Items.Add("38400,N,8,1");
                comboBox_BuadRate.Items.Add("57600,N,8,1");

            }

        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton8.Checked)
            {

                // Checking radioButton8 turns both boxes into Simple style with no drop-down. It
                // empties the baud presets, so when radioButton7 is checked again the five are
                // added once, not twice.
                comboBox_ComPort.DropDownStyle = ComboBoxStyle.Simple;
                comboBox_BuadRate.DropDownStyle = ComboBoxStyle.Simple;
                comboBox_BuadRate.Items.Clear();



            }

        }

        #endregion




        #region //制动台操作面板
        private void button38_Click(object sender, EventArgs e)
        {
            // ParameterConfigFlag is true and Com_Recive is empty only during the send and the 600
            // ms wait on the UI thread after it. The flag is then cleared, whatever has arrived.
            ParameterConfigFlag = true;
            label115.Text = "协议版本识别中...";
            Com_Recive.Clear();
            Sendmcu(ContrlCmd.ReadContrlParameter_ProtocolVersion, richTextBox_ConfigShowMsg, "读取仪表协议版本", true);
            Thread.Sleep(600);
            ParameterConfigFlag = false;

        }




        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // A ProtocolVersion of "0" selects the Protocol0 frame. Any other value, null
            // included, falls through to the Protocol_1 frame. The two handlers below use the same
            // rule.
            if (ProtocolVersion == "0") { SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp40mm_Protocol0, richTextBox_ConfigShowMsg, "液压举升40mm", true); return; }
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp40mm_Protocol_1, richTextBox_ConfigShowMsg, "液压举升40mm", true);
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0") { SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol0, richTextBox_ConfigShowMsg, "液压下降", true); return; }
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineDown_Protocol_1, richTextBox_ConfigShowMsg, "液压下降", true);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_ReadmeaurseResult_Protocol0, richTextBox_ConfigShowMsg, "读取检测结果", true);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // ReceiveHz is reset on each tick. frequency is copied to frequency2 and then zeroed,
            // so frequency2 holds the count from the last full timer interval.
            ReceiveHz = 0;
            frequency2 = frequency;
            frequency = 0;
            // The title is rebuilt on each tick with the current time to the millisecond.
            this.Text = "单机仪表类产品调试工具V1.11                                                                                              " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0") { SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol0, richTextBox_ConfigShowMsg, "液压电机停止", true); return; }
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_YYMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "液压电机停止", true);

        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // The button text holds the on/off state. It is changed before the send, so it shows
            // the requested state even if the send fails.
            if (启动左电机.Text == "启动左电机")
            {
                启动左电机.Text = "关闭左电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_LBrakeMotorOn_Protocol0, richTextBox_ConfigShowMsg, "启动左电机", true);
                return;
            }
            启动左电机.Text = "启动左电机";
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_LBrakeMotorOff_Protocol0, richTextBox_ConfigShowMsg, "关闭左电机", true);
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            zdt_setForceCLR();
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // Same text-as-state toggle as the left motor, using the right-motor frames.
            if (启动右电机.Text == "启动右电机")
            {
                启动右电机.Text = "关闭右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_RBrakeMotorOn_Protocol0, richTextBox_ConfigShowMsg, "启动右电机", true);
                return;
            }
            启动右电机.Text = "启动右电机";
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_RBrakeMotorOff_Protocol0, richTextBox_ConfigShowMsg, "关闭右电机", true);
        }

        private void button19_Click_1(object sender, EventArgs e)
        {
            // Protocol "0" sends one start command. Protocols "1" and "3" run thd_MeaurseProcess
            // with "ZD1" on a background thread, which does not keep the process alive at exit.
            // Any other value starts nothing, but recording is still reset below.
            switch (ProtocolVersion)
            {
                case "0":
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseZdOn_Protocol0, richTextBox_ConfigShowMsg, "普通制动测试", true);
                    break;
                case "1":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;
                    thddetection.Start("ZD1");
                    break;
                case "3":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;
                    thddetection.Start("ZD1");
                    break;
            }

            //记录制动过程数据
            checkBox_IsRecordData.Checked = true;
            // The checkbox is forced on and mirrored into zdt_RecordData. Both buffers are emptied
            // and Resolve_Count is zeroed, so the new run's data starts from index 0.
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear();
            zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;

        }

        private void button24_Click_1(object sender, EventArgs e)
        {
            // Same dispatch as button19 for the loaded brake test. Threaded protocols pass "ZD2",
            // and the recording reset below is the same.
            switch (ProtocolVersion)
            {
                case "0":
                    SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseJZZdOn_Protocol0, richTextBox_ConfigShowMsg, "加载制动测试", true);
                    break;
                case "1":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;
                    thddetection.Start("ZD2");
                    break;
                case "3":
                    thddetection = new Thread(new ParameterizedThreadStart(thd_MeaurseProcess));
                    thddetection.IsBackground = true;
                    thddetection.Start("ZD2");
                    break;
            }
            //记录制动过程数据
            checkBox_IsRecordData.Checked = true;
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear();
            zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;

        }

        private void button29_Click(object sender, EventArgs e)
        {
            // Protocol "0" stops recording and sends the stop frame. Other protocols only abort
            // thddetection if it has been set, and leave zdt_RecordData unchanged.
            if (ProtocolVersion == "0")
            {

                checkBox_IsRecordData.Checked = false;
                zdt_RecordData = false;
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseStop_Protocol0, richTextBox_ConfigShowMsg, "停止测试", true);
            }
            else
            {
                //合理停止 这里候补 杀死线程 但不关闭串口
                richTextBox_ConfigShowMsg.Text = null;
                richTextBox_ConfigShowMsg.Text = "中止测试";
                if (thddetection != null)
                    thddetection.Abort();
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // The loop length is the larger of the two buffer counts; the shorter side stops at
            // its own count.
            int Length = zdt_L_BrakeCourseData.Count > zdt_R_BrakeCourseData.Count ? zdt_L_BrakeCourseData.Count : zdt_R_BrakeCourseData.Count;
            if (Length > 0)
            {
                // Both series are cleared first, so a redraw replaces the old curve. Points.Add
                // with a single Y value puts points at consecutive index positions on X.
                chart_zdt_CourseData.Series["左"].Points.Clear();
                chart_zdt_CourseData.Series["右"].Points.Clear();
                for (int i = 0; i < Length; i++)
                {
                    // When one side has fewer samples, its series simply ends early. For example,
                    // 300 left and 280 right plot as 300 and 280 points.
                    if (i < zdt_L_BrakeCourseData.Count)
                        chart_zdt_CourseData.Series["左"].Points.Add(new double[] { zdt_L_BrakeCourseData[i] });
                    if (i < zdt_R_BrakeCourseData.Count)
                        chart_zdt_CourseData.Series["右"].Points.Add(new double[] { zdt_R_BrakeCourseData[i] });
                }
                MessageBox.Show("绘制结束", "提示");
            }
            else
                MessageBox.Show("当前无数据！", "提示");
        }

        private void button16_Click(object sender, EventArgs e)
        {
            //注意保存路径 创建时间费尽时间啊  //保存数据然后得以保存
            int Length = zdt_L_BrakeCourseData.Count > zdt_R_BrakeCourseData.Count ? zdt_L_BrakeCourseData.Count : zdt_R_BrakeCourseData.Count;
            String zdt_s = null; String zds_y = null;

            if (Length > 0)
            {
                // Each side becomes a comma-joined string with a trailing comma, starting from
                // null. For example, left samples 3 and 5 give "3,5,". A side with no samples
                // stays null.
                for (int i = 0; i < Length; i++) { if (i < zdt_L_BrakeCourseData.Count) zdt_s = zdt_s + zdt_L_BrakeCourseData[i].ToString() + ","; if (i < zdt_R_BrakeCourseData.Count) zds_y = zds_y + zdt_R_BrakeCourseData[i].ToString() + ","; }
                // The file name has second resolution, so two saves within the same second use the
                // same file name.
                String zdt_FileName = Application.StartupPath + "\\过程数据\\zdt_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini";
                IniIO.INI.WriteIni("制动台过程数据", "数据说明", "每个数据间隔时间由串口通讯速度决定", zdt_FileName);
                IniIO.INI.WriteIni("制动台过程数据", "描述", waterMarkTextBox1.Text, zdt_FileName);
                IniIO.INI.WriteIni("制动台过程数据", "左制动", zdt_s, zdt_FileName);
                IniIO.INI.WriteIni("制动台过程数据", "右制动", zds_y, zdt_FileName);
                MessageBox.Show("保存成功！", "提示");
            }
            else
                MessageBox.Show("当前无过程数据！", "提示");
        }

        private void label106_Click(object sender, EventArgs e)
        {

        }

        private void chart_zdt_CourseData_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The mouse pixel position is converted to the first chart area's axis values and
                // truncated to int for label116. Any exception pops a message box on each move
                // that throws.
                ChartArea CA = chart_zdt_CourseData.ChartAreas[0];
                int x = (int)CA.AxisX.PixelPositionToValue(e.X);
                int y = (int)CA.AxisY.PixelPositionToValue(e.Y);
                label116.Text = "X坐标：" + x.ToString() + " Y坐标：" + y.ToString();

            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }

        private void chart_zdt_CourseData_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void button30_Click(object sender, EventArgs e)
        {
            // Sends the re-test command, then resets recording in the same way as the test-start
            // handlers.
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_MeaurseAgainOn_Protocol0, richTextBox_ConfigShowMsg, "重新检测", true);
            checkBox_IsRecordData.Checked = true;
            zdt_RecordData = checkBox_IsRecordData.Checked;
            zdt_L_BrakeCourseData.Clear();
            zdt_R_BrakeCourseData.Clear();
            Resolve_Count = 0;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            try
            {
                String zdt_s_ = null; String zdt_y_ = null;
                // Reads the left, right and description keys from the chosen file, then parses the
                // two data strings into int arrays with IniDataToarayy.
                String can_filename = IniIO.FliesOperration.OpenFileDialog();
                zdt_s_ = IniIO.INI.ReadIni("制动台过程数据", "左制动", can_filename);
                zdt_y_ = IniIO.INI.ReadIni("制动台过程数据", "右制动", can_filename);
                waterMarkTextBox1.Text = IniIO.INI.ReadIni("制动台过程数据", "描述", can_filename);
                int[] zdt_s_arrayy;
                IniIO.INI.IniDataToarayy(zdt_s_, out zdt_s_arrayy);
                int[] zdt_y_arrayy;
                IniIO.INI.IniDataToarayy(zdt_y_, out zdt_y_arrayy);
                // Unlike button17, the smaller array length is used, so both series get the same
                // number of points. For example, 120 left and 118 right plot as 118 each.
                int Length = zdt_s_arrayy.Length > zdt_y_arrayy.Length ? zdt_y_arrayy.Length : zdt_s_arrayy.Length;
                chart_zdt_CourseData.Series["左"].Points.Clear();
                chart_zdt_CourseData.Series["右"].Points.Clear();
                for (int i = 0; i < Length; i++)
                {
                    chart_zdt_CourseData.Series["左"].Points.Add(new double[] { zdt_s_arrayy[i] });
                    chart_zdt_CourseData.Series["右"].Points.Add(new double[] { zdt_y_arrayy[i] });
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }

        }
        #endregion

        #region // 制动台高级
        private void button33_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on non-numeric text or values outside -32768 to 32767.
                // The catch below shows that error, and nothing is sent.
                Int16 L = Convert.ToInt16(textBox_zdt_L_MaxBrake.Text.Trim());
                Int16 R = Convert.ToInt16(textBox_zdt_R_MaxBrake.Text.Trim());
                // Each value is stored big-endian in the third- and second-from-last bytes. For
                // example, 1500 (0x05DC) gives 0x05 and then 0xDC.
                EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1.Length - 3] = (Byte)(L >> 8);
                EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1.Length - 2] = (Byte)L;
                EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1.Length - 3] = (Byte)(R >> 8);
                EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1[EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1.Length - 2] = (Byte)R;
                Sendmcu(EveroneInstrumentCMD.zdtInstrument_LeftMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "送显左最大制动力", false);
                Sendmcu(EveroneInstrumentCMD.zdtInstrument_RightMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "送显右最大制动力", false);
            }
            catch (Exception msg)
            {

                MessageBox.Show(msg.Message);
            }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.zdtInstrument_CancelMaxBrake_Protocol_1, richTextBox_ConfigShowMsg, "取消最大制动力显示", true);

        }

        private void 启动左右电机_Click(object sender, EventArgs e)
        {
            // The text again holds the state, and the red fore color marks that both motors were
            // started. Text matching neither label changes nothing.
            if (启动左右电机.Text == "启动左右电机")
            {
                启动左右电机.Text = "停止左右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_StartMotor_Protocol_1, richTextBox_ConfigShowMsg, "启动左右电机", true);
                启动左右电机.ForeColor = System.Drawing.Color.Red;
            }
            else if (启动左右电机.Text == "停止左右电机")
            {
                启动左右电机.Text = "启动左右电机";
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_BrakeMotorStop_Protocol_1, richTextBox_ConfigShowMsg, "停止左右电机", true);
                启动左右电机.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            try
            {

                // A fixed four-byte frame. The slip value replaces the byte at index 2.
                Byte[] By_Com_SendData = new Byte[] { 0x48, 0x59, 0x05, 0x45 };
                // Convert.ToByte accepts 0 to 255. For example, "12" becomes 0x0C, while "300" or
                // non-numeric text throws and is reported by the catch.
                By_Com_SendData[By_Com_SendData.Length - 2] = Convert.ToByte(textBox_zdt_setHYL.Text.Trim());
                Sendmcu(By_Com_SendData, richTextBox_ConfigShowMsg, "设置滑移率", false);
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "提示");
            }


        }








        #region  //第3滚筒类
        private void checkBox1_TextChanged(object sender, EventArgs e)
        {
            richTextBox_ConfigShowMsg.Text = null;
            // Entering the mode saves the current serial setting in TempCominfo and forces
            // 9600,N,8,1. OpenCom is then called twice, the panel is shown and zdt_uppdate_HYL is
            // set. This handler runs on the checkbox's TextChanged event but acts on Checked.
            if (checkBox_zdt_Update_HYL.Checked)
            {
                TempCominfo = comboBox_BuadRate.Text;
                comboBox_BuadRate.Text = "9600,N,8,1";
                OpenCom();//强制打开
                OpenCom();//强制打开
                panel_zdt_update_HYL.Visible = true;
                zdt_uppdate_HYL = true;
                AnalysisCmdInfoShow("进入第三滚筒滑移率设置.....", richTextBox_ConfigShowMsg, Color.Lime);
            }
            else
            {
                // Leaving the mode restores the serial setting saved on entry and calls OpenCom
                // twice again. It then hides the panel and clears zdt_uppdate_HYL.
                comboBox_BuadRate.Text = TempCominfo; OpenCom();//强制打开
                OpenCom();//强制打开
                panel_zdt_update_HYL.Visible = false;
                zdt_uppdate_HYL = false;
                AnalysisCmdInfoShow("退出第三滚筒滑移率设置.....", richTextBox_ConfigShowMsg, Color.Lime);
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Diameter and hole count are saved to the INI exactly as typed, with no parsing.
            IniIO.INI.WriteIni("SysteamConfig", "三滚筒直径", textBox_sungun_diameter.Text, "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("SysteamConfig", "三滚筒孔数", textBox_sangun_pulse.Text, "./InstrumentConfig.ini");
            MessageBox.Show("保存成功");
        }
        #endregion
        #endregion
        #endregion
    }
}
