/*
 * Turns one decoded reply frame into screen updates on the main form, choosing what to show from
 * the command code. The first switch handles force-channel, speed and correction replies by their
 * Instrument_single_CMD codes; every other code goes to a default branch. That branch runs three
 * stages in a fixed order: boot settings, then fields for the current DeviceType, then the LED
 * reply. A second block then runs for every frame. It increments ResolveCount and, for real-time,
 * result and sensor replies, rewrites textBox_Hex and the sensor box colours. Values come either
 * from ReceiveBuffer, often counted from its end, or from form fields that this method only reads,
 * such as AoutMation.MCU_51, hexList, frequency2 and InstrumentReciveData.
 */
using System;
using System.Text;
using System.Runtime;
using IniIO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace SingleMachineInstrument
{
   public partial class Main : Form
  {
        /// <summary>
        /// 解析接收到的一帧数据并刷新界面
        /// </summary>
        /// <param name="Fram_all_len">整帧长度</param>
        /// <param name="Frame_len">帧长度</param>
        /// <param name="ReceiveBuffer">接受到的一帧数据</param>
        /// <param name="NameCode">命令码</param>
        public void Automation_ReceiveHandler(int Fram_all_len, int Frame_len, byte[] ReceiveBuffer, byte NameCode)
        {
            // Controls may only be touched on the thread that created them, so every UI update in
            // this method goes through Invoke. Invoke blocks until the delegate has run on the UI
            // thread.
            this.Invoke(
                 new MethodInvoker(delegate
                 {
                     // This is written before any parsing, so it also updates for codes that
                     // nothing else in this method handles.
                     label226.Text = "未找到命令次数：" + ResolveCount + "次(调试用，无须理会)" + Fram_all_len + "," + Frame_len;
                 }));

            // A code caught by one of the Instrument_single_CMD cases never reaches default, so
            // the boot-setting, station and LED parsing there is skipped for it.
            switch (NameCode)
            {
                // The scan reply refreshes all 16 force boxes at once. The numbers are read from
                // the AoutMation.MCU_51 fields, not from ReceiveBuffer, so this method only
                // formats them and never decodes them.
                case (byte)Instrument_single_CMD.CMD_SCAN_CMD_OK:
                    {
                        // The comparison with comboBoxForce_ShowType.Text and every box assignment
                        // sit in one delegate. The display mode is therefore read on the UI
                        // thread, in the same step as the boxes are written.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // The branch depends on the exact display text of the combo. Any other
                            // text, including an empty one, falls through to the raw AD values.
                            if (comboBoxForce_ShowType.Text == "电压值")
                            {
                                // Voltages are shown with four decimals, so 1.23456 becomes
                                // "1.2346". Boxes 1 to 8 come from the f1 fields and boxes 9 to 16
                                // from the f2 fields.
                                textBoxFoece_AD1.Text = AoutMation.MCU_51.f1_Vlot_force1.ToString("0.0000");
                                textBoxFoece_AD2.Text = AoutMation.MCU_51.f1_Vlot_force2.ToString("0.0000");
                                textBoxFoece_AD3.Text = AoutMation.MCU_51.f1_Vlot_force3.ToString("0.0000");
                                textBoxFoece_AD4.Text = AoutMation.MCU_51.f1_Vlot_force4.ToString("0.0000");
                                textBoxFoece_AD5.Text = AoutMation.MCU_51.f1_Vlot_force5.ToString("0.0000");
                                textBoxFoece_AD6.Text = AoutMation.MCU_51.f1_Vlot_force6.ToString("0.0000");
                                textBoxFoece_AD7.Text = AoutMation.MCU_51.f1_Vlot_force7.ToString("0.0000");
                                textBoxFoece_AD8.Text = AoutMation.MCU_51.f1_Vlot_force8.ToString("0.0000");

                                textBoxFoece_AD9.Text = AoutMation.MCU_51.f2_Vlot_force1.ToString("0.0000");
                                textBoxFoece_AD10.Text = AoutMation.MCU_51.f2_Vlot_force2.ToString("0.0000");
                                textBoxFoece_AD11.Text = AoutMation.MCU_51.f2_Vlot_force3.ToString("0.0000");
                                textBoxFoece_AD12.Text = AoutMation.MCU_51.f2_Vlot_force4.ToString("0.0000");
                                textBoxFoece_AD13.Text = AoutMation.MCU_51.f2_Vlot_force5.ToString("0.0000");
                                textBoxFoece_AD14.Text = AoutMation.MCU_51.f2_Vlot_force6.ToString("0.0000");
                                textBoxFoece_AD15.Text = AoutMation.MCU_51.f2_Vlot_force7.ToString("0.0000");
                                textBoxFoece_AD16.Text = AoutMation.MCU_51.f2_Vlot_force8.ToString("0.0000");
                            }
                            else
                            {
                                // AD values are printed with the default ToString of their field
                                // type, with no fixed decimals. Box n shows channel n of the s1
                                // fields for boxes 1 to 8, and channel n − 8 of the s2 fields for
                                // boxes 9 to 16.
                                textBoxFoece_AD1.Text = AoutMation.MCU_51.s1_AD_force1.ToString();
                                textBoxFoece_AD2.Text = AoutMation.MCU_51.s1_AD_force2.ToString();
                                textBoxFoece_AD3.Text = AoutMation.MCU_51.s1_AD_force3.ToString();
                                textBoxFoece_AD4.Text = AoutMation.MCU_51.s1_AD_force4.ToString();
                                textBoxFoece_AD5.Text = AoutMation.MCU_51.s1_AD_force5.ToString();
                                textBoxFoece_AD6.Text = AoutMation.MCU_51.s1_AD_force6.ToString();
                                textBoxFoece_AD7.Text = AoutMation.MCU_51.s1_AD_force7.ToString();
                                textBoxFoece_AD8.Text = AoutMation.MCU_51.s1_AD_force8.ToString();

                                textBoxFoece_AD9.Text = AoutMation.MCU_51.s2_AD_force1.ToString();
                                textBoxFoece_AD10.Text = AoutMation.MCU_51.s2_AD_force2.ToString();
                                textBoxFoece_AD11.Text = AoutMation.MCU_51.s2_AD_force3.ToString();
                                textBoxFoece_AD12.Text = AoutMation.MCU_51.s2_AD_force4.ToString();
                                textBoxFoece_AD13.Text = AoutMation.MCU_51.s2_AD_force5.ToString();
                                textBoxFoece_AD14.Text = AoutMation.MCU_51.s2_AD_force6.ToString();
                                textBoxFoece_AD15.Text = AoutMation.MCU_51.s2_AD_force7.ToString();
                                textBoxFoece_AD16.Text = AoutMation.MCU_51.s2_AD_force8.ToString();

                            }
                            // This text is replaced later in the same call only if the code also
                            // matches a case in the second block. Otherwise it stays as the frame
                            // summary.
                            textBox_Hex.Text = "一帧数据：" + hexList + "频率：" + frequency2 + "Hz";
                        }));//code for Invoke

                        break;
                    }
                // This is the reply for the first group of eight load-cell channels. It is read
                // from the f1 voltage fields.
                case (byte)Instrument_single_CMD.CMD_READ_Force_loadcell_CHNL1_CMD_OK:
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // This reply always shows voltages with two decimals, whatever
                            // comboBoxForce_ShowType holds. It only updates boxes 1 to 8; boxes 9
                            // to 16 keep their previous text.
                            textBoxFoece_AD1.Text = AoutMation.MCU_51.f1_Vlot_force1.ToString("0.00");
                            textBoxFoece_AD2.Text = AoutMation.MCU_51.f1_Vlot_force2.ToString("0.00");
                            textBoxFoece_AD3.Text = AoutMation.MCU_51.f1_Vlot_force3.ToString("0.00");
                            textBoxFoece_AD4.Text = AoutMation.MCU_51.f1_Vlot_force4.ToString("0.00");
                            textBoxFoece_AD5.Text = AoutMation.MCU_51.f1_Vlot_force5.ToString("0.00");
                            textBoxFoece_AD6.Text = AoutMation.MCU_51.f1_Vlot_force6.ToString("0.00");
                            textBoxFoece_AD7.Text = AoutMation.MCU_51.f1_Vlot_force7.ToString("0.00");
                            textBoxFoece_AD8.Text = AoutMation.MCU_51.f1_Vlot_force8.ToString("0.00");
                            textBox_Hex.Text = "一帧数据：" + hexList + "频率：" + frequency2 + "Hz";
                        }));//code for Invoke

                        break;
                    }
                // This is the reply for the second group of eight channels. It is read from the f2
                // voltage fields and shown in boxes 9 to 16.
                case (byte)Instrument_single_CMD.CMD_READ_Force_loadcell_CHNL2_CMD_OK:
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // Only boxes 9 to 16 are updated here; boxes 1 to 8 keep the values
                            // from earlier frames.
                            textBoxFoece_AD9.Text = AoutMation.MCU_51.f2_Vlot_force1.ToString("0.00");
                            textBoxFoece_AD10.Text = AoutMation.MCU_51.f2_Vlot_force2.ToString("0.00");
                            textBoxFoece_AD11.Text = AoutMation.MCU_51.f2_Vlot_force3.ToString("0.00");
                            textBoxFoece_AD12.Text = AoutMation.MCU_51.f2_Vlot_force4.ToString("0.00");
                            textBoxFoece_AD13.Text = AoutMation.MCU_51.f2_Vlot_force5.ToString("0.00");
                            textBoxFoece_AD14.Text = AoutMation.MCU_51.f2_Vlot_force6.ToString("0.00");
                            textBoxFoece_AD15.Text = AoutMation.MCU_51.f2_Vlot_force7.ToString("0.00");
                            textBoxFoece_AD16.Text = AoutMation.MCU_51.f2_Vlot_force8.ToString("0.00");
                            textBox_Hex.Text = "一帧数据：" + hexList + "频率：" + frequency2 + "Hz";
                        }));//code for Invoke

                        break;
                    }
                // This acknowledgement carries the stored diameter value back, and the box is
                // refreshed with it. The value is read at fixed indexes from the start of the
                // frame, not counted from its end like the boot replies below.
                case (byte)Instrument_single_CMD.CMD_SPEED_DIAMETER_SET_OK:
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // The 16-bit value is sent high byte first at indexes 5 and 6. For
                            // example, 0x02, 0x58 gives 2 * 256 + 88 = 600. The sum is at most
                            // 65535, so the ushort cast never truncates. The buffer needs at least
                            // 7 bytes.
                            textBox_Speed_diameter.Text = ((ushort)(ushort)(ReceiveBuffer[5] * 256 + ReceiveBuffer[6])).ToString();
                        }));

                        break;
                    }
                // This reply uses the same fixed layout as the diameter acknowledgement, with the
                // high byte at index 5 and the low byte at index 6.
                case (byte)Instrument_single_CMD.CMD_SPEED_PULSE_SET_OK:
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // Index 6 must exist, so the frame needs at least 7 bytes. Otherwise
                            // the indexer throws inside the delegate, and Invoke passes the
                            // exception back to this method's caller.
                            textBox_Speed_pulse.Text = ((ushort)(ReceiveBuffer[5] * 256 + ReceiveBuffer[6])).ToString();
                        }));
                        break;
                    }
                // This acknowledgement carries the speed correction factor as a 4-byte float.
                case (byte)Instrument_single_CMD.CMD_SPEED_CORRECT_K_OK:
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // BitConverter.ToSingle reads the 4 bytes at indexes 5 to 8 in the
                            // machine's byte order, which is little-endian on x86 Windows. The
                            // 16-bit fields are built high byte first instead. The buffer must
                            // hold at least 9 bytes, or ToSingle throws.
                            textBox_Speed_Correct_K.Text = ((float)BitConverter.ToSingle(ReceiveBuffer, 5)).ToString();
                        }));

                        break;
                    }
                // Any code not caught above arrives here. The boot-setting switch and the station
                // switch run first in one Invoke, and the LED switch runs after it. All three see
                // the same NameCode.
                default:
                    {
                        // One delegate covers both the boot-setting switch and the DeviceType
                        // switch. The station switch runs even when the first switch has already
                        // matched, so a code whose value equals one of the station literals would
                        // update both sets of controls.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // These cases compare against Instrument_CMD values cast to byte. A
                            // code from either enum only lands here if it missed every
                            // Instrument_single_CMD case above.
                            switch (NameCode)
                            {
                                // This is the boot-time serial baud rate. Its index byte sits
                                // third from the end, so the last two bytes of the frame are never
                                // read as data.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_SERIAL_boudRate_ok:
                                    {
                                        // Bytes 0 to 4 select 9600 to 115200 in ascending order.
                                        // Any other byte leaves the combo text as it was. The
                                        // frame must be at least 3 bytes long.
                                        switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值
                                        {
                                            // For example, a frame ending in 02 xx xx selects
                                            // "38400".
                                            case 0: { comboBox_Ctl_serial_use_buadrate.Text = "9600"; break; }
                                            case 1: { comboBox_Ctl_serial_use_buadrate.Text = "19200"; break; }
                                            case 2: { comboBox_Ctl_serial_use_buadrate.Text = "38400"; break; }
                                            case 3: { comboBox_Ctl_serial_use_buadrate.Text = "57600"; break; }
                                            case 4: { comboBox_Ctl_serial_use_buadrate.Text = "115200"; break; }
                                        }
                                        break;
                                    }
                                // This is the boot-time protocol number.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_SERIAL_protocol_ok:
                                    {
                                        // Unlike the baud rate, the byte is not mapped through a
                                        // table. Its decimal value is written as the combo text,
                                        // so 0x03 becomes "3", even when the combo has no such
                                        // item.
                                        comboBox_Ctl_serial_use_prototcol.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                                        // The received protocol number is first stored in
                                        // InstrumentConfig.ini, and only then is initial() called.
                                        // Both happen on the UI thread inside this delegate.
                                        IniIO.INI.WriteIni("SysteamConfig", "ProtocolVersion", comboBox_Ctl_serial_use_prototcol.Text, "./InstrumentConfig.ini");
                                        // initial() runs each time this reply arrives, after the
                                        // INI write. Because it runs inside the Invoke delegate,
                                        // the receiving thread stays blocked until it returns.
                                        initial();
                                        break;
                                    }
                                // This is the boot-time MCU sampling frequency. As with the baud
                                // rate, the index byte is third from the end.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_MCUfrequency_ok:
                                    {
                                        switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值
                                        {
                                            // Here the order is descending: byte 0 is 100 Hz and
                                            // byte 4 is 10 Hz. Other bytes leave the text
                                            // unchanged.
                                            case 0: { comboBox_Ctl_Mcu_sampling_Frequency.Text = "100"; break; }
                                            // For example, a third-last byte of 1 shows "50". A
                                            // value of 5 or more changes nothing.
                                            case 1: { comboBox_Ctl_Mcu_sampling_Frequency.Text = "50"; break; }
                                            case 2: { comboBox_Ctl_Mcu_sampling_Frequency.Text = "40"; break; }
                                            case 3: { comboBox_Ctl_Mcu_sampling_Frequency.Text = "20"; break; }
                                            case 4: { comboBox_Ctl_Mcu_sampling_Frequency.Text = "10"; break; }
                                        }
                                        break;
                                    }
                                // This is the boot-time counting mode, single or double
                                // photoelectric.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_countType_ok:
                                    {
                                        switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值
                                        {
                                            // The counting mode is shown as the button's caption,
                                            // not in a combo. Bytes other than 0 and 1 leave the
                                            // caption unchanged.
                                            case 0: { button_Ctl_dwgd_para.Text = "单光电"; break; }
                                            case 1: { button_Ctl_dwgd_para.Text = "双光电"; break; }
                                        }
                                        break;
                                    }
                                case (byte)Instrument_CMD.CMD_GET_BOOT_filterK_ok:
                                    {
                                        // This reads the same 4-byte float at indexes 5 to 8 as
                                        // the correction factor above, in machine byte order, so
                                        // the buffer needs at least 9 bytes.
                                        textBox_Ctl_filter_K.Text = ((float)BitConverter.ToSingle(ReceiveBuffer, 5)).ToString();
                                        break;
                                    }//滤波系数
                                // This is the boot-time valve work mode.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_dcf_workmode_ok:
                                    {
                                        switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值
                                        {
                                            // Byte 0 selects "双线圈" and byte 1 selects "单线圈". Any
                                            // other value leaves the combo text unchanged.
                                            case 0: { comboBox_Ctl_dcf_set_workmode.Text = "双线圈"; break; }
                                            case 1: { comboBox_Ctl_dcf_set_workmode.Text = "单线圈"; break; }
                                        }
                                        break;
                                    }
                                case (byte)Instrument_CMD.CMD_GET_BOOT_dcf_SJ_ok:
                                    {
                                        // This is a high-byte-first 16-bit value taken from the
                                        // fourth-last (high) and third-last (low) bytes. For
                                        // example, 0x01, 0xF4 gives 1 * 256 + 244 = 500. The last
                                        // two bytes are not part of the value.
                                        textBox_Ctl_dcf_turnON_SJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString();
                                        break;
                                    }
                                // This reply reports which control panel type the instrument is
                                // set to.
                                case (byte)Instrument_CMD.CMD_GET_BOOT_MCUType_ok://获取防干扰控制面板类型，
                                    {
                                        // The byte is used directly as the item index. It must be
                                        // less than the combo's item count, otherwise
                                        // SelectedIndex throws ArgumentOutOfRangeException, which
                                        // Invoke passes back to this method's caller.
                                        comboBox_instrument_Ctlpanel_Type.SelectedIndex = ReceiveBuffer[ReceiveBuffer.Length - 3] - 0;//0x12
                                        break;
                                    }//切换控制面板:03 12 AA 01 00 01 12
                                // Acknowledgements for this set command and the next one change
                                // nothing on screen.
                                case (byte)Instrument_CMD.CMD_SET_BOOT_MCUType_ok://设置防干扰控制面板类型，
                                    {
                                        break;
                                    }
                                case (byte)Instrument_CMD.CMD_SET_BOOT_MCUBOOTADDR_ok://设置引导程序地址
                                    {
                                        break;
                                    }
                                // Codes not listed above do nothing in this switch, but they still
                                // go through the DeviceType switch that follows.
                                default:
                                    {
                                        break;
                                    }
                            }
                            //-----------------------------制动检验台---------------由于是理论值部分，则一次解析，所有界面可见的都静态赋值
                            switch (DeviceType)
                            {
                                // DeviceType is compared by exact string. Any other text, and a
                                // null string, falls to the default case, so no station controls
                                // change.
                                case "制动检验台":
                                    {
                                        // Codes 5, 6, 10 and 11 each hold a high-byte-first 16-bit
                                        // value in the fourth-last and third-last bytes. For
                                        // example, a frame ending in 00 64 xx xx gives 0 * 256 +
                                        // 100 = 100. Each frame has one NameCode, so at most one
                                        // of these ifs applies.
                                        if (NameCode == 5) { textBox_Ctl_zdt_HYL_ZXZ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 6) { textBox_Ctl_zdt_HYL_YXZ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 10) { textBox_Ctl_zdt_GT_TJSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 11) { textBox_Ctl_zdt_HYL_TJSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        // Code 12 is a yes/no flag in the third-last byte: 0 shows
                                        // "否" and 1 shows "是".
                                        if (NameCode == 12)
                                        {
                                            switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                                            {
                                                // Only 0 and 1 are mapped. Other bytes leave the
                                                // combo unchanged.
                                                case 0: { comboBox_Ctl_zdt_ISHYL_TJ.Text = "否"; break; }
                                                case 1: { comboBox_Ctl_zdt_ISHYL_TJ.Text = "是"; break; }
                                            }
                                        }
                                        // Codes 15 to 17 use the same end-relative 16-bit layout.
                                        // The frame must be at least 4 bytes long, or the index
                                        // before the end is negative and the read throws.
                                        if (NameCode == 15) { textBox_Ctl_zdt_YY_UP100SJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//制动压力满刻度的结点数
                                        if (NameCode == 16) { textBox_Ctl_zdt_YY_UP40SJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//压力40均刻度对应的数据
                                        if (NameCode == 17) { textBox_Ctl_zdt_YY_DOWNSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//压力基线的数据
                                        break;
                                    }
                                // This writes the same textBox_Ctl_zdt_* controls, for the same
                                // codes, as the brake station case. A change to one case has to be
                                // repeated in the other.
                                case "摩托车检验台":
                                    {
                                        // This is the motorcycle station. It uses the same code
                                        // numbers and byte positions as the brake station above.
                                        if (NameCode == 5) { textBox_Ctl_zdt_HYL_ZXZ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 6) { textBox_Ctl_zdt_HYL_YXZ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 10) { textBox_Ctl_zdt_GT_TJSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 11) { textBox_Ctl_zdt_HYL_TJSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }
                                        if (NameCode == 12)
                                        {
                                            switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                                            {
                                                case 0: { comboBox_Ctl_zdt_ISHYL_TJ.Text = "否"; break; }
                                                case 1: { comboBox_Ctl_zdt_ISHYL_TJ.Text = "是"; break; }
                                            }
                                        }
                                        if (NameCode == 15) { textBox_Ctl_zdt_YY_UP100SJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//制动压力满刻度的结点数
                                        if (NameCode == 16) { textBox_Ctl_zdt_YY_UP40SJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//压力40均刻度对应的数据
                                        if (NameCode == 17) { textBox_Ctl_zdt_YY_DOWNSJ.Text = ((ushort)(ReceiveBuffer[ReceiveBuffer.Length - 4] * 256 + ReceiveBuffer[ReceiveBuffer.Length - 3])).ToString(); }//压力基线的数据
                                        break;
                                    }
                                // This is the speed station. Codes 1 and 2 carry relay outputs.
                                case "速度检验台":
                                    {
                                        // The relay setting is shown as the decimal value of the
                                        // third-last byte, so 0x0A appears as "10".
                                        if (NameCode == 1) { comboBox_Relay_sdt_airup.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString(); }//气缸上升继电器输出
                                        // This uses the same rule as the line above: the
                                        // third-last byte is shown as a decimal number in the
                                        // combo.
                                        if (NameCode == 2) { comboBox_Relay_sdt_airdwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString(); }//气缸下降继电器输出
                                        break;
                                    }
                                // This is the side-slip station. Only code 8 is handled, and it
                                // shows the relay byte in decimal.
                                case "侧滑检验台":
                                    {
                                        if (NameCode == 8) { comboBox_Relay_cht_backdcf.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString(); }
                                        break;
                                    }
                                // This is the wheel-load station. No code updates anything here,
                                // so these frames change nothing in this stage.
                                case "轮重检验台":
                                    {
                                        break;
                                    }
                                // This is the suspension station. Codes 3 and 4 carry the left and
                                // right motor relay numbers, each shown as the decimal value of
                                // the third-last byte.
                                case "悬架检验台":
                                    {
                                        if (NameCode == 3) { combobox_xjt_Relay_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString(); }
                                        if (NameCode == 4) { combobox_xjt_Relay_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString(); }
                                        break;
                                    }
                                // This is the flat-plate station. Only code 14 is handled, and it
                                // sets the positioning mode.
                                case "平板检验台":
                                    {
                                        if (NameCode == 14)
                                        {
                                            switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                                            {
                                                // Bytes other than 0 and 1 leave the positioning
                                                // mode unchanged.
                                                case 0: { comboBox_Ctl_pb_dw_mode.Text = "光电"; break; }
                                                case 1: { comboBox_Ctl_pb_dw_mode.Text = "轴重"; break; }
                                            }
                                        }
                                        break;
                                    }
                                // This is the turning-angle station. No codes are handled for it.
                                case "转角检验台":
                                    {
                                        break;
                                    }
                                // This is the curb-mass station. Only code 13 is handled, and it
                                // selects the weighing mode.
                                case "整备质量检验台":
                                    {
                                        if (NameCode == 13)
                                        {
                                            switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值
                                            {
                                                // Bytes other than 0 and 1 leave the weighing mode
                                                // unchanged.
                                                case 0: { comboBox_Ctl_zbzl_chengzhong_mode.Text = "遥控称重"; break; }
                                                case 1: { comboBox_Ctl_zbzl_chengzhong_mode.Text = "光电称重"; break; }
                                            }
                                        }
                                        break;
                                    }
                                // An unrecognised DeviceType changes no station controls.
                                default: { break; }
                            }
                        }));

                        {
                            // This runs only after the delegate above has completed, because
                            // Invoke waits. This switch therefore needs its own Invoke for the
                            // control it updates.
                            switch (NameCode)
                            {

                                // This is the LED on/off reply. It is only reached when the code
                                // missed every Instrument_single_CMD case.
                                case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_LED_OPEN_ok:
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            switch (ReceiveBuffer[ReceiveBuffer.Length - 3])//从最后倒数第三位开始是发送值，因为LED倒数第一位不是发送值
                                            {
                                                // Byte 0 shows "否" and byte 1 shows "是". Any other
                                                // value leaves the combo unchanged.
                                                case 0: { comboBox_LED_Is_Display.Text = "否"; break; }
                                                case 1: { comboBox_LED_Is_Display.Text = "是"; break; }
                                            }
                                        }));
                                        break;
                                    }//LED开关
                                default: { break; }
                            }
                        }

                        // This leaves the outer switch. Control always continues to the counting
                        // block below.
                        break;
                    }
            }



            // switch (3) always enters case 3, so this block runs for every frame after the switch
            // above, whatever NameCode was. Any text written to textBox_Hex here replaces text set
            // earlier for the same frame.
            switch (3)
            {
                case 3:
                    {
                        // This counts every call, on the calling thread and outside any Invoke.
                        // The label set at the top of the method therefore shows the count as it
                        // was before this frame.
                        this.ResolveCount++;
                        // Codes already handled in the first switch enter this switch too. If one
                        // of them is listed here, its textBox_Hex text replaces the text written
                        // earlier for the same frame.
                        switch (NameCode)
                        {
                            // This is the slip-frequency reply from the third-row slip MCU. It
                            // shows the hex dump, the stored GB2312 text and frequency2.
                            case (byte)Instrument_single_CMD.CMD_Hui_Freq_slip_CMD_OK:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        textBox_Hex.Text = "第三排滑移率单片机滑移值：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                    }));
                                    break;
                                }
                            // Nothing is shown for this reply, but it has already been counted in
                            // ResolveCount.
                            case (byte)Instrument_single_CMD.CMD_READ_Slip_CMD_OK:
                                {

                                    break;
                                }
                            // This is the real-time reply in calibration state. The ASCII part is
                            // decoded again from InstrumentReciveData with Gb2312, not taken from
                            // the stored string.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_POWER_ok:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        textBox_Hex.Text = "ZD标定状态下实时：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + Gb2312.GetString(InstrumentReciveData) + "//" + "频率：" + frequency2 + "Hz";
                                    }));
                                    break;
                                }
                            // This is the real-time reply outside calibration. It also appends
                            // Resolve_Count, which is a separate field from the ResolveCount
                            // incremented above.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_POWERCJ_ok:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        textBox_Hex.Text = "ZD非标定或测试状态下实时：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz" + "//当前正确解析帧数：" + Resolve_Count.ToString();
                                    }));
                                    break;
                                }
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_result_ok:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        // Unlike the real-time replies, the result frame shows its
                                        // byte count and no frequency. Its text is decoded again
                                        // from InstrumentReciveData rather than taken from
                                        // EverOne_DataAsciiType_GB2312.
                                        textBox_Hex.Text = "ZD检测结果：" + "\nHex格式：" + hexList + ";" + "ASCII字符格式：" + Gb2312.GetString(InstrumentReciveData) + ";" + "字节数：" + InstrumentReciveData.Length + "(byte)";
                                    }));
                                    break;
                                }
                            // This is the real-time wheel-load reply. It shows the byte count of
                            // InstrumentReciveData as well as frequency2, and decodes the text
                            // again with Gb2312.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CHANGE_LUNZU_POWER_ok:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        textBox_Hex.Text = "ZD非标定状态下轮重实时：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + Gb2312.GetString(InstrumentReciveData) + ";" + "字节数：" + InstrumentReciveData.Length + "(byte)" + "//" + "频率：" + frequency2 + "Hz";
                                    }));
                                    break;
                                }
                            // This is the real-time axle-load reply. The text comes from
                            // EverOne_DataAsciiType_GB2312, while the byte count still comes from
                            // InstrumentReciveData.Length.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CHANGE_zxzl_POWER_ok:
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        textBox_Hex.Text = "ZD非标定状态下轴重实时：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + ";" + "字节数：" + InstrumentReciveData.Length + "(byte)" + "//" + "频率：" + frequency2 + "Hz";
                                    }));
                                    break;
                                }

                            // This is the photoelectric sensor reply for the brake station. It
                            // uses the six character flags Instrument_GD1 to Instrument_GD6, not
                            // bits of the data.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_GD_jietu_ok:
                                {
                                    // For any other station type, this reply is dropped without
                                    // touching textBox_Hex.
                                    if (DeviceType == "制动检验台")
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            // Only the character 'Y' shows red. Any other value,
                                            // including an unset one, shows light green (128, 255,
                                            // 128).
                                            textBox_zdtmeter_gd1.BackColor = (Instrument_GD1 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            // Every box follows the same rule as the first: 'Y'
                                            // shows red and anything else shows light green. The
                                            // flags are read as they stand when the delegate runs.
                                            textBox_zdtmeter_gd2.BackColor = (Instrument_GD2 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_zdtmeter_gd3.BackColor = (Instrument_GD3 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_zdtmeter_gd4.BackColor = (Instrument_GD4 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_zdtmeter_gd5.BackColor = (Instrument_GD5 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_zdtmeter_gd6.BackColor = (Instrument_GD6 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            // The ASCII part here is decoded from
                                            // InstrumentReciveData, while the speed and side-slip
                                            // versions of this reply use
                                            // EverOne_DataAsciiType_GB2312.
                                            textBox_Hex.Text = "仪表响应光电状态：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + Gb2312.GetString(InstrumentReciveData) + "//" + "频率：" + frequency2 + "Hz";
                                        }));
                                    }
                                    break;
                                }
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_SD_jietu_ok:
                                {
                                    // This reply is only shown for the speed station; for other
                                    // types nothing on screen changes.
                                    if (DeviceType == "速度检验台")
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            // This reply has only six character flags, so
                                            // textBox_sdtmeter_gd7 and gd8 keep their last colour.
                                            // The view and slip replies below set all eight from
                                            // bits.
                                            textBox_sdtmeter_gd1.BackColor = (Instrument_GD1 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd2.BackColor = (Instrument_GD2 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd3.BackColor = (Instrument_GD3 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd4.BackColor = (Instrument_GD4 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd5.BackColor = (Instrument_GD5 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd6.BackColor = (Instrument_GD6 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_Hex.Text = "仪表响应光电状态：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                        }));
                                    }
                                    break;
                                }
                            // This is the sensor view reply, which is only shown for the speed
                            // station. For any other DeviceType the frame is counted but nothing
                            // on screen changes.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_Viwe_ok:
                                {
                                    if (DeviceType == "速度检验台")
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            // Bit n of byte 2 drives sensor n + 1: a set bit shows
                                            // red and a clear bit shows light green. For example,
                                            // 0x05 marks sensors 1 and 3 red. InstrumentReciveData
                                            // needs at least 3 bytes.
                                            textBox_sdtmeter_gd1.BackColor = ((InstrumentReciveData[2] & 0x01) == 0x01) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd2.BackColor = ((InstrumentReciveData[2] & 0x02) == 0x02) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd3.BackColor = ((InstrumentReciveData[2] & 0x04) == 0x04) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd4.BackColor = ((InstrumentReciveData[2] & 0x08) == 0x08) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd5.BackColor = ((InstrumentReciveData[2] & 0x10) == 0x10) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd6.BackColor = ((InstrumentReciveData[2] & 0x20) == 0x20) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd7.BackColor = ((InstrumentReciveData[2] & 0x40) == 0x40) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd8.BackColor = ((InstrumentReciveData[2] & 0x80) == 0x80) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_Hex.Text = "仪表响应光电状态：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                        }));
                                    }
                                    break;
                                }
                            // This is the slip-control reply, also limited to the speed station.
                            // It carries the same eight sensor bits at a different offset.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_SLIP_ok:
                                {
                                    if (DeviceType == "速度检验台")
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            // This uses the same bit layout as the view reply, but
                                            // the sensor byte sits at index 8, so the data needs
                                            // at least 9 bytes.
                                            textBox_sdtmeter_gd1.BackColor = ((InstrumentReciveData[8] & 0x01) == 0x01) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd2.BackColor = ((InstrumentReciveData[8] & 0x02) == 0x02) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd3.BackColor = ((InstrumentReciveData[8] & 0x04) == 0x04) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd4.BackColor = ((InstrumentReciveData[8] & 0x08) == 0x08) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd5.BackColor = ((InstrumentReciveData[8] & 0x10) == 0x10) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd6.BackColor = ((InstrumentReciveData[8] & 0x20) == 0x20) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd7.BackColor = ((InstrumentReciveData[8] & 0x40) == 0x40) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_sdtmeter_gd8.BackColor = ((InstrumentReciveData[8] & 0x80) == 0x80) ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_Hex.Text = "仪表响应光电状态：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                        }));
                                    }
                                    break;
                                }
                            // This is the sensor reply for the side-slip station. It uses the same
                            // six 'Y' character flags as the brake version, written to the
                            // textBox_chtmeter boxes.
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CTL_FREE_ok: {
                                    if (DeviceType == "侧滑检验台")
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            textBox_chtmeter_gd1.BackColor = (Instrument_GD1 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_chtmeter_gd2.BackColor = (Instrument_GD2 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_chtmeter_gd3.BackColor = (Instrument_GD3 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_chtmeter_gd4.BackColor = (Instrument_GD4 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_chtmeter_gd5.BackColor = (Instrument_GD5 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_chtmeter_gd6.BackColor = (Instrument_GD6 == 'Y') ? Color.Red : Color.FromArgb(128, 255, 128);
                                            textBox_Hex.Text = "仪表响应光电状态：" + "Hex格式：" + hexList + ";" + "ASCII字符格式：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                        }));
                                    }
                                    break;
                                }
                            case (byte)Instrument_CMD.CMD_COMMUNICATION_CH_VALUE_ok:
                                {
                                    //防止 CH中当前值与历史关键上限值粘连
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        // Replace on null would throw NullReferenceException, so
                                        // null is passed through as is. Assigning null to
                                        // TextBox.Text leaves the box empty. Otherwise every space
                                        // is removed, so "12 34" becomes "1234".
                                        textBox_chvaule.Text = CH_value == null ? CH_value : CH_value.Replace(" ", "");

                                        // The prefix comes from the process field, so the label in
                                        // front of the hex dump changes with whatever process
                                        // holds at this moment.
                                        textBox_Hex.Text = process + "（Hex）：" + hexList + "//" + "ASCII字符：" + EverOne_DataAsciiType_GB2312 + "//" + "频率：" + frequency2 + "Hz";
                                    }));
                                    break;
                                }
                            // Any other code leaves textBox_Hex as it was, either as written in
                            // the first switch for this frame or from an earlier frame.
                            default:
                                {
                                    break;
                                }
                        }//code for switch
                        // This is the only case of switch (3). Leaving it ends the method, and no
                        // result is returned to the caller.
                        break;
                    }
            }//code for switch
        }//code for ReceiveHandler
    }
}
