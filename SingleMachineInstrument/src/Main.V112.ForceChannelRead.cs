/*
 * Reads the force-channel settings of a test bench and shows them on the main form, and switches
 * the form between two product modes. GetForceUseNum sends one read command per force position of
 * the current DeviceType through Sendmcu. GetForceUseNumAnswer takes a received frame and, on the
 * UI thread, writes the value it carries into a control. Type 1 frames fill the use-number combo
 * boxes, Type 2 the K text boxes and Type 3 the zero text boxes, each picked by NameCode.
 * setUseMeter reads, and optionally saves, the product kind in ./InstrumentConfig.ini and sizes
 * the tab control for it, while both force methods branch on the same DeviceType value at the
 * moment they run.
 */
using System;
using System.Windows.Forms;
using Auto_test.ClassTool;
using Auto_test.Properties;
using IniIO;

using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFrom;                  //引用自动布局
using VelviLor;
using run_time;
using WindowsComtrol;
using Detection;
using SingleMachineInstrument;
using AoutMatic;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        #region 子窗口退出回传主窗口程序

        /// <summary>
        /// Decodes one reply frame into the form. The work is queued with BeginInvoke, so it runs
        /// on the UI thread and the caller can be a receive thread. The method returns before any
        /// control changes. The array is captured by reference, so bytes the caller changes before
        /// the delegate runs are the ones shown. A Type other than 1, 2 or 3, or a NameCode with no
        /// match, changes nothing.
        /// </summary>
        public void GetForceUseNumAnswer(byte[] ReceiveBuffer, byte NameCode, byte Type)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Type chooses which field of the frame is decoded and which group of controls
                // receives it. A return inside a branch leaves only the queued delegate, not the
                // caller.
                switch (Type)
                {
                    case 1:
                        #region 设备编码
                        // For channel replies the value is always the byte three from the end of
                        // the frame, so a 10-byte frame shows ReceiveBuffer[7]. A frame shorter
                        // than 3 bytes throws inside the queued delegate on the UI thread, not in
                        // the caller.
                        switch (DeviceType)
                        {
                            case "制动检验台":
                                // The brake-bench tests have no return, so every test runs. Each
                                // compares NameCode with a different literal from 1 to 6, so at
                                // most one box is set per frame.
                                if (NameCode == 1)
                                {
                                    comboBox_AD_zdt_left_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_zdt_right_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_AD_zdt_left_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 4)
                                {
                                    comboBox_AD_zdt_right_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 5)
                                {
                                    comboBox_AD_zdt_lzfh_left_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 6)
                                {
                                    comboBox_AD_zdt_lzfh_right_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            // The motorcycle bench writes into the same zdt combo boxes as the
                            // brake bench and uses the same NameCode numbering 1 to 6. A reply for
                            // either bench therefore overwrites the other's shown value.
                            case "摩托车检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_AD_zdt_left_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_zdt_right_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_AD_zdt_left_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 4)
                                {
                                    comboBox_AD_zdt_right_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 5)
                                {
                                    comboBox_AD_zdt_lzfh_left_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 6)
                                {
                                    comboBox_AD_zdt_lzfh_right_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            // The speed bench has no force-channel boxes, so channel replies are
                            // dropped while it is selected.
                            case "速度检验台":
                                break;
                            case "侧滑检验台":
                                // Side-slip bench: NameCode 1 is the left plate and 2 the right
                                // plate.
                                if (NameCode == 1)
                                {
                                    comboBox_AD_ch_left_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_ch_right_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            // Wheel-weight bench: NameCode 1 is left, 2 right and 3 front.
                            case "轮重检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_AD_lz_left_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_lz_right_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_AD_lz_front_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            case "悬架检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_AD_xj_left_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_xj_right_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                }
                                break;
                            // Flatbed codes are tested in order and the first match returns.
                            // Literals 1 to 4 are front positions and 5 to 8 rear: 1/5 left brake,
                            // 2/6 right brake, 3/7 left weight, 4/8 right weight, front then back.
                            case "平板检验台":
                                if (NameCode == 1)
                                {
                                    comboBox_AD_pb_leftFront_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 5)
                                {
                                    comboBox_AD_pb_leftback_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_pb_rightFront_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 6)
                                {
                                    comboBox_AD_pb_rightback_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_AD_pb_leftFront_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 7)
                                {
                                    comboBox_AD_pb_leftback_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 4)
                                {
                                    comboBox_AD_pb_rightFront_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 8)
                                {
                                    comboBox_AD_pb_rightback_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                // The motorcycle boxes on the flatbed are matched against
                                // ForceCodeName[8] to [11], after the literals. If one of those
                                // entries equals a number from 1 to 8, the earlier flatbed box
                                // takes the reply instead.
                                if (NameCode == ContrlCmd.ForceCodeName[8])//mt
                                {
                                    comboBox_AD_mt_Front_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == ContrlCmd.ForceCodeName[9])//mt
                                {
                                    comboBox_AD_mt_back_weight_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == ContrlCmd.ForceCodeName[10])//mt
                                {
                                    comboBox_AD_mt_Front_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == ContrlCmd.ForceCodeName[11])//mt
                                {
                                    comboBox_AD_mt_back_brake_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                break;
                            // The steering-angle bench has no channel boxes, so its replies change
                            // nothing.
                            case "转角检验台":
                                break;
                            case "整备质量检验台":
                                // Curb-weight bench: NameCode 1 is left, 2 right and 3 front. Each
                                // branch returns once it has set its box.
                                if (NameCode == 1)
                                {
                                    comboBox_AD_zbzl_left_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 2)
                                {
                                    comboBox_AD_zbzl_right_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                if (NameCode == 3)
                                {
                                    comboBox_AD_zbzl_front_use_num.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                    return;
                                }
                                break;

                        }
                        #endregion

                        break;
                    // K replies ignore DeviceType; only NameCode selects one of the sixteen AD
                    // text boxes.
                    case 2:
                        #region K
                        // A K value is a 32-bit float starting at offset 5, so the frame needs at
                        // least 9 bytes. BitConverter reads in the machine byte order,
                        // little-endian on x86/x64 Windows, so bytes 00 00 80 3F at offsets 5 to 8
                        // show as 1. NameCode is compared with Force_K[0] to [15] in order, and
                        // the first hit fills textBox_ADn_K with n equal to the index plus 1.
                        if (NameCode == ContrlCmd.Force_K[0])
                        {
                            textBox_AD1_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[1])
                        {
                            textBox_AD2_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[2])
                        {
                            textBox_AD3_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[3])
                        {
                            textBox_AD4_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[4])
                        {
                            textBox_AD5_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[5])
                        {
                            textBox_AD6_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[6])
                        {
                            textBox_AD7_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[7])
                        {
                            textBox_AD8_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            return;
                        }

                        if (NameCode == ContrlCmd.Force_K[8])
                        {
                            textBox_AD9_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 25;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[9])
                        {
                            textBox_AD10_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 32;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[10])
                        {
                            textBox_AD11_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 33;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[11])
                        {
                            textBox_AD12_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 34;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[12])
                        {
                            textBox_AD13_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 35;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[13])
                        {
                            textBox_AD14_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 36;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[14])
                        {
                            textBox_AD15_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 37;
                            return;
                        }
                        if (NameCode == ContrlCmd.Force_K[15])
                        {
                            textBox_AD16_K.Text = BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                            NameCode = 38;
                            return;
                        }
                        #endregion
                        break;
                    // Zero replies, like K replies, ignore DeviceType and use only the code table.
                    case 3:
                        #region 零点
                        // A zero value is an unsigned 16-bit number sent high byte first at
                        // offsets 5 and 6, so bytes 0x01 0x2C give 256 + 44 = 300. The result is
                        // at most 65535, so Convert.ToUInt16 cannot overflow. ForceZeroCodeName[0]
                        // to [15] select textBox_AD1_zero to textBox_AD16_zero, and the first
                        // match wins.
                        if (NameCode == ContrlCmd.ForceZeroCodeName[0])
                        {
                            textBox_AD1_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[1])
                        {
                            textBox_AD2_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[2])
                        {
                            textBox_AD3_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[3])
                        {
                            textBox_AD4_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[4])
                        {
                            textBox_AD5_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[5])
                        {
                            textBox_AD6_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[6])
                        {
                            textBox_AD7_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[7])
                        {
                            textBox_AD8_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[8])
                        {
                            textBox_AD9_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 25;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[9])
                        {
                            textBox_AD10_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 32;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[10])
                        {
                            textBox_AD11_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 33;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[11])
                        {
                            textBox_AD12_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 34;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[12])
                        {
                            textBox_AD13_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 35;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[13])
                        {
                            textBox_AD14_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 36;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[14])
                        {
                            textBox_AD15_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 37;
                            return;
                        }
                        if (NameCode == ContrlCmd.ForceZeroCodeName[15])
                        {
                            textBox_AD16_zero.Text = Convert.ToUInt16((ReceiveBuffer[5] << 8) | ReceiveBuffer[6]).ToString();
                            NameCode = 38;
                            return;
                        }
                        #endregion
                        break;

                }
            }));

        }
        /// <summary>
        /// Sends the read-channel commands for every force position of the current DeviceType, each
        /// with its own log text for richTextBox_ConfigShowMsg. The commands go out one after
        /// another on the calling thread. Speed and steering-angle benches, and any DeviceType not
        /// listed, send nothing.
        /// </summary>
        public void GetForceUseNum()
        {

            #region 设备编码
            switch (DeviceType)
            {
                // The brake bench asks for six positions, Force1 to Force6, the same count as its
                // six channel boxes in GetForceUseNumAnswer.
                case "制动检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取制动台左制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取制动台右制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取制动台左轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取制动台右轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force5, richTextBox_ConfigShowMsg, "读取制动台左轮重（轮重制动复合）使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force6, richTextBox_ConfigShowMsg, "读取制动台右轮重（轮重制动复合）使用通道", true);
                    break;
                case "摩托车检验台":

                    // The motorcycle bench asks only for Force1 to Force4. The two composite
                    // weight boxes it can receive into are not requested here.
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取摩托车左制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取摩托车右制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取摩托车左轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取摩托车右轮重使用通道", true);
                    break;
                case "速度检验台":
                    break;
                case "侧滑检验台":

                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取侧滑台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取测滑台右板使用通道", true);
                    break;
                case "轮重检验台":

                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取轮重台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取轮重台右板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取轮重台前板使用通道", true);
                    break;
                case "悬架检验台":

                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取悬架台左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取悬架台右板使用通道", true);
                    break;
                case "平板检验台":

                    // The flatbed sends its eight wheel positions first, front before rear, then
                    // its four motorcycle positions. Twelve commands go out in total.
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取平板左前制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取平板右前制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取平板左前轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force4, richTextBox_ConfigShowMsg, "读取平板右前轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force5, richTextBox_ConfigShowMsg, "读取平板左后制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force6, richTextBox_ConfigShowMsg, "读取平板右后制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force7, richTextBox_ConfigShowMsg, "读取平板左后轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force8, richTextBox_ConfigShowMsg, "读取平板右后轮重使用通道", true);


                    // Force11 and Force12 (front and rear brake) are sent before Force9 and
                    // Force10 (front and rear weight), so the log lists brakes first.
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force11, richTextBox_ConfigShowMsg, "读取摩托车前制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force12, richTextBox_ConfigShowMsg, "读取摩托车后制动使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force9, richTextBox_ConfigShowMsg, "读取摩托车前轮重使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force10, richTextBox_ConfigShowMsg, "读取摩托车后轮重使用通道", true);
                    break;
                case "转角检验台":
                    break;
                case "整备质量检验台":
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force1, richTextBox_ConfigShowMsg, "读取整备质量左板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force2, richTextBox_ConfigShowMsg, "读取整备质量右板使用通道", true);
                    Sendmcu(ContrlCmd.ReadInnerParaUse_Force3, richTextBox_ConfigShowMsg, "读取整备质量前板使用通道", true);
                    break;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Loads the stored product kind from the SysteamConfig section of ./InstrumentConfig.ini
        /// and lays the form out for it. With bl true, the comboBox6 choice is first written to the
        /// file and read back, so the layout follows what the file now holds. With bl false, only
        /// the stored value is applied.
        /// </summary>
        public void setUseMeter(bool bl)
        {
			
            // Any exception, such as from the ini access, is caught and discarded. Callers never
            // see a failure, and the controls keep whatever state they reached.
            try
            {
               

				string a = "";
				// a keeps the stored value unless a save happens below. With an empty combo and bl
				// true, it stays unchanged after the prompt.
				a = IniIO.INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini");
				
			
				
				if (bl)
				{
					if (comboBox6.Text != "")
					{
						// Both yellow notes are logged before the save, telling the user that the
						// two product modes exclude each other.
						AnalysisCmdInfoShow("设置成单机仪表调试功能后，其他电子产品功能禁用", richTextBox_ConfigShowMsg, System.Drawing.Color.Yellow);
						AnalysisCmdInfoShow("设置成其他电子产品功能后，单机仪表调试功能禁用", richTextBox_ConfigShowMsg, System.Drawing.Color.Yellow);
						

						IniIO.INI.WriteIni("SysteamConfig", "使用的电子产品", comboBox6.Text, "./InstrumentConfig.ini");
						// The value is read back from the file rather than taken from
						// comboBox6.Text, so the switch and the combo both reflect what was
						// actually stored.
						a = IniIO.INI.ReadIni("SysteamConfig", "使用的电子产品", "./InstrumentConfig.ini");
					}
					else
					{
						MessageBox.Show("请选择项目!", "提示");
					}
					
				}

				// Only the two known product kinds change the layout. Any other value leaves the
				// panel, buttons and tab height as they are.
				switch (a)
				{
					// Other products: hide panel12 and textBox_Hex, enable button62, and let
					// tabControl1 take the form height minus the tool strip.
					case "其他电子产品":
						


						panel12.Visible = false;
						button62.Enabled = true;
						textBox_Hex.Visible = false;
						tabControl1.Height = this.Height - ToolStrip1.Height;
						break;
					case "单机仪表类产品":
						
					

						// Single-instrument mode shows panel12 and textBox_Hex and disables
						// button62. Their heights are also subtracted, so a form of 600 with tool
						// strip 25, panel 100 and hex box 50 gives the tab control 425.
						panel12.Visible = true;
						button62.Enabled = false;
						textBox_Hex.Visible = true;
						tabControl1.Height = this.Height - panel12.Height - textBox_Hex.Height - ToolStrip1.Height;
						break;

				}
				
				// Writing a back makes the combo show the stored value. When bl is false, or the
				// combo was empty, this discards an unsaved choice.
				comboBox6.Text = a;
            }
            catch (Exception)
            {
            }
        }

    }
}
