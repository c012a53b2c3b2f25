/*
 * Event handlers of the main form that calibrate the platform brake and curb-weight benches, set
 * their channels and limits, open helper tool forms in tabs, send suspension, lift and motor
 * commands, and run a drive-wheel frequency calculator. Calibration handlers read the latest
 * InstrumentReciveData frame through ChannelSignal on the channels held in PB_USchannel. They
 * subtract a zero point stored in ./InstrumentConfig.ini and turn the operator's reference value
 * into a ratio, which is kept in PB_Ratio and written back to the same file. PB_USchannel,
 * PB_Ratio and PB_Zero are shared by the brake and curb-weight handlers, so saving or loading one
 * bench changes the slots the other reads. Command buttons pass a command and a log label to
 * SendInstrument, which logs to richTextBox_ConfigShowMsg, and toggle buttons keep their on/off
 * state only in their own caption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using IniIO;
using System.Windows.Forms.DataVisualization.Charting;


namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        #region 功能区()
        /// <summary>
        /// Calibrates the item picked in combox_Road against the load typed in TextBox_BdValue,
        /// using ratio = reference / (live channel signal - saved zero). For example, a reference
        /// of 500 with a signal of 1200 and a zero of 200 gives 500 / 1000 = 0.5. Computing and
        /// saving are two separate switches keyed on the same combo text, so an item name must
        /// match in both.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)//标定
        {
            // Only emptiness is checked here. A non-numeric entry makes float.Parse throw, and
            // nothing in this handler catches it.
            if (TextBox_BdValue.TextLength != 0)
            {
                #region 标定数据系数计算
                // If no frame has been received yet, the ratio is left unchanged. The save switch
                // below still runs, though, and writes the current in-memory PB_Ratio value for
                // the chosen item.
                if (InstrumentReciveData != null)
                {
                    switch (combox_Road.Text.Trim())
                    {
                        case "左前制动":
                            // The zero point is read from the 平板制动 section on every click, and
                            // short.Parse throws if that key is empty or not a short value. When
                            // the signal equals the zero, the division is floating-point, so it
                            // yields Infinity (or NaN for a zero reference) instead of throwing,
                            // and that value is stored and saved.
                            PB_Ratio[0] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[0], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左前制动零点", "./InstrumentConfig.ini")));
                            break;
                        case "右前制动":
                            PB_Ratio[1] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[1], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右前制动零点", "./InstrumentConfig.ini")));
                            break;
                        case "左后制动":
                            PB_Ratio[2] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[2], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左后制动零点", "./InstrumentConfig.ini")));
                            break;
                        case "右后制动":
                            PB_Ratio[3] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[3], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右后制动零点", "./InstrumentConfig.ini")));
                            break;
                        case "左前轮重":
                            // The four wheel-weight items reuse PB_Ratio slots 4 to 7 after the
                            // brake items in slots 0 to 3. Each reads its channel from the saved
                            // PB_USchannel mapping.
                            PB_Ratio[4] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[4], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左前轮重零点", "./InstrumentConfig.ini")));
                            break;
                        case "右前轮重":
                            PB_Ratio[5] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[5], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右前轮重零点", "./InstrumentConfig.ini")));
                            break;
                        case "左后轮重":
                            PB_Ratio[6] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[6], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左后轮重零点", "./InstrumentConfig.ini")));
                            break;
                        case "右后轮重":
                            PB_Ratio[7] = float.Parse(TextBox_BdValue.Text.Trim()) / (ChannelSignal(PB_USchannel[7], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右后轮重零点", "./InstrumentConfig.ini")));
                            break;

                    }
                }
                #endregion

                #region 系数保存
                // PB_Ratio slots 0 to 7 map to keys Ratio1 to Ratio8. An item text missing from
                // both switches does nothing and shows no message.
                switch (combox_Road.Text.Trim())
                {
                    case "左前制动":
                        INI.WriteIni("平板制动", "Ratio1", PB_Ratio[0].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "右前制动":
                        INI.WriteIni("平板制动", "Ratio2", PB_Ratio[1].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "左后制动":
                        INI.WriteIni("平板制动", "Ratio3", PB_Ratio[2].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "右后制动":
                        INI.WriteIni("平板制动", "Ratio4", PB_Ratio[3].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "左前轮重":
                        INI.WriteIni("平板制动", "Ratio5", PB_Ratio[4].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "右前轮重":
                        INI.WriteIni("平板制动", "Ratio6", PB_Ratio[5].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "左后轮重":
                        INI.WriteIni("平板制动", "Ratio7", PB_Ratio[6].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                    case "右后轮重":
                        INI.WriteIni("平板制动", "Ratio8", PB_Ratio[7].ToString().Trim(), "./InstrumentConfig.ini");
                        break;
                }
                #endregion


            }
            else
            {
                MessageBox.Show("请输入标定点", "提示");
            }
        }
        private void button45_Click(object sender, EventArgs e)
        {
            pb_ty_CLEAR();
        }
        /// <summary>
        /// Copies the eight channel combo boxes into PB_USchannel slots 0 to 7, four brake items
        /// first and then four wheel-weight items, in the order button46_Click indexes them. The
        /// values are then saved under 平板制动.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)//制动保存
        {
            PB_USchannel[0] = comboBox_PB_Channel1.Text.Trim();
            PB_USchannel[1] = comboBox_PB_Channel2.Text.Trim();
            PB_USchannel[2] = comboBox_PB_Channel3.Text.Trim();
            PB_USchannel[3] = comboBox_PB_Channel4.Text.Trim();
            PB_USchannel[4] = comboBox_PB_Channel5.Text.Trim();
            PB_USchannel[5] = comboBox_PB_Channel6.Text.Trim();
            PB_USchannel[6] = comboBox_PB_Channel7.Text.Trim();
            PB_USchannel[7] = comboBox_PB_Channel8.Text.Trim();
            INI.WriteIni("平板制动", "左前制动通道", PB_USchannel[0].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右前制动通道", PB_USchannel[1].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "左后制动通道", PB_USchannel[2].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右后制动通道", PB_USchannel[3].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "左前轮重通道", PB_USchannel[4].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右前轮重通道", PB_USchannel[5].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "左后轮重通道", PB_USchannel[6].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右后轮重通道", PB_USchannel[7].ToString().Trim(), "./InstrumentConfig.ini");
            MessageBox.Show("保存成功");
            // initial() runs only after every key has been written, so any settings it reads from
            // the file already include these channels.
            initial();
        }
        /// <summary>
        /// Writes the four plate weight limits exactly as typed, without trimming them or checking
        /// that they are numbers.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            INI.WriteIni("平板制动", "左前板重量限值", textBox1.Text, "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右前板重量限值", textBox3.Text, "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "左后板重量限值", textBox4.Text, "./InstrumentConfig.ini");
            INI.WriteIni("平板制动", "右后板重量限值", textBox5.Text, "./InstrumentConfig.ini");
            MessageBox.Show("保存成功");
            initial();
        }
        /// <summary>
        /// Each suspension bench button sends one fixed EveroneInstrumentCMD through
        /// SendInstrument. The string argument is the label logged to richTextBox_ConfigShowMsg.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {            
            SendInstrument(EveroneInstrumentCMD.XJ_StartLeftMotor, richTextBox_ConfigShowMsg, "悬架台开启左电机", true);
        }//开左电机
        private void button55_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StartRightMotor, richTextBox_ConfigShowMsg, "悬架台开右电机", true);
        }//开右电机
        private void button56_Click(object sender, EventArgs e)
        {
            // Stopping both motors sends XJ_StopTest, the same command button58_Click uses to stop
            // the suspension test; only the log label differs.
            SendInstrument(EveroneInstrumentCMD.XJ_StopTest, richTextBox_ConfigShowMsg, "悬架台停左右电机", true);
        }//停左右电机
        private void button60_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_ForceCLR, richTextBox_ConfigShowMsg, "悬架台力信号清零", true);
        }//力信号清零
        private void button57_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StartTest, richTextBox_ConfigShowMsg, "悬架台开始悬架测试", true);
        }//开始悬架测试
        /// <summary>
        /// Opens the tool picked in comboBox5 as a form embedded in its own page of
        /// tabControl_OhterMeter. Each case first looks for an existing page by its Name and, if
        /// one exists, selects it and returns, so at most one page per tool exists. Because the
        /// page Name is the duplicate key, it must be changed both in the loop check and in the
        /// assignment.
        /// </summary>
        private void button62_Click(object sender, EventArgs e)//打开相关测试项目
        {
            switch (comboBox5.Text)
            {
                case "MCU14X":
                    // Some tools open only when CPU_ID equals one of the listed values. Any other
                    // machine gets a message, and the handler returns before a page is added.
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF0001067A")
                    {
                        MessageBox.Show("内测中...", "提示");
                        return;
                    }
                    TabPage NewPageMCU14X = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "MCU14X")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageMCU14X.Name = "MCU14X";
                    NewPageMCU14X.Text = "MCU14X";
                    Mcu14X mcu14x = new Mcu14X();
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls collection, because WinForms rejects a top-level form
                    // there.
                    mcu14x.TopLevel = false;
                    mcu14x.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageMCU14X.Controls.Add(mcu14x);
                    tabControl_OhterMeter.TabPages.Add(NewPageMCU14X);
                    tabControl_OhterMeter.SelectedTab = NewPageMCU14X;
                    // Show is called after the page is added and selected, so the embedded form
                    // appears inside the visible page.
                    mcu14x.Show();
                    break;


                // This tool uses the page Name 温湿度大气压 as its duplicate key, not the combo text.
                case "气象站":

                    TabPage NewPageTHP = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "温湿度大气压")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageTHP.Name = "温湿度大气压";
                    NewPageTHP.Text = "温湿度大气压";
                    THP thp = new THP();
                    thp.TopLevel = false;
                    thp.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageTHP.Controls.Add(thp);
                    tabControl_OhterMeter.TabPages.Add(NewPageTHP);
                    tabControl_OhterMeter.SelectedTab = NewPageTHP;
                    thp.Show();

                    break;
                case "外廓采集卡":
                    TabPage NewPageWKBK = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "外廓采集卡")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageWKBK.Name = "外廓采集卡";
                    NewPageWKBK.Text = "外廓采集卡";
                    WKBK wkbk = new WKBK();
                    wkbk.TopLevel = false;
                    wkbk.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageWKBK.Controls.Add(wkbk);
                    tabControl_OhterMeter.TabPages.Add(NewPageWKBK);
                    tabControl_OhterMeter.SelectedTab = NewPageWKBK;
                    wkbk.Show();
                    break;

                case "光幕测试<用于外廓尺寸>":
                    TabPage NewPageLightWall = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "外廓光幕测试")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageLightWall.Name = "外廓光幕测试";
                    NewPageLightWall.Text = "外廓光幕测试";
                    LightWall lw = new LightWall();
                    lw.TopLevel = false;
                    lw.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageLightWall.Controls.Add(lw);
                    tabControl_OhterMeter.TabPages.Add(NewPageLightWall);
                    tabControl_OhterMeter.SelectedTab = NewPageLightWall;
                    lw.Show();
                    break;

                case "变频器":

                    // This tool is gated to a single CPU_ID value.
                    if (CPU_ID != "BFEBFBFF000806EA")
                    {
                        MessageBox.Show("内测中...", "提示");
                        return;
                    }
                    TabPage NewPageBPQ = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "变频器")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageBPQ.Name = "变频器";
                    NewPageBPQ.Text = "变频器";
                    BPQform bpq = new BPQform();
                    bpq.TopLevel = false;
                    bpq.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageBPQ.Controls.Add(bpq);
                    tabControl_OhterMeter.TabPages.Add(NewPageBPQ);
                    tabControl_OhterMeter.SelectedTab = NewPageBPQ;
                    bpq.Show();
                    break;

                case "采集卡16.0":
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF000306A9")
                    {
                        MessageBox.Show("内测中...", "提示");
                        return;
                    }
                    TabPage NewPageCJK = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "采集卡16.0")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPageCJK.Name = "采集卡16.0";
                    NewPageCJK.Text = "采集卡16.0";
                    CJK cjk = new CJK();
                    cjk.TopLevel = false;
                    cjk.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPageCJK.Controls.Add(cjk);
                    tabControl_OhterMeter.TabPages.Add(NewPageCJK);
                    tabControl_OhterMeter.SelectedTab = NewPageCJK;
                    cjk.Show();
                    break;
                case "小数字节转换":
                    TabPage NewPagefloatTobyte = new TabPage();

                    foreach (TabPage tab in tabControl_OhterMeter.TabPages)
                    {
                        if (tab.Name == "小数字节转换")
                        {
                            tabControl_OhterMeter.SelectedTab = tab;
                            return;
                        }
                    }
                    NewPagefloatTobyte.Name = "小数字节转换";
                    NewPagefloatTobyte.Text = "小数字节转换";
                    floatTobyte ftb = new floatTobyte();
                    ftb.TopLevel = false;
                    ftb.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    NewPagefloatTobyte.Controls.Add(ftb);
                    tabControl_OhterMeter.TabPages.Add(NewPagefloatTobyte);
                    tabControl_OhterMeter.SelectedTab = NewPagefloatTobyte;
                    ftb.Show();
                    break;
                // Unlike the other cases, MtcSpeedTest opens as a separate window and is not
                // checked for an existing instance, so each click creates a new one.
                case "测试":
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF000306A9")
                    {
                        MessageBox.Show("内测中...", "提示");
                        return;
                    }
                    MtcSpeedTest mst = new MtcSpeedTest();
                    mst.Show();
 
                    break;
                // This branch is also reached when the combo text matches none of the cases,
                // including an empty selection.
                default:
                    MessageBox.Show("请选择测试项目", "提示");
                    break;
            }
        }
        /// <summary>
        /// Calls setUseMeter(true) first and then closes MeterCom if it is open. A port that is
        /// already closed is left alone.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)//切换仪表端通讯
        {
            
            setUseMeter(true);
            if (MeterCom.IsOpen)
            {
                MeterCom.Close();
            }

        }
       
        /// <summary>
        /// Removes the selected page from tabControl_OhterMeter. The count check skips the removal
        /// when no pages exist.
        /// </summary>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl_OhterMeter.TabPages.Count >=1)
            {
                tabControl_OhterMeter.TabPages.Remove(tabControl_OhterMeter.SelectedTab);
            }
        }//关闭测试页
        /// <summary>
        /// Curb-weight calibration shares PB_Ratio slots 0 to 2 with the brake bench and overwrites
        /// them in memory. It uses the configured channels in PB_USchannel and saves immediately in each case.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)//整备质量标定
        {
            // Only the presence of text is checked. float.Parse throws on a non-numeric entry, and
            // an item that is not selected falls through to the default message.
            if (comboBox_zb_Demarcate_Value.TextLength != 0)
            {
                #region 标定数据系数计算
                if (InstrumentReciveData != null)
                {
                    switch (comboBox_zb_DemarcateIteam.Text.Trim())
                    {
                        case "左板":
                            // The zero points come from the 整备质量 section that button48_Click
                            // writes. If the key is empty or not a short value, short.Parse
                            // throws.
                            PB_Ratio[0] = float.Parse(comboBox_zb_Demarcate_Value.Text.Trim()) / (ChannelSignal(PB_USchannel[0], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "左板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "左板Ratio", PB_Ratio[0].ToString().Trim(), "./InstrumentConfig.ini");
                            break;
                        case "右板":
                            PB_Ratio[1] = float.Parse(comboBox_zb_Demarcate_Value.Text.Trim()) / (ChannelSignal(PB_USchannel[1], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "右板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "右板Ratio", PB_Ratio[1].ToString().Trim(), "./InstrumentConfig.ini");
                            break;
                        case "前板":
                            PB_Ratio[2] = float.Parse(comboBox_zb_Demarcate_Value.Text.Trim()) / (ChannelSignal(PB_USchannel[2], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "前板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "前板Ratio", PB_Ratio[2].ToString().Trim(), "./InstrumentConfig.ini");
                            break;

                        default:
                            MessageBox.Show("请选择标定项目", "提示");
                            break;
                    }
                }
                #endregion
            }
            else
            {
                MessageBox.Show("请输入标定点", "提示");
            }
        }
        /// <summary>
        /// Slots 0 to 2 are the same PB_USchannel entries the brake bench uses for its first three
        /// items. After this save, the brake handlers read the curb-weight channels until the brake
        /// channels are saved or loaded again.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)//整备保存
        {
            PB_USchannel[0] = comboBox_ZB_Channel_L.Text.Trim();
            PB_USchannel[1] = comboBox_ZB_Channel_R.Text.Trim();
            PB_USchannel[2] = comboBox_ZB_Channel_F.Text.Trim();
            INI.WriteIni("整备质量", "左板通道", PB_USchannel[0].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "右板通道", PB_USchannel[1].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "前板通道", PB_USchannel[2].ToString().Trim(), "./InstrumentConfig.ini");
            MessageBox.Show("保存成功");
            initial();
        }
        /// <summary>
        /// Refills the curb-weight combo boxes from whatever PB_USchannel holds after initial()
        /// runs, which replaces any unsaved edits in those boxes.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)//整备恢复
        {
            initial();
            comboBox_ZB_Channel_L.Text = PB_USchannel[0];
            comboBox_ZB_Channel_R.Text = PB_USchannel[1];
            comboBox_ZB_Channel_F.Text = PB_USchannel[2];
        }
        /// <summary>
        /// The zero points are read on the configured channels in PB_USchannel, the same channels
        /// calibration uses. The three zero keys are saved together, with no check
        /// that a frame has been received.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)//整备零点
        {

            // Each zero is the raw signal at the moment of the click, and calibration later
            // subtracts exactly this saved value.
            PB_Zero[0] = ChannelSignal(PB_USchannel[0], InstrumentReciveData);
            PB_Zero[1] = ChannelSignal(PB_USchannel[1], InstrumentReciveData);
            PB_Zero[2] = ChannelSignal(PB_USchannel[2], InstrumentReciveData);
            INI.WriteIni("整备质量", "左板零点", PB_Zero[0].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "右板零点", PB_Zero[1].ToString().Trim(), "./InstrumentConfig.ini");
            INI.WriteIni("整备质量", "前板零点", PB_Zero[2].ToString().Trim(), "./InstrumentConfig.ini");

        }//整备零点保存
        private void checkBox_Readshishi_HYL_CheckedChanged(object sender, EventArgs e)//轮边实时
        {
            if (checkBox_Readshishi_HYL.Checked == true)
            {
                ParameterConfigFlag = false;
            }
            else
            {
                ParameterConfigFlag = false;//停止传感器配置实时监控中
            }
        }//轮边选中状态
        /// <summary>
        /// Computes an encoder output frequency for a drive wheel. d is the diameter, p the pulses
        /// per revolution, and v a speed that is divided by 3.6 and multiplied by 1000 before use.
        /// </summary>
        private void button64_Click(object sender, EventArgs e)//驱动轮计算
        {
            // int.Parse and float.Parse throw on empty or malformed input, and nothing here
            // catches the exception. A decimal diameter or pulse count also fails, because both
            // are parsed as int.
            int d = int.Parse(textBox_Compute_diameter.Text.Trim());
            float v = float.Parse(textBox_Compute_OutSpeed.Text.Trim());
            int p = int.Parse(textBox_compute_bmqPulse.Text.Trim());
            float HZ = 0;
            float π = (float)3.1415926;
            // C is the travel per pulse, π·d/p. With d = 300 and p = 60, C = 942.478 / 60 ≈
            // 15.708.
            float C = π * d / p;
            // Pulses per second is the scaled speed divided by the travel per pulse. With v = 36,
            // v/3.6*1000 = 10000, so HZ ≈ 10000 / 15.708 ≈ 636.62. The expression is computed in
            // double because of the literal 3.6, then cast back to float.
            HZ = (float)(v / 3.6 * 1000 / C);
            // The scaled speed is divided by the circumference π·d. For the same example, 10000 /
            // 942.478 ≈ 10.61033 is shown.
            textBox_Compute_OutRmp.Text = (v / 3.6 * 1000 / (π * d)).ToString("0.00000");
            // Above 1000, the value is shown in kHz with six decimals and the label changes to
            // match; with p = 1000 in the example, HZ ≈ 10610.33 and 10.610330 kHz is shown. A
            // zero diameter makes C zero and HZ Infinity, which also takes the kHz branch.
            if (HZ > 1000)
            {
                textBox_Compute_bmqOutFrenquancy.Text = ((float)HZ / 1000).ToString("0.000000");
                label217.Text = "输出频率(kHz)";
            }
            else
            {
                textBox_Compute_bmqOutFrenquancy.Text = HZ.ToString("0.00000");
                label217.Text = "输出频率(Hz)";
            }


        }//计算
        private void button58_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StopTest, richTextBox_ConfigShowMsg, "悬架台停止悬架测试", true);
        }//停止悬架测试
        private void button59_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_ReadTestReulst, richTextBox_ConfigShowMsg, "悬架台读取测量结果", true);
        }//读取仪表结果
        private void button61_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_YKCLR, richTextBox_ConfigShowMsg, "悬架台遥控按键清除", true);
        }//遥控检查
        /// <summary>
        /// Loads the three-roller diameter and hole count from the SysteamConfig section into the
        /// text boxes. When ReadIni returns an empty string, the boxes fall back to 47 and 6.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            string sangun_diameter_INI_str = INI.ReadIni("SysteamConfig", "三滚筒直径", "./InstrumentConfig.ini");
            textBox_sungun_diameter.Text = (sangun_diameter_INI_str == "") ? "47" : sangun_diameter_INI_str;
            sangun_diameter_INI_str = INI.ReadIni("SysteamConfig", "三滚筒孔数", "./InstrumentConfig.ini");
            textBox_sangun_pulse.Text = (sangun_diameter_INI_str == "") ? "6" : sangun_diameter_INI_str;
            // The fields are parsed from the text boxes, not from the INI strings, so they match
            // what is displayed. Convert.ToInt16 throws on a non-numeric or out-of-range value.
            sangun_diameter = Convert.ToInt16(textBox_sungun_diameter.Text);
            sangun_Pulse= Convert.ToInt16(textBox_sangun_pulse.Text);


        }//三滚筒参数设置读取按钮


        #endregion

        #region 市党灰字
        /// <summary>
        /// Shows the chart coordinates under the mouse in label225. PixelPositionToValue maps the
        /// pixel to an axis value, and the cast to int truncates it toward zero. Any exception is
        /// swallowed and leaves the label unchanged.
        /// </summary>
        private void chart_pb_courseData_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try {
            ChartArea ca = this.chart_pb_courseData.ChartAreas[0];
            int x = (int)ca.AxisX.PixelPositionToValue(e.X);
            int y = (int)ca.AxisY.PixelPositionToValue(e.Y);
            label225.Text = "X坐标：" + x.ToString() + " Y坐标：" + y.ToString();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Uses Sendmcu with a ContrlCmd value, a separate send path from the SendInstrument calls
        /// around it.
        /// </summary>
        private void button_AD_Read_force2_Click(object sender, EventArgs e)
        {
            Sendmcu(ContrlCmd.ReadForce2, richTextBox_ConfigShowMsg, "读取扭力2组数据", true);
        }

        /// <summary>
        /// This call passes a literal command string, where most other handlers pass an
        /// EveroneInstrumentCMD member.
        /// </summary>
        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            SendInstrument("SDME", richTextBox_ConfigShowMsg, "查询仪表状态", true);//查询仪表状态
        }

        /// <summary>
        /// The button caption is the only record of whether real-time data is on. The caption picks
        /// the start or stop command and is flipped right after the send, with no result checked,
        /// so if the caption is changed elsewhere the next click follows that caption.
        /// </summary>
        private void toolStripButton26_zdt_shishidata_Click(object sender, EventArgs e)//反应试试数据
        {
            if (toolStripButton_zdt_shishidata.Text == "开始实时数据")
            {
                SendInstrument("ZDdE", richTextBox_ConfigShowMsg, "开始发送实时数据", true);
                toolStripButton_zdt_shishidata.Text = "停止实时数据";
                toolStripButton_zdt_shishidata.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument("ZDtE", richTextBox_ConfigShowMsg, "停止发送实时数据", true);
                toolStripButton_zdt_shishidata.Text = "开始实时数据";
                toolStripButton_zdt_shishidata.ForeColor = Color.Black;
            }
        }

        private void toolStripButton_zdt_stop_Lmotor_Click(object sender, EventArgs e)//停止左电机
        {
            SendInstrument("ZDzE", richTextBox_ConfigShowMsg, "停止左电机", true);
        }

        private void toolStripButton_zdt_stop_Rmotor_Click(object sender, EventArgs e)
        {
            SendInstrument("ZDyE", richTextBox_ConfigShowMsg, "停止右电机", true);
        }

        /// <summary>
        /// Each SD_PR01 handler sends one fixed command with a log label and keeps no state of its
        /// own.
        /// </summary>
        private void toolStripButton13_Click_1(object sender, EventArgs e)//开始测试
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_StartTest, richTextBox_ConfigShowMsg, "开始测试", true);
            

        }

        private void toolStripButton24_Click_1(object sender, EventArgs e)//仪表状态
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_InstrumentState, richTextBox_ConfigShowMsg, "查询仪表状态", true);
            

        }

        private void toolStripButton26_Click(object sender, EventArgs e)//升
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_AirUp, richTextBox_ConfigShowMsg, "举升升", true);
            

        }

        private void toolStripButton27_Click(object sender, EventArgs e)//降
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_AirDown, richTextBox_ConfigShowMsg, "举升降", true);
           

        }

        private void toolStripButton28_Click(object sender, EventArgs e)//停止
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_StopTest, richTextBox_ConfigShowMsg, "停止测试", true);
           

        }

        private void toolStripButton29_Click(object sender, EventArgs e)//仪表发送实时数据
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_RealTimeData, richTextBox_ConfigShowMsg, "仪表发送实时数据", true);
           
        }

        private void toolStripButton30_Click(object sender, EventArgs e)//仪表停止发送实时数据
        {
            
             SendInstrument(EveroneInstrumentCMD.SD_PR01_RealTImeStop, richTextBox_ConfigShowMsg, "仪表停止发送实时数据", true);
          

        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            

             SendInstrument(EveroneInstrumentCMD.SD_PR01_ReadReuslt, richTextBox_ConfigShowMsg, "读取检测结果", true);
            

        }

        private void toolStripButton32_Click(object sender, EventArgs e)//读取顾虑
        {
           

             SendInstrument(EveroneInstrumentCMD.SD_PR01_GetGD, richTextBox_ConfigShowMsg, "读取检测结果", true);
            

        }

        /// <summary>
        /// Keeps tabControl1 sized to the form height. When panel12 is visible, the heights of
        /// panel12, textBox_Hex and ToolStrip1 are subtracted; otherwise only ToolStrip1's is. For
        /// example, a 900-pixel form with a 150 panel, a 30 text box and a 25 tool strip gives 695.
        /// </summary>
        private void Main_Resize(object sender, EventArgs e)
        {

            if (panel12.Visible)
            {
                tabControl1.Height = this.Height - panel12.Height - textBox_Hex.Height - ToolStrip1.Height;
            }
            else
            {
                tabControl1.Height = this.Height - ToolStrip1.Height;
            }

        }

        /// <summary>
        /// Sends the two typed rows to LED_dynamic, with 0 as the last argument.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            LED_dynamic(textBox_mtc_ROW1.Text, textBox_mtc_ROW2.Text, 0);
        }

        /// <summary>
        /// The mtc handlers below drive the lift, the clamps and the motors with mtc_* commands.
        /// </summary>
        private void toolStripButton33_Click(object sender, EventArgs e)//升
        {
            SendInstrument(EveroneInstrumentCMD.mtc_AirUp, richTextBox_ConfigShowMsg, "举升升", true);
        }

        private void toolStripButton34_Click(object sender, EventArgs e)//降
        {
            SendInstrument(EveroneInstrumentCMD.mtc_AirDOWN, richTextBox_ConfigShowMsg, "举升降", true);
        }

        private void toolStripButton35_Click(object sender, EventArgs e)//前压紧
        {
            // Uses the same caption-as-state toggle as the real-time data button. It clamps when
            // the caption reads 前夹持夹紧 and relaxes otherwise, then swaps the caption and the
            // colour, which is red while clamped.
            if (toolStripButton35.Text == "前夹持夹紧")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_frontjc_Clamp, richTextBox_ConfigShowMsg, "前夹持夹紧", true);
                toolStripButton35.Text = "前夹持放松";
                toolStripButton35.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_frontjc_Relax, richTextBox_ConfigShowMsg, "前夹持放松", true);
                toolStripButton35.Text = "前夹持夹紧";
                toolStripButton35.ForeColor = Color.Black;
            }
           
        }

        private void toolStripButton36_Click(object sender, EventArgs e)//后压紧
        {
            // The rear clamp follows the same pattern with the mtc_backjc commands.
            if (toolStripButton36.Text == "后夹持夹紧")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_backjc_Clamp, richTextBox_ConfigShowMsg, "后夹持夹紧", true);
                toolStripButton36.Text = "后夹持放松";
                toolStripButton36.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_backjc_Relax, richTextBox_ConfigShowMsg, "后夹持放松", true);
                toolStripButton36.Text = "后夹持夹紧";
                toolStripButton36.ForeColor = Color.Black;
            }
        }

        private void toolStripButton37_Click(object sender, EventArgs e)//启动电机
        {
            SendInstrument(EveroneInstrumentCMD.mtc_Start_motor, richTextBox_ConfigShowMsg, "启动左右电机", true);
        }

        private void toolStripButton38_Click(object sender, EventArgs e)//停止
        {
            SendInstrument(EveroneInstrumentCMD.mtc_Stop_motor, richTextBox_ConfigShowMsg, "停测试(电机)", true);
        }

        private void toolStripButton39_Click(object sender, EventArgs e)//启动左电机
        {
            // The left and right motors toggle independently through their captions.
            // toolStripButton37 and toolStripButton38 send start and stop for both motors without
            // changing these captions.
            if (toolStripButton39.Text == "启动左电机")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Start_Lmotor, richTextBox_ConfigShowMsg, "启动左电机", true);
                toolStripButton39.Text = "停止左电机";
                toolStripButton39.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Stop_Lmotor, richTextBox_ConfigShowMsg, "停止左电机", true);
                toolStripButton39.Text = "启动左电机";
                toolStripButton39.ForeColor = Color.Black;
            }
        }

        private void toolStripButton40_Click(object sender, EventArgs e)//启动右电机
        {
            if (toolStripButton40.Text == "启动右电机")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Start_Rmotor, richTextBox_ConfigShowMsg, "启动右电机", true);
                toolStripButton40.Text = "停止右电机";
                toolStripButton40.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Stop_Rmotor, richTextBox_ConfigShowMsg, "停止右电机", true);
                toolStripButton40.Text = "启动右电机";
                toolStripButton40.ForeColor = Color.Black;
            }
        }

        private void toolStripButton41_Click(object sender, EventArgs e)//力信号清零
        {
            // This sends mtc_Force_Clear. The suspension bench clears its force signal with
            // XJ_ForceCLR in button60_Click.
            SendInstrument(EveroneInstrumentCMD.mtc_Force_Clear, richTextBox_ConfigShowMsg, "力信号清零", true);
        }

 
    }
}
