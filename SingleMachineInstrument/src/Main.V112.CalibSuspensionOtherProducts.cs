/*
 * Event handlers on the main form for calibrating and configuring instruments and for driving them
 * by hand. Calibration reads a live count with ChannelSignal from InstrumentReciveData, subtracts
 * a zero point stored earlier through INI.WriteIni, divides the operator's known value by the
 * difference, and persists the resulting ratio. The plate-brake and curb-weight screens share the
 * PB_USchannel, PB_Ratio and PB_Zero arrays, so saving or calibrating on one changes the in-memory
 * slots 0 to 2 that the other uses. Suspension, PR01 and mtc bench buttons each send one command
 * through SendInstrument, and comboBox5 opens helper forms embedded in tabs of
 * tabControl_OhterMeter. Several toolbar buttons keep their on/off state only in their own Text,
 * which decides the next command they send.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Detection;
using IniIO;
using System.IO.Ports;
using AoutMatic;
using System.Windows.Forms.DataVisualization.Charting;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// 标定踏板制动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button46_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected here. Text that is not a number makes float.Parse throw,
            // and nothing in this handler catches it.
            if(TextBox_BdValue.TextLength!=0)
            {
                // A recalculation needs a received frame. Without one, the switch below still runs
                // and writes whatever PB_Ratio already holds for the selected item.
                if (InstrumentReciveData != null)
                {
                    // Ratio = entered calibration value / (current channel count − stored zero
                    // point for the item). For example, an entry of 5000 with a ChannelSignal of
                    // 2300 and a zero of 300 gives 5000 / 2000 = 2.5. Indices 0–3 are the four
                    // brake forces and 4–7 the four wheel weights, each read from the channel
                    // named at the same index of PB_USchannel. The zero key must hold an integer
                    // in short range, or short.Parse throws.
                    if (combox_Road.Text.Trim() == "左前制动")
                        PB_Ratio[0] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[0], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左前制动零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "右前制动")
                        PB_Ratio[1] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[1], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右前制动零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "左后制动")
                        PB_Ratio[2] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[2], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左后制动零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "右后制动")
                        PB_Ratio[3] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[3], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右后制动零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "左前轮重")
                        PB_Ratio[4] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[4], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左前轮重零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "右前轮重")
                        PB_Ratio[5] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[5], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右前轮重零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "左后轮重")
                        PB_Ratio[6] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[6], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "左后轮重零点", "./InstrumentConfig.ini")));
                    else if (combox_Road.Text.Trim() == "右后轮重")
                        PB_Ratio[7] = (float.Parse(TextBox_BdValue.Text.Trim())) / (ChannelSignal(PB_USchannel[7], InstrumentReciveData) - short.Parse(INI.ReadIni("平板制动", "右后轮重零点", "./InstrumentConfig.ini")));
                }

                // Persists only the selected item's ratio, under keys Ratio1 to Ratio8, which is
                // the PB_Ratio index plus one. Item text that matches no case writes nothing.
                switch (combox_Road.Text.Trim())
                {
                    case "左前制动":
                        INI.WriteIni("平板制动", "Ratio1", PB_Ratio[0].ToString().Trim());
                        break;
                    case "右前制动":
                        INI.WriteIni("平板制动", "Ratio2", PB_Ratio[1].ToString().Trim());
                        break;
                    case "左后制动":
                        INI.WriteIni("平板制动", "Ratio3", PB_Ratio[2].ToString().Trim());
                        break;
                    case "右后制动":
                        INI.WriteIni("平板制动", "Ratio4", PB_Ratio[3].ToString().Trim());
                        break;
                    case "左前轮重":
                        INI.WriteIni("平板制动", "Ratio5", PB_Ratio[4].ToString().Trim());
                        break;
                    case "右前轮重":
                        INI.WriteIni("平板制动", "Ratio6", PB_Ratio[5].ToString().Trim());
                        break;
                    case "左后轮重":
                        INI.WriteIni("平板制动", "Ratio7", PB_Ratio[6].ToString().Trim());
                        break;
                    case "右后轮重":
                        INI.WriteIni("平板制动", "Ratio8", PB_Ratio[7].ToString().Trim());
                        break;
                }
            }
            else
                MessageBox.Show("请输入标定点","提示");
        }

        private void button45_Click(object sender, EventArgs e)
        {
            pb_ty_CLEAR();
        }

        private void button43_Click(object sender, EventArgs e)
        {
            // The eight channel selections go into PB_USchannel before they are written.
            // ChannelSignal calls made after this therefore use the new names at once.
            PB_USchannel[0] = comboBox_PB_Channel1.Text.Trim();
            PB_USchannel[1] = comboBox_PB_Channel2.Text.Trim();
            PB_USchannel[2] = comboBox_PB_Channel3.Text.Trim();
            PB_USchannel[3] = comboBox_PB_Channel4.Text.Trim();
            PB_USchannel[4] = comboBox_PB_Channel5.Text.Trim();
            PB_USchannel[5] = comboBox_PB_Channel6.Text.Trim();
            PB_USchannel[6] = comboBox_PB_Channel7.Text.Trim();
            PB_USchannel[7] = comboBox_PB_Channel8.Text.Trim();
            // The key order matches PB_USchannel: brake left front, right front, left rear, right
            // rear, then wheel weight in the same order.
            INI.WriteIni("平板制动", "左前制动通道", PB_USchannel[0].ToString().Trim());
            INI.WriteIni("平板制动", "右前制动通道", PB_USchannel[1].ToString().Trim());
            INI.WriteIni("平板制动", "左后制动通道", PB_USchannel[2].ToString().Trim());
            INI.WriteIni("平板制动", "右后制动通道", PB_USchannel[3].ToString().Trim());
            INI.WriteIni("平板制动", "左前轮重通道", PB_USchannel[4].ToString().Trim());
            INI.WriteIni("平板制动", "右前轮重通道", PB_USchannel[5].ToString().Trim());
            INI.WriteIni("平板制动", "左后轮重通道", PB_USchannel[6].ToString().Trim());
            INI.WriteIni("平板制动", "右后轮重通道", PB_USchannel[7].ToString().Trim());
            MessageBox.Show("保存成功");
            // MessageBox.Show blocks until the operator closes it, so initial() only runs after
            // the confirmation is dismissed.
            initial();
        }

        private void button47_Click(object sender, EventArgs e)
        {
            // Limits are stored exactly as typed, with no numeric check. textBox1, textBox3,
            // textBox4 and textBox5 map to the left front, right front, left rear and right rear
            // plates.
            INI.WriteIni("平板制动", "左前板重量限值", textBox1.Text);
            INI.WriteIni("平板制动", "右前板重量限值", textBox3.Text);
            INI.WriteIni("平板制动", "左后板重量限值", textBox4.Text);
            INI.WriteIni("平板制动", "右后板重量限值", textBox5.Text);
            MessageBox.Show("保存成功");
            initial();
        }

        /// <summary>
        /// 悬架台左电机正向旋转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button54_Click(object sender, EventArgs e)
        {
            // Each suspension-bench handler sends one EveroneInstrumentCMD constant through
            // SendInstrument, passing richTextBox_ConfigShowMsg and a description of the action.
            SendInstrument(EveroneInstrumentCMD.XJ_StartLeftMotor, richTextBox_ConfigShowMsg, "悬架台开启左电机");
        }
        /// <summary>
        /// 悬架台右电机正向旋转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button55_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StartRightMotor
                , richTextBox_ConfigShowMsg, "悬架台开右电机");
        }
        /// <summary>
        /// 悬架台停左右电机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button56_Click(object sender, EventArgs e)
        {
            // This is the same XJ_StopTest command that button58 sends, so stopping both motors
            // and stopping the suspension test are one instrument command.
            SendInstrument(EveroneInstrumentCMD.XJ_StopTest
                     , richTextBox_ConfigShowMsg, "悬架台停左右电机");
        }
        /// <summary>
        /// 悬架台清电机力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button60_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_ForceCLR, richTextBox_ConfigShowMsg, "悬架台力信号清零");
        }
        /// <summary>
        /// 悬架台开始悬架测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button57_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StartTest
                , richTextBox_ConfigShowMsg, "悬架台开始悬架测试");
        }
        /// <summary>
        /// 外部仪表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button62_Click(object sender, EventArgs e)
        {
            // Dispatches on the text selected in comboBox5. Each tab case first searches for a
            // page by Name; if one exists, it selects that page and returns from the whole
            // handler, so each helper form is hosted at most once. Otherwise it builds a TabPage,
            // embeds a new form in it, adds the page and selects it.
            switch (comboBox5.Text)
            {
                case "MCU14X":
                    // This item shows the prompt and breaks without opening anything unless CPU_ID
                    // equals one of these fixed values. Other items use a different list or no
                    // check at all.
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF0001067A")
                    {
                        MessageBox.Show("内测中...", "提示");
                        break;
                    }
                    TabPage tabPage220 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "MCU14X")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage220.Name = "MCU14X";
                    tabPage220.Text = "MCU14X";
                    Mcu14X mcu14x = new Mcu14X();
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls collection. Removing the border lets it fill the tab page
                    // like an ordinary control.
                    mcu14x.TopLevel = false;
                    mcu14x.FormBorderStyle = FormBorderStyle.None;
                    tabPage220.Controls.Add(mcu14x);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage220);
                    tabControl_OhterMeter.SelectedTab = tabPage220;
                    // An embedded form stays hidden until Show is called, even after it has been
                    // added to a visible page.
                    mcu14x.Show();
                    break;
                case "气象站":
                    TabPage tabPage221 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        // The Name searched for here differs from the combo text. The lookup and
                        // the Name assigned below must stay identical, or every click would add
                        // another page.
                        if (n.Name == "温湿度大气压")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage221.Name = "温湿度大气压";
                    tabPage221.Text = "温湿度大气压";
                    THP thp = new THP();
                    thp.TopLevel = false;
                    thp.FormBorderStyle = FormBorderStyle.None;
                    tabPage221.Controls.Add(thp);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage221);
                    tabControl_OhterMeter.SelectedTab = tabPage221;
                    thp.Show();
                    break;
                case "外廓采集卡":
                    TabPage tabPage222 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "外廓采集卡")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage222.Name = "外廓采集卡";
                    tabPage222.Text = "外廓采集卡";
                    WKBK wkbk = new WKBK();
                    wkbk.TopLevel = false;
                    wkbk.FormBorderStyle = FormBorderStyle.None;
                    tabPage222.Controls.Add(wkbk);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage222);
                    tabControl_OhterMeter.SelectedTab = tabPage222;
                    wkbk.Show();
                    break;
                case "光幕测试<用于外廓尺寸>":
                    TabPage tabPage223 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "外廓光幕测试")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage223.Name = "外廓光幕测试";
                    tabPage223.Text = "外廓光幕测试";
                    LightWall lightwall = new LightWall();
                    lightwall.TopLevel = false;
                    lightwall.FormBorderStyle = FormBorderStyle.None;
                    tabPage223.Controls.Add(lightwall);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage223);
                    tabControl_OhterMeter.SelectedTab = tabPage223;
                    lightwall.Show();
                    break;
                case "变频器":
                    // Only a single CPU_ID value is accepted for this item.
                    if (CPU_ID != "BFEBFBFF000806EA")
                    {
                        MessageBox.Show("内测中...", "提示");
                        break;
                    }
                    TabPage tabPage224 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "变频器")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage224.Name = "变频器";
                    tabPage224.Text = "变频器";
                    BPQform BPQ = new BPQform();
                    BPQ.TopLevel = false;
                    BPQ.FormBorderStyle = FormBorderStyle.None;
                    tabPage224.Controls.Add(BPQ);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage224);
                    tabControl_OhterMeter.SelectedTab = tabPage224;
                    BPQ.Show();
                    break;
                case "采集卡16.0":
                    // This list differs from the MCU14X one in its third value.
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF000306A9")
                    {
                        MessageBox.Show("内测中...", "提示");
                        break;
                    }
                    TabPage tabPage225 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "采集卡16.0")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage225.Name = "采集卡16.0";
                    tabPage225.Text = "采集卡16.0";
                    CJK cjk = new CJK();
                    cjk.TopLevel = false;
                    cjk.FormBorderStyle = FormBorderStyle.None;
                    tabPage225.Controls.Add(cjk);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage225);
                    tabControl_OhterMeter.SelectedTab = tabPage225;
                    cjk.Show();
                    break;
                case "小数字节转换":
                    TabPage tabPage226 = new TabPage();
                    foreach (TabPage n in tabControl_OhterMeter.TabPages)
                    {
                        if (n.Name == "小数字节转换")
                        {
                            tabControl_OhterMeter.SelectedTab = n;
                            return;
                        }
                    }
                    tabPage226.Name = "小数字节转换";
                    tabPage226.Text = "小数字节转换";
                    floatTobyte floattobyte = new floatTobyte();
                    floattobyte.TopLevel = false;
                    floattobyte.FormBorderStyle = FormBorderStyle.None;
                    tabPage226.Controls.Add(floattobyte);
                    this.tabControl_OhterMeter.TabPages.Add(tabPage226);
                    tabControl_OhterMeter.SelectedTab = tabPage226;
                    floattobyte.Show();
                    break;
                case "测试":
                    if (CPU_ID != "BFEBFBFF000806EA" && CPU_ID != "BFEBFBFF00040651" && CPU_ID != "BFEBFBFF000306A9")
                    {
                        MessageBox.Show("内测中...", "提示");
                        break;
                    }
                    // This item opens MtcSpeedTest as a separate window rather than in a tab, and
                    // it does no existence check, so each click opens another window.
                    MtcSpeedTest ddocs = new MtcSpeedTest();
                    ddocs.Show();
                    break;
                default:
                    // Reached for empty text or any text that is not listed above.
                    MessageBox.Show("请选择测试项目", "提示");
                    break;
            }
        }

        /// <summary>
        /// 结束仪表测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button63_Click(object sender, EventArgs e)
        {
            // setUseMeter(true) runs first, and MeterCom is closed only when it reports being
            // open.
            setUseMeter(true);

            if (MeterCom.IsOpen)
            {
                MeterCom.Close();
            }
       
        }

        /// <summary>
        /// Removes the currently selected page from tabControl_OhterMeter when at least one page
        /// exists. A later comboBox5 click on the same item then builds a fresh page and form.
        /// </summary>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //关闭选项卡
            if (tabControl_OhterMeter.TabPages.Count >= 1)
                this.tabControl_OhterMeter.TabPages.Remove(this.tabControl_OhterMeter.SelectedTab); 
        }

        private void button49_Click(object sender, EventArgs e)
        {
            // Curb-weight calibration uses the same ratio formula as the plate-brake screen. Here,
            // though, the zero points come from the 整备质量 section that button48 writes, and each
            // ratio is saved right after it is computed.
            if (comboBox_zb_Demarcate_Value.TextLength != 0)
            {
                if (InstrumentReciveData != null)
                {
                    // The left, right and front plates use slots 0, 1 and 2 of PB_USchannel and
                    // PB_Ratio, the same slots the plate-brake screen uses for its first three
                    // brake items.
                    switch (comboBox_zb_DemarcateIteam.Text.Trim())
                    {
                        case "左板":
                            PB_Ratio[0] = (float.Parse(comboBox_zb_Demarcate_Value.Text.Trim())) / (ChannelSignal(PB_USchannel[0], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "左板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "左板Ratio", PB_Ratio[0].ToString().Trim());
                            break;
                        case "右板":
                            PB_Ratio[1] = (float.Parse(comboBox_zb_Demarcate_Value.Text.Trim())) / (ChannelSignal(PB_USchannel[1], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "右板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "右板Ratio", PB_Ratio[1].ToString().Trim());
                            break;
                        case "前板":
                            PB_Ratio[2] = (float.Parse(comboBox_zb_Demarcate_Value.Text.Trim())) / (ChannelSignal(PB_USchannel[2], InstrumentReciveData) - short.Parse(INI.ReadIni("整备质量", "前板零点", "./InstrumentConfig.ini")));
                            INI.WriteIni("整备质量", "前板Ratio", PB_Ratio[2].ToString().Trim());
                            break;
                        // The prompt appears only when a frame has been received. If
                        // InstrumentReciveData is null, the handler does nothing and shows no
                        // message.
                        default:
                            MessageBox.Show("请选择标定项目","提示");
                            break;
                    }
                }
            }
            else
                MessageBox.Show("请输入标定点","提示");

        }

        private void button50_Click(object sender, EventArgs e)
        {
            // Overwrites the first three PB_USchannel entries with the curb-weight channel
            // selections. Plate-brake slots 3 to 7 keep their current values.
            PB_USchannel[0] = comboBox_ZB_Channel_L.Text.Trim();
            PB_USchannel[1] = comboBox_ZB_Channel_R.Text.Trim();
            PB_USchannel[2] = comboBox_ZB_Channel_F.Text.Trim();
            INI.WriteIni("整备质量", "左板通道", PB_USchannel[0].ToString().Trim());
            INI.WriteIni("整备质量", "右板通道", PB_USchannel[1].ToString().Trim());
            INI.WriteIni("整备质量", "前板通道", PB_USchannel[2].ToString().Trim());
            MessageBox.Show("保存成功");
            initial();
        }

        private void button51_Click(object sender, EventArgs e)
        {
            // initial() runs first, so the combo boxes show whatever PB_USchannel holds after it
            // returns.
            initial();
            comboBox_ZB_Channel_L.Text = PB_USchannel[0];
            comboBox_ZB_Channel_R.Text = PB_USchannel[1];
            comboBox_ZB_Channel_F.Text = PB_USchannel[2];
        }

        private void button48_Click(object sender, EventArgs e)
        {
            // Captures the current counts as zero points. button49 later subtracts these values
            // after reading them back from the same section and keys.
            PB_Zero[0] = ChannelSignal(PB_USchannel[0], InstrumentReciveData);
            PB_Zero[1] = ChannelSignal(PB_USchannel[1], InstrumentReciveData);
            PB_Zero[2] = ChannelSignal(PB_USchannel[2], InstrumentReciveData);

            INI.WriteIni("整备质量", "左板零点", PB_Zero[0].ToString().Trim());
            INI.WriteIni("整备质量", "右板零点", PB_Zero[1].ToString().Trim());
            INI.WriteIni("整备质量", "前板零点", PB_Zero[2].ToString().Trim());
        }
        private void checkBox_Readshishi_HYL_CheckedChanged(object sender, EventArgs e)
        {
            // The ternary yields the same value as Checked, so ParameterConfigFlag simply follows
            // the check box.
            ParameterConfigFlag = checkBox_Readshishi_HYL.Checked ? true : false;
        }

        /// <summary>
        /// 换算脉冲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button64_Click(object sender, EventArgs e)
        {
            // All three inputs are parsed directly with no check, so empty or non-numeric text
            // throws.
            int diameter = int.Parse(textBox_Compute_diameter.Text.Trim());
            float OutSpeed = (float)(float.Parse(textBox_Compute_OutSpeed.Text.Trim()));
            int BmqPulse=int.Parse(textBox_compute_bmqPulse.Text.Trim());
            float OutFrenquancy = 0f;
            float PI = 3.1415925f;

            // Following the existing comment, this is the roller circumference per pulse: the full
            // circumference π·diameter divided by BmqPulse.
            float Perimeter = PI * diameter/ BmqPulse;  //每个脉冲对应的滚筒周长
            // Dividing by 3.6 turns a km/h value into metres per second, and multiplying by 1000
            // scales that to thousandths of a metre per second.
            double MPS = OutSpeed / 3.6 * 1000;
            // Frequency is the distance per second divided by the distance per pulse. Example:
            // diameter 200, speed 40, 6 pulses gives Perimeter ≈ 104.72 and MPS ≈ 11111.11, so the
            // frequency ≈ 106.10 and the Hz branch is taken.
            OutFrenquancy = (float)((MPS) / Perimeter);
            // This is MPS divided by one whole circumference. With the numbers above, 11111.11 /
            // 628.32 ≈ 17.68.
            double outRpm = (MPS) / (diameter * PI);
            textBox_Compute_OutRmp.Text = outRpm.ToString("0.00000"); //RPM输出
            // Values above 1000 are shown divided by 1000 with six decimals, and the label
            // switches to kHz. For example, 2500 shows 2.500000 kHz, while 106.1 shows 106.10000
            // Hz.
            if (OutFrenquancy > 1000)
            {
                textBox_Compute_bmqOutFrenquancy.Text = ((OutFrenquancy / 1000)).ToString("0.000000");
                label217.Text = "输出频率(kHz)";
            }
            else
            {
                textBox_Compute_bmqOutFrenquancy.Text = OutFrenquancy.ToString("0.00000");
                label217.Text = "输出频率(Hz)";
            }
        }

        /// <summary>
        /// 停止悬架测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button58_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_StopTest, richTextBox_ConfigShowMsg, "悬架台停止悬架测试");
        }
        /// <summary>
        /// 读取测量结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button59_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_ReadTestReulst, richTextBox_ConfigShowMsg, "悬架台读取测量结果");
        }
        /// <summary>
        /// 悬架台遥控按键清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button61_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.XJ_YKCLR, richTextBox_ConfigShowMsg, "悬架台遥控按键清除");
        }

        private void button42_Click(object sender, EventArgs e)
        {
            string Diameter = INI.ReadIni("SysteamConfig", "三滚筒直径", "./InstrumentConfig.ini");
            // An empty INI value falls back to 47 for the diameter and, below, 6 for the hole
            // count.
            if (Diameter == "")
                textBox_sungun_diameter.Text = "47";
            else
                textBox_sungun_diameter.Text = Diameter;  //滚筒直径

            string Pulse = INI.ReadIni("SysteamConfig", "三滚筒孔数", "./InstrumentConfig.ini");
            if (Pulse == "")
                textBox_sangun_pulse.Text = "6";
            else
                textBox_sangun_pulse.Text = Pulse;  //滚筒孔数
            // The fields are parsed from the text boxes rather than from the INI strings, so the
            // fallback values also reach sangun_diameter and sangun_Pulse. Convert.ToInt16 throws
            // on text that is non-numeric or outside short range.
            sangun_diameter = Convert.ToInt16(textBox_sungun_diameter.Text);
            sangun_Pulse = Convert.ToInt16(textBox_sangun_pulse.Text);
        }

        private void chart_pb_courseData_MouseMove(object sender, MouseEventArgs e)
        {
            // Any exception from the pixel conversion is swallowed, so mouse movement never raises
            // an error and label225 keeps its previous text.
            try
            {
                System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = chart_pb_courseData.ChartAreas[0];
                // Maps the mouse pixel to axis values of the first chart area. The cast to int
                // truncates, so 12.9 shows as 12.
                int X1 = (int)chartArea.AxisX.PixelPositionToValue(e.X);
                int Y1 = (int)chartArea.AxisY.PixelPositionToValue(e.Y);
                label225.Text = "X坐标：" + X1.ToString() + " Y坐标：" + Y1.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void button_AD_Read_force2_Click(object sender, EventArgs e)
        {
            // This handler goes through Sendmcu with a ContrlCmd value, a different send path from
            // the SendInstrument calls around it.
            Sendmcu(ContrlCmd.ReadForce2, richTextBox_ConfigShowMsg, "读取扭力2组数据");
        }

        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            // Sends a literal command string rather than an EveroneInstrumentCMD constant.
            SendInstrument("SDME", richTextBox_ConfigShowMsg, "查询仪表状态");
        }

        private void toolStripButton26_zdt_shishidata_Click(object sender, EventArgs e)
        {
            // The button's Text is the only state. The command sent depends on the current
            // caption, and then the caption and colour flip, so changing either caption string
            // breaks the toggle.
            if (toolStripButton_zdt_shishidata.Text == "开始实时数据")
            {
                SendInstrument("ZDdE", richTextBox_ConfigShowMsg, "开始发送实时数据");
                toolStripButton_zdt_shishidata.Text = "停止实时数据";
                toolStripButton_zdt_shishidata.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument("ZDtE", richTextBox_ConfigShowMsg, "停止发送实时数据");
                toolStripButton_zdt_shishidata.Text = "开始实时数据";
                toolStripButton_zdt_shishidata.ForeColor = Color.Black;
            }

        }

        private void toolStripButton_zdt_stop_Lmotor_Click(object sender, EventArgs e)
        {
            // The left and right motor stop buttons send literal strings and keep no state.
            SendInstrument("ZDzE", richTextBox_ConfigShowMsg, "停止左电机");
        }

        private void toolStripButton_zdt_stop_Rmotor_Click(object sender, EventArgs e)
        {
            SendInstrument("ZDyE", richTextBox_ConfigShowMsg, "停止右电机");
        }

        private void toolStripButton13_Click_1(object sender, EventArgs e)
        {
            // Each PR01 toolbar handler sends one EveroneInstrumentCMD constant with a
            // description; none of them checks instrument state first.
            SendInstrument(EveroneInstrumentCMD.SD_PR01_StartTest, richTextBox_ConfigShowMsg, "开始测试");
        }

        private void toolStripButton24_Click_1(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_InstrumentState, richTextBox_ConfigShowMsg, "查询仪表状态");
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_AirUp, richTextBox_ConfigShowMsg, "举升升");
        }

        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_AirDown, richTextBox_ConfigShowMsg, "举升降");
        }

        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_StopTest, richTextBox_ConfigShowMsg, "停止测试");
        }

        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_RealTimeData, richTextBox_ConfigShowMsg, "仪表发送实时数据");
        }

        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_RealTImeStop, richTextBox_ConfigShowMsg, "仪表停止发送实时数据");
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_ReadReuslt, richTextBox_ConfigShowMsg, "读取检测结果");
        }

        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.SD_PR01_GetGD, richTextBox_ConfigShowMsg, "读取检测结果");
        }

        private void Main_Resize(object sender, EventArgs e)
        {

            // When panel12 is visible, tabControl1 loses the heights of panel12, textBox_Hex and
            // ToolStrip1. Otherwise only ToolStrip1's height is subtracted from the form height.
            if (panel12.Visible)
            {
                tabControl1.Height = this.Height - panel12.Height- textBox_Hex.Height- ToolStrip1.Height;
            }
            else
            {
                tabControl1.Height = this.Height - ToolStrip1.Height;
            }
            
        }

        private void button68_Click(object sender, EventArgs e)
        {
            // Sends the two row texts to LED_dynamic, with 0 as its third argument.
            LED_dynamic(textBox_mtc_ROW1.Text,textBox_mtc_ROW2.Text,0);
        }

        private void toolStripButton33_Click(object sender, EventArgs e)
        {
            // Each mtc bench handler sends one EveroneInstrumentCMD constant with a description.
            SendInstrument(EveroneInstrumentCMD.mtc_AirUp, richTextBox_ConfigShowMsg, "举升升");
        }

        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.mtc_AirDOWN, richTextBox_ConfigShowMsg, "举升降");
        }

        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            // Same caption-driven toggle: the clamp or release command is chosen from the current
            // Text, which is then flipped, with red marking the clamped state.
            if (toolStripButton35.Text == "前夹持夹紧")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_frontjc_Clamp, richTextBox_ConfigShowMsg, "前夹持夹紧");
                toolStripButton35.Text = "前夹持放松";
                toolStripButton35.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_frontjc_Relax, richTextBox_ConfigShowMsg, "前夹持放松");
                toolStripButton35.Text = "前夹持夹紧";
                toolStripButton35.ForeColor = Color.Black;
            }
        }

        private void toolStripButton36_Click(object sender, EventArgs e)
        {
            // The rear clamp follows the same pattern, independently of the front clamp button.
            if (toolStripButton36.Text == "后夹持夹紧")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_backjc_Clamp, richTextBox_ConfigShowMsg, "后夹持夹紧");
                toolStripButton36.Text = "后夹持放松";
                toolStripButton36.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_backjc_Relax, richTextBox_ConfigShowMsg, "后夹持放松");
                toolStripButton36.Text = "后夹持夹紧";
                toolStripButton36.ForeColor = Color.Black;
            }
        }

        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            // Starts both motors with a single command. The left and right motor toggles keep
            // their own captions, which this handler and toolStripButton38 do not update.
            SendInstrument(EveroneInstrumentCMD.mtc_Start_motor, richTextBox_ConfigShowMsg, "启动左右电机");
        }

        private void toolStripButton38_Click(object sender, EventArgs e)
        {
            SendInstrument(EveroneInstrumentCMD.mtc_Stop_motor, richTextBox_ConfigShowMsg, "停测试(电机)");
        }

        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            // The left motor's start and stop commands alternate based on the caption, which is
            // red while the motor is marked as started.
            if (toolStripButton39.Text == "启动左电机")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Start_Lmotor, richTextBox_ConfigShowMsg, "启动左电机");
                toolStripButton39.Text = "停止左电机";
                toolStripButton39.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Stop_Lmotor, richTextBox_ConfigShowMsg, "停止左电机");
                toolStripButton39.Text = "启动左电机";
                toolStripButton39.ForeColor = Color.Black;
            }
        }

        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            // The right motor toggle works like the left one, with its own independent caption
            // state.
            if (toolStripButton40.Text == "启动右电机")
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Start_Rmotor, richTextBox_ConfigShowMsg, "启动右电机");
                toolStripButton40.Text = "停止右电机";
                toolStripButton40.ForeColor = Color.Red;
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.mtc_Stop_Rmotor, richTextBox_ConfigShowMsg, "停止右电机");
                toolStripButton40.Text = "启动右电机";
                toolStripButton40.ForeColor = Color.Black;
            }
        }

        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            // Sends the force-signal clear command for the mtc bench; it has no confirmation and
            // no state.
            SendInstrument(EveroneInstrumentCMD.mtc_Force_Clear, richTextBox_ConfigShowMsg, "力信号清零");
        }
    }
}
