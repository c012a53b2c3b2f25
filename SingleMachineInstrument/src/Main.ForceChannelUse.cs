/*
 * Reads and writes, through the device-type switch held in DeviceType, which input channel each
 * force measurement of the tester uses. It also puts returned coefficient and zero values into the
 * per-channel text boxes, and switches the form between two product modes kept in
 * ./InstrumentConfig.ini. GetForceUseNum sends one read command per measurement for the current
 * DeviceType. GetForceUseNumAnswer takes a received buffer and routes it by Type and NameCode onto
 * the matching control on the UI thread. SetForceUseNum first passes every combo box's text into
 * its ContrlCmd set-array and only then sends those arrays. setUseMeter optionally saves the combo
 * box choice to the INI file, then lays out the form from whatever the file holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IniIO;
using Microsoft.VisualBasic;
using System.IO.Ports;
using Microsoft.Win32;
using System.Management;
using System.ComponentModel.Design.Serialization;


namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// 根据使用通道返回 信息
        /// </summary>
        /// <param name="ReceiveBuffer"></param>
        /// <param name="NameCode"></param>
        /// <param name="Type">1使用通道2系数3调零</param>
        public void GetForceUseNumAnswer(byte[] ReceiveBuffer, byte NameCode, byte Type)
        {
            // BeginInvoke queues the update onto the form's UI thread and returns at once, so the
            // controls change later. ReceiveBuffer is read when the queued delegate runs, not when
            // this method is called.
            this.BeginInvoke(new Action(() =>
            {
                // The channel number is the byte three places from the end, shown as decimal text.
                // For example, a 10-byte buffer gives index 7, and a value 0x03 there shows as
                // "3". The buffer must hold at least three bytes. Like the two lambdas below, this
                // is only evaluated by the branch that matches.
                Func<string> useNum = () => ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                // Reads four bytes at offsets 5 to 8 as a float in the platform's byte order, so
                // the buffer needs at least nine bytes.
                Func<string> coefficient = () => BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                // Builds a 16-bit value with byte 5 as the high byte and byte 6 as the low byte.
                // For example, 0x01 and 0x2C give 0x012C = 300, shown as "300". The result never
                // exceeds 65535, so Convert.ToUInt16 cannot overflow here.
                Func<string> zero = () => Convert.ToUInt16(ReceiveBuffer[5] << 8 | ReceiveBuffer[6]).ToString();

                // Type 1 fills channel combo boxes, 2 fills coefficient boxes and 3 fills zero
                // boxes. Any other Type leaves the form unchanged.
                switch (Type)
                {
                    case 1:
                        // The channel reply is routed by DeviceType as well as NameCode. An
                        // unlisted device type, or a NameCode with no branch for that device,
                        // changes nothing.
                        switch (DeviceType)
                        {
                            // The brake tester and the motorcycle tester share the same six zdt
                            // combo boxes. A motorcycle reply with NameCode 5 or 6 therefore also
                            // lands in the lzfh boxes.
                            case "制动检验台":
                            case "摩托车检验台":
                                if (NameCode == 1) comboBox_AD_zdt_left_brake_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_zdt_right_brake_use_num.Text = useNum();
                                if (NameCode == 3) comboBox_AD_zdt_left_weight_use_num.Text = useNum();
                                if (NameCode == 4) comboBox_AD_zdt_right_weight_use_num.Text = useNum();
                                if (NameCode == 5) comboBox_AD_zdt_lzfh_left_weight_use_num.Text = useNum();
                                if (NameCode == 6) comboBox_AD_zdt_lzfh_right_weight_use_num.Text = useNum();
                                break;
                            case "侧滑检验台":
                                if (NameCode == 1) comboBox_AD_ch_left_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_ch_right_use_num.Text = useNum();
                                break;
                            case "轮重检验台":
                                if (NameCode == 1) comboBox_AD_lz_left_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_lz_right_use_num.Text = useNum();
                                if (NameCode == 3) comboBox_AD_lz_front_use_num.Text = useNum();
                                break;
                            case "悬架检验台":
                                if (NameCode == 1) comboBox_AD_xj_left_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_xj_right_use_num.Text = useNum();
                                break;
                            case "平板检验台":
                                // NameCode 1 to 4 are the front plate and 5 to 8 the rear. This
                                // matches the Force1 to Force8 label order used when reading and
                                // setting the flat-plate channels.
                                if (NameCode == 1) comboBox_AD_pb_leftFront_brake_use_num.Text = useNum();
                                if (NameCode == 5) comboBox_AD_pb_leftback_brake_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_pb_rightFront_brake_use_num.Text = useNum();
                                if (NameCode == 6) comboBox_AD_pb_rightback_brake_use_num.Text = useNum();
                                if (NameCode == 3) comboBox_AD_pb_leftFront_weight_use_num.Text = useNum();
                                if (NameCode == 7) comboBox_AD_pb_leftback_weight_use_num.Text = useNum();
                                if (NameCode == 4) comboBox_AD_pb_rightFront_weight_use_num.Text = useNum();
                                if (NameCode == 8) comboBox_AD_pb_rightback_weight_use_num.Text = useNum();
                                break;
                            case "整备质量检验台":
                                if (NameCode == 1) comboBox_AD_zbzl_left_use_num.Text = useNum();
                                if (NameCode == 2) comboBox_AD_zbzl_right_use_num.Text = useNum();
                                if (NameCode == 3) comboBox_AD_zbzl_front_use_num.Text = useNum();
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2:
                        // Coefficient codes run 9 to 16 for AD1 to AD8, then jump to 25 and 26 for
                        // AD9 and AD10. A code from another Type's range writes nothing here.
                        if (NameCode == 9) textBox_AD1_K.Text = coefficient();
                        if (NameCode == 10) textBox_AD2_K.Text = coefficient();
                        if (NameCode == 11) textBox_AD3_K.Text = coefficient();
                        if (NameCode == 12) textBox_AD4_K.Text = coefficient();
                        if (NameCode == 13) textBox_AD5_K.Text = coefficient();
                        if (NameCode == 14) textBox_AD6_K.Text = coefficient();
                        if (NameCode == 15) textBox_AD7_K.Text = coefficient();
                        if (NameCode == 16) textBox_AD8_K.Text = coefficient();
                        if (NameCode == 25) textBox_AD9_K.Text = coefficient();
                        if (NameCode == 26) textBox_AD10_K.Text = coefficient();
                        break;
                    case 3:
                        // Zero codes run 17 to 24 for AD1 to AD8, then 27 and 28 for AD9 and AD10.
                        // This interleaves with the coefficient codes 25 and 26.
                        if (NameCode == 17) textBox_AD1_zero.Text = zero();
                        if (NameCode == 18) textBox_AD2_zero.Text = zero();
                        if (NameCode == 19) textBox_AD3_zero.Text = zero();
                        if (NameCode == 20) textBox_AD4_zero.Text = zero();
                        if (NameCode == 21) textBox_AD5_zero.Text = zero();
                        if (NameCode == 22) textBox_AD6_zero.Text = zero();
                        if (NameCode == 23) textBox_AD7_zero.Text = zero();
                        if (NameCode == 24) textBox_AD8_zero.Text = zero();
                        if (NameCode == 27) textBox_AD9_zero.Text = zero();
                        if (NameCode == 28) textBox_AD10_zero.Text = zero();
                        break;
                    default:
                        break;
                }
            }));
        }

        /// <summary>
        /// 读取使用通道
        /// </summary>
        public void  GetForceUseNum()
        {
            // Sends one read command per force measurement of the current device, in Force1,
            // Force2, … order. That is 3 for wheel weight, 8 for flat plate, 4 for motorcycle, 6
            // for brake, 2 each for side-slip and suspension, and 3 for curb mass. An unlisted
            // DeviceType sends nothing.
            switch (DeviceType)
            {
                case "轮重检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取轮重台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取轮重台右板使用通道", true);                  
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取轮重台前板使用通道", true);
                    break;
                case "平板检验台":
                    // The labels here run left-front brake, right-front brake, left-front weight,
                    // right-front weight, then the same four for the rear. They pair with Force1
                    // to Force8.
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取平板左前制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取平板右前制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取平板左前轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取平板右前轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force5, richTextBox_ConfigShowMsg, "读取平板左后制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force6, richTextBox_ConfigShowMsg, "读取平板右后制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force7, richTextBox_ConfigShowMsg, "读取平板左后轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force8, richTextBox_ConfigShowMsg, "读取平板右后轮重使用通道", true);
                    break;
                case "摩托车检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取摩托车左制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取摩托车右制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取摩托车左轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取摩托车右轮重使用通道", true);
                    break;
                case "制动检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取制动台左制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取制动台右制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取制动台左轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取制动台右轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force5, richTextBox_ConfigShowMsg, "读取制动台左轮重（轮重制动复合）使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force6, richTextBox_ConfigShowMsg, "读取制动台右轮重（轮重制动复合）使用通道", true);
                    break;
                case "侧滑检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取侧滑台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取测滑台右板使用通道", true);
                    break;               
                case "悬架检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取悬架台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取悬架台右板使用通道", true);
                    break;                
                case "整备质量检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取整备质量左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取整备质量右板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取整备质量前板使用通道", true);
                    break;                
                default:
                    break;
            }
        }

        /// <summary>
        /// When bl is true, comboBox6's choice is saved first. When bl is false, only the stored
        /// mode is applied to the layout.
        /// </summary>
        public void setUseMeter(bool bl)
        {
            // Any exception in the read, write or layout steps is caught and ignored. Changes
            // already applied before it stay in place.
            try
            {
                // Reads the stored mode up front, so the layout below follows the file even when
                // bl is false or no item is selected.
                string 使用的电子产品 = INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini");
                if (bl)
                {
                    // An empty selection shows a prompt and leaves the INI entry untouched. The
                    // stored value then still drives the layout and is written back into
                    // comboBox6.
                    if (comboBox6.Text != "")
                    {
                   
                    // Both warnings are printed whichever mode was picked, since they describe
                    // both directions of the switch.
                    AnalysisCmdInfoShow("设置成单机仪表调试功能后，其他电子产品功能禁用" , richTextBox_ConfigShowMsg, Color.Yellow);
                    AnalysisCmdInfoShow("设置成其他电子产品功能后，单机仪表调试功能禁用" , richTextBox_ConfigShowMsg, Color.Yellow);
                        
                        INI.WriteIni("SysteamConfig", "使用的电子产品", comboBox6.Text, "./InstrumentConfig.ini");
                        // Re-reads after writing, so the layout and the combo box reflect what the
                        // file actually holds rather than the raw selection.
                        使用的电子产品 = INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini");
                    }
                    else
                        MessageBox.Show("请选择项目!", "提示");
                    
                }
                // Only the two listed mode strings change the layout. Any other stored value
                // leaves the panel, button and heights as they were.
                switch (使用的电子产品)
                {
                    case "其他电子产品":
                        panel12.Visible = false;
                        button62.Enabled = true;
                        textBox_Hex.Visible = false;
                        // With the panel and hex box hidden, the tab control takes the form height
                        // minus the toolstrip. For example, 800 − 25 = 775.
                        tabControl1.Height = (this.Height - ToolStrip1.Height);
                        
                        break;
                    case "单机仪表类产品":
                        panel12.Visible = true;
                        button62.Enabled = false;
                        textBox_Hex.Visible = true;
                        // With the panel and hex box shown, their heights are also taken off. For
                        // example, 800 − 120 − 30 − 25 = 625.
                        tabControl1.Height = (this.Height - panel12.Height - textBox_Hex.Height - ToolStrip1.Height);

                        break;
                    default:
                        break;
                }
                // Puts the stored value back into the combo box, so it shows the mode in effect
                // even after an empty or unrecognised selection.
                comboBox6.Text = 使用的电子产品;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置使用通道
        /// </summary> 
        public void SetForceUseNum()
        {
            // The same value, 3, is passed as the second argument in every SettingArrayValidByte8
            // call below.
            byte SmbusOrForce = 3;

            // For each device, every set-command array is given its combo box text before the
            // first Sendmcu. The same arrays are then sent in Force1, Force2, … order. Unlisted
            // device types send nothing.
            switch (DeviceType)
            {
                case "制动检验台":
                    // Each ContrlCmd set-array receives the text of the combo box for its
                    // measurement. That same array object is then passed to Sendmcu below.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_zdt_left_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_zdt_right_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, SmbusOrForce, comboBox_AD_zdt_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, SmbusOrForce, comboBox_AD_zdt_right_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force5, SmbusOrForce, comboBox_AD_zdt_lzfh_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force6, SmbusOrForce, comboBox_AD_zdt_lzfh_right_weight_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置制动台左制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置制动台右制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置制动台左轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置制动台右轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force5, richTextBox_ConfigShowMsg, "设置制动台左轮重（轮重制动复合）使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force6, richTextBox_ConfigShowMsg, "设置制动台右轮重（轮重制动复合）使用通道", true);
                    break;
                case "摩托车检验台":
                    // The motorcycle tester reuses the brake tester's zdt combo boxes, matching
                    // the reply routing, but only Force1 to Force4 are set and sent.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_zdt_left_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_zdt_right_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, SmbusOrForce, comboBox_AD_zdt_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, SmbusOrForce, comboBox_AD_zdt_right_weight_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置摩托车左制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置摩托车右制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置摩托车左轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置摩托车右轮重使用通道", true);
                    break;
                case "侧滑检验台":
                    // The side-slip tester uses only Force1 for the left plate and Force2 for the
                    // right.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_ch_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_ch_right_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置侧滑台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置测滑台右板使用通道", true);
                    break;
                case "轮重检验台":
                    // The wheel-weight tester maps Force1, Force2 and Force3 to the left, right
                    // and front plates. This is the same order used when reading.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_lz_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_lz_right_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, SmbusOrForce, comboBox_AD_lz_front_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置轮重台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置轮重台右板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置轮重台前板使用通道", true);
                    break;
                case "悬架检验台":
                    // The suspension tester sets the left and right plates through Force1 and
                    // Force2 only.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_xj_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_xj_right_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置悬架台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置悬架台右板使用通道", true);
                    break;
                case "平板检验台":
                    // Force1 to Force4 carry the front brake and weight channels, and Force5 to
                    // Force8 the rear ones. This matches the NameCode 1 to 8 layout used when
                    // replies are shown.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_pb_leftFront_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_pb_rightFront_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, SmbusOrForce, comboBox_AD_pb_leftFront_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, SmbusOrForce, comboBox_AD_pb_rightFront_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force5, SmbusOrForce, comboBox_AD_pb_leftback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force6, SmbusOrForce, comboBox_AD_pb_rightback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force7, SmbusOrForce, comboBox_AD_pb_leftback_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force8, SmbusOrForce, comboBox_AD_pb_rightback_weight_use_num.Text);
                    // Sends follow the same Force1 to Force8 order as the arrays filled above.
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置平板左前制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置平板右前制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置平板左前轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置平板右前轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force5, richTextBox_ConfigShowMsg, "设置平板左后制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force6, richTextBox_ConfigShowMsg, "设置平板右后制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force7, richTextBox_ConfigShowMsg, "设置平板左后轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force8, richTextBox_ConfigShowMsg, "设置平板右后轮重使用通道", true);
                    break;
                case "整备质量检验台":
                    // The curb-mass tester follows the wheel-weight layout: Force1 is left, Force2
                    // is right and Force3 is front.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, SmbusOrForce, comboBox_AD_zbzl_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, SmbusOrForce, comboBox_AD_zbzl_right_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, SmbusOrForce, comboBox_AD_zbzl_front_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置整备质量左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置整备质量右板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置整备质量前板使用通道", true);
                    break;
               
                // Any DeviceType not listed above prepares and sends no command.
                default:
                    break;
            }
        }
    }
}
