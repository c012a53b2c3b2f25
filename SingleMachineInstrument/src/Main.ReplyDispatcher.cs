/*
 * Turns one decoded instrument frame into screen updates on the main form. The caller passes a
 * dispatch code, the decoded channel values and the raw reply, and a chain of independent code
 * tests picks which local update routines run. Those routines read the parameters and also form
 * state that must be set before the call, such as hexList, frequency2, InstrumentReciveData, the
 * Instrument_GD flags, DeviceType and VersionNo. Most of them overwrite textBox_Hex, so when
 * several run for one code the last one decides its text. Codes 1 to 4 mean the same under every
 * protocol version, while every later code depends on VersionNo. jzflag carries the state of one
 * sensor bit from call to call, so the slip test step reacts to a change rather than to a single
 * frame.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.EnterpriseServices;

namespace SingleMachineInstrument
{    
    public partial class Main : Form
    {
       /// <summary>
       /// Dispatches one decoded frame to a UI update chosen by code; the code values differ
       /// between protocol version 1 and any other VersionNo, so the same code can mean different
       /// screens under each version.
       /// </summary>
       void label226_action(int code,int j2, int j, int Fram_all_len, int Frame_len, float f1_force1, float f1_force2, float f1_force3, float f1_force4, float f1_force5, float f1_force6, float f1_force7, float f1_force8, float f2_force1, float f2_force2, short s1_force1, short s1_force2, short s1_force3, short s1_force4, short s1_force5, short s1_force6, short s1_force7, short s1_force8, short s2_force1, short s2_force2, byte[] ReceiveBuffer, byte NameCode)
       {
           // Shows the running count of frames whose command was not recognised, followed by the
           // total and single frame lengths.
           void update_label226()
           {
               // ResolveCount is form state, not part of this frame, so the label shows a running
               // total. The two lengths are appended straight after the closing bracket with only
               // a comma between them; Fram_all_len 120 and Frame_len 12 give "…)120,12".
               label226.Text = "未找到命令次数：" + ResolveCount
                               + "次(调试用，无须理会)"
                               + Fram_all_len + "," + Frame_len;
           }
           // With "电压值" selected, all ten channels show the float values to four decimals;
           // otherwise they show the raw short values.
           void update_new_style()
           {
               // This is an exact string comparison against the combo box text, so an empty
               // selection or any other item falls to the raw short branch.
               if (comboBoxForce_ShowType.Text == "电压值")
               {
                   // The "0.0000" format rounds to four places, e.g. 1.23456f shows as "1.2346";
                   // the separator follows the current culture.
                   textBoxFoece_AD1.Text = f1_force1.ToString("0.0000");
                   textBoxFoece_AD2.Text = f1_force2.ToString("0.0000");
                   textBoxFoece_AD3.Text = f1_force3.ToString("0.0000");
                   textBoxFoece_AD4.Text = f1_force4.ToString("0.0000");
                   textBoxFoece_AD5.Text = f1_force5.ToString("0.0000");
                   textBoxFoece_AD6.Text = f1_force6.ToString("0.0000");
                   textBoxFoece_AD7.Text = f1_force7.ToString("0.0000");
                   textBoxFoece_AD8.Text = f1_force8.ToString("0.0000");
                   // Channels 9 and 10 come from the second float group, f2_force1 and f2_force2,
                   // not from f1.
                   textBoxFoece_AD9.Text = f2_force1.ToString("0.0000");
                   textBoxFoece_AD10.Text = f2_force2.ToString("0.0000");
               }
               else
               {
                   // Raw values are signed 16-bit, so they can show anywhere from -32768 to 32767,
                   // including a leading minus sign.
                   textBoxFoece_AD1.Text = s1_force1.ToString();
                   textBoxFoece_AD2.Text = s1_force2.ToString();
                   textBoxFoece_AD3.Text = s1_force3.ToString();
                   textBoxFoece_AD4.Text = s1_force4.ToString();
                   textBoxFoece_AD5.Text = s1_force5.ToString();
                   textBoxFoece_AD6.Text = s1_force6.ToString();
                   textBoxFoece_AD7.Text = s1_force7.ToString();
                   textBoxFoece_AD8.Text = s1_force8.ToString();
                   textBoxFoece_AD9.Text = s2_force1.ToString();
                   textBoxFoece_AD10.Text = s2_force2.ToString();
               }

               // The whole textbox is replaced on every frame, and hexList and frequency2 must
               // already describe this frame when the routine runs.
               textBox_Hex.Text = "一帧数据：" + hexList + "频率：" + frequency2 + "Hz";
           }
           // Fills only channels 1 to 8, with two decimals; channels 9 and 10 are left as they
           // were.
           void update_old_style()
           {
               // Two decimals only, e.g. 3.14159f shows as "3.14", unlike the four used by
               // update_new_style.
               textBoxFoece_AD1.Text = f1_force1.ToString("0.00");
               textBoxFoece_AD2.Text = f1_force2.ToString("0.00");
               textBoxFoece_AD3.Text = f1_force3.ToString("0.00");
               textBoxFoece_AD4.Text = f1_force4.ToString("0.00");
               textBoxFoece_AD5.Text = f1_force5.ToString("0.00");
               textBoxFoece_AD6.Text = f1_force6.ToString("0.00");
               textBoxFoece_AD7.Text = f1_force7.ToString("0.00");
               textBoxFoece_AD8.Text = f1_force8.ToString("0.00");
               // Codes 3 and 4 together cover all ten channels: this routine fills 1 to 8 and
               // update_fram_stan_power fills 9 and 10.
               textBox_Hex.Text = "一帧数据：" + hexList + "频率：" + frequency2 + "Hz";
           }

           // Fills channels 9 and 10 from the second float group; the hex line here carries no
           // frequency.
           void update_fram_stan_power()
           {
               textBoxFoece_AD9.Text = f2_force1.ToString("0.00");
               textBoxFoece_AD10.Text = f2_force2.ToString("0.00");
               // Because this replaces the whole hex line, a code 4 frame drops the frequency that
               // a code 3 frame had shown.
               textBox_Hex.Text = "一帧数据：" + hexList;
           }

           // Value is big-endian in bytes 5 and 6, e.g. 0x01 0x2C gives 300.
           void update_speed_param_diamter()
           {
               // Reading bytes 5 and 6 means the reply must hold at least seven bytes, or the
               // index throws IndexOutOfRangeException.
               textBox_Speed_diameter.Text = (ReceiveBuffer[5] << 8 | ReceiveBuffer[6]).ToString();
           }
           void update_param_pulse()
           {
               // The pulse value uses the same layout as the diameter, bytes 5 and 6 big-endian,
               // e.g. 0x00 0x3C gives 60, and it has the same seven-byte minimum.
               textBox_Speed_pulse.Text = (ReceiveBuffer[5] << 8 | ReceiveBuffer[6]).ToString();
           }
           // BitConverter reads bytes 5 to 8 in machine byte order, which on Windows is
           // little-endian, unlike the big-endian 16-bit fields.
           void update_speed_correct()
           {
               // Four bytes are read from index 5, so the reply must hold at least nine bytes or
               // BitConverter throws; the text uses the current culture's number format.
               textBox_Speed_Correct_K.Text = System.BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
           }
           // Parameter replies carry their value just before the last two bytes of the buffer, so
           // the reads index from the end, not the start, and the buffer must hold at least four
           // bytes.
           void update_params_zjb()
           {
               // NameCode says which setting the reply carries. The value byte is taken relative
               // to the end: a nine-byte reply puts it at index 6, and two-byte values at indexes
               // 5 and 6.
               switch (NameCode)
               {
                   // Codes 0 to 4 map to baud rates 9600 to 115200; any other value leaves the
                   // combo box unchanged.
                   case 0x01:
                       // The value is a table index, not the rate itself, so byte 0x02 shows
                       // "38400", not 2.
                       switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                       {
                           case 0:
                               comboBox_Ctl_serial_use_buadrate.Text = "9600";
                               break;
                           case 0x01:
                               comboBox_Ctl_serial_use_buadrate.Text = "19200";
                               break;
                           case 0x02:
                               comboBox_Ctl_serial_use_buadrate.Text = "38400";
                               break;
                           case 0x03:
                               comboBox_Ctl_serial_use_buadrate.Text = "57600";
                               break;
                           case 0x04:
                               comboBox_Ctl_serial_use_buadrate.Text = "115200";
                               break;
                           default:

                               break;
                       }
                       break;
                   case 0x02:
                       // Storing the reported version and then calling initial() re-reads the
                       // configuration, so the code map in this method can switch mid-session.
                       comboBox_Ctl_serial_use_prototcol.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       // The INI entry is written before initial() runs, so the value stored from
                       // this reply is already in the file at that point. The combo text holds the
                       // byte as decimal digits, e.g. 0x02 becomes "2".
                       IniIO.INI.WriteIni("SysteamConfig", "ProtocolVersion", comboBox_Ctl_serial_use_prototcol.Text, "./InstrumentConfig.ini");
                       initial();
                       break;
                   case 0x03:
                       // Codes 0 to 4 map to rates falling from 100 to 10; other values are
                       // ignored.
                       switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                       {
                           case 0:
                               comboBox_Ctl_Mcu_sampling_Frequency.Text = "100";
                               break;
                           case 0x01:
                               comboBox_Ctl_Mcu_sampling_Frequency.Text = "50";
                               break;
                           case 0x02:
                               comboBox_Ctl_Mcu_sampling_Frequency.Text = "40";
                               break;
                           case 0x03:
                               comboBox_Ctl_Mcu_sampling_Frequency.Text = "20";
                               break;
                           case 0x04:
                               comboBox_Ctl_Mcu_sampling_Frequency.Text = "10";
                               break;
                           default:

                               break;
                       }
                       break;
                   case 0x04:
                       // Only 0 and 1 are handled, and there is no default branch, so any other
                       // byte leaves the button caption as it was.
                       switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                       {
                           case 0:
                               button_Ctl_dwgd_para.Text = "单光电";

                               break;
                           case 0x01:
                               button_Ctl_dwgd_para.Text = "双光电";
                               break;
                       }
                       break;
                   case 0x08:
                       // The mapping is 0 to 双线圈 and 1 to 单线圈; any other byte keeps the current
                       // text.
                       switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                       {
                           case 0:
                               comboBox_Ctl_dcf_set_workmode.Text = "双线圈";
                               break;
                           case 0x01:
                               comboBox_Ctl_dcf_set_workmode.Text = "单线圈";
                               break;
                           default:

                               break;
                       }
                       break;
                   case 0x09:
                       // Two bytes before the trailer form a big-endian value, e.g. 0x03 0xE8
                       // gives 1000; Convert.ToUInt16 cannot overflow since the result is at most
                       // 65535.
                       textBox_Ctl_dcf_turnON_SJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       break;
                   case 0x07:
                       // Unlike the other cases, this one reads from fixed offset 5 rather than
                       // from the end, so the reply needs at least nine bytes whatever its
                       // trailer.
                       textBox_Ctl_filter_K.Text = System.BitConverter.ToSingle(ReceiveBuffer, 5).ToString();
                       break;
                   case 0x12:
                       // An index beyond the item count makes SelectedIndex throw
                       // ArgumentOutOfRangeException.
                       comboBox_instrument_Ctlpanel_Type.SelectedIndex = ((int)ReceiveBuffer[ReceiveBuffer.Length - 3]);
                       break;
                   // Codes 0x05 and 0x06 change nothing in this switch. Their values are shown
                   // only by the brake and motorcycle branch below.
                   case 0x05:

                       break;
                   case 0x06:

                       break;
                   default:
                       break;
               }
               // The same NameCode is read a second time per station type, so one reply can fill
               // both a general control above and a station control here.
               switch (DeviceType)
               {
                   // DeviceType is compared as an exact string. A type not listed here, as well as
                   // the wheel load and turning stations, gets no station-specific field from this
                   // reply.
                   case "轮重检验台":
                       break;
                   case "速度检验台":
                       // At this station, 0x01 and 0x02 have already been handled by the switch
                       // above. A 0x02 reply here therefore also rewrites the protocol version in
                       // the INI file and runs initial(), besides setting the air control box.
                       if (NameCode == 0x01)
                       {
                           // The raw byte is shown as decimal digits with no mapping, e.g. 0x03
                           // shows "3".
                           comboBox_Relay_sdt_airup.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       }
                       if (NameCode == 0x02)
                       {
                           comboBox_Relay_sdt_airdwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       }
                       break;
                   case "侧滑检验台":
                       // A 0x08 reply has already set the valve work mode above, so at this
                       // station it fills two controls.
                       if (NameCode == 0x08)
                       {
                           comboBox_Relay_cht_backdcf.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       }
                       break;
                   case "转角检验台":
                       break;
                   case "制动检验台":
                   // The brake and motorcycle stations share this branch by falling through, so
                   // both read the same NameCode meanings.
                   case "摩托车检验台":
                       if (NameCode == 0x05)
                       {
                           // This is the same two-byte big-endian read as case 0x09, e.g. 0x00
                           // 0x64 before the trailer gives 100.
                           textBox_Ctl_zdt_HYL_ZXZ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x06)
                       {
                           textBox_Ctl_zdt_HYL_YXZ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x0a)
                       {
                           textBox_Ctl_zdt_GT_TJSJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x0b)
                       {
                           textBox_Ctl_zdt_HYL_TJSJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x0c)
                       {
                           // Only 0 and 1 map to 否 and 是; other bytes leave the combo box as it
                           // was.
                           switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                           {
                               case 0:
                                   comboBox_Ctl_zdt_ISHYL_TJ.Text = "否";
                                   break;
                               case 0x01:
                                   comboBox_Ctl_zdt_ISHYL_TJ.Text = "是";
                                   break;
                           }
                       }
                       if (NameCode == 0x0f)
                       {
                           textBox_Ctl_zdt_YY_UP100SJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x10)
                       {
                           textBox_Ctl_zdt_YY_UP40SJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       if (NameCode == 0x11)
                       {
                           textBox_Ctl_zdt_YY_DOWNSJ.Text = Convert.ToUInt16(ReceiveBuffer[ReceiveBuffer.Length - 4] << 8 | ReceiveBuffer[ReceiveBuffer.Length - 3]).ToString();
                       }
                       break;
                   case "悬架检验台":
                       // Replies 0x03 and 0x04 have already set the sampling frequency and the
                       // photo-sensor button above, so here one reply updates two places.
                       if (NameCode == 0x03)
                       {
                           combobox_xjt_Relay_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       }
                       if (NameCode == 0x04)
                       {
                           combobox_xjt_Relay_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 3].ToString();
                       }
                       break;
                   case "平板检验台":
                       // 0x0e has no case in the general switch, so on this station this branch
                       // alone handles it.
                       if (NameCode == 0x0e)
                       {
                           switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                           {
                               case 0:
                                   comboBox_Ctl_pb_dw_mode.Text = "光电";
                                   break;
                               case 0x01:
                                   comboBox_Ctl_pb_dw_mode.Text = "轴重";
                                   break;
                               default:
                                   break;
                           }
                       }
                       break;
                   case "整备质量检验台":
                       // 0x0d also has no general case, so only the curb-weight station reacts to
                       // it; 0 and 1 choose the weighing mode and other bytes are ignored.
                       if (NameCode == 0x0d)
                       {
                           switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
                           {
                               case 0:
                                   comboBox_Ctl_zbzl_chengzhong_mode.Text = "遥控称重";
                                   break;
                               case 0x01:
                                   comboBox_Ctl_zbzl_chengzhong_mode.Text = "光电称重";
                                   break;
                               default:
                                   break;
                           }
                       }
                       break;
                   default:
                       break;
               }
           }
           // Only 0 and 1 are shown; any other byte keeps the current choice.
           void update_LEDDisplay()
           {
               // The byte is taken from the same place as in parameter replies, the third from the
               // end.
               switch (ReceiveBuffer[ReceiveBuffer.Length - 3])
               {
                   case 0x00:
                       comboBox_LED_Is_Display.Text = "否";
                       break;
                   case 0x01:
                       comboBox_LED_Is_Display.Text = "是";
                       break;
                   default:
                       break;
               }
           }
           void update_lz_text()
           {
               // The ASCII part comes from the EverOne_DataAsciiType_GB2312 field, which must
               // already hold this frame's text.
               textBox_Hex.Text = "第三排滑移率单片机滑移值："
                                      + "Hex格式："
                                      + hexList
                                      + ";"
                                      + "ASCII字符格式："
                                      + EverOne_DataAsciiType_GB2312
                                      + "//"
                                      + "频率："
                                      + frequency2
                                      + "Hz";
           }
           void update_zd_zdbd_text()
           {
               // This one decodes InstrumentReciveData through Gb2312 at display time instead of
               // using the stored ASCII field.
               textBox_Hex.Text = "ZD标定状态下实时："
                                      + "Hex格式："
                                      + hexList
                                      + ";"
                                      + "ASCII字符格式："
                                      + Gb2312.GetString(InstrumentReciveData)
                                      + "//"
                                      + "频率："
                                      + frequency2
                                      + "Hz";
           }
           void update_zd_zdfbd_text()
           {
               // Resolve_Count is a different field from the ResolveCount shown by
               // update_label226, and it is appended after the frequency.
               textBox_Hex.Text = "ZD非标定或测试状态下实时："
                                      + "Hex格式："
                                      + hexList
                                      + ";"
                                      + "ASCII字符格式："
                                      + EverOne_DataAsciiType_GB2312
                                      +"//"
                                      +"频率："
                                      + frequency2
                                      +"Hz"
                                      +"//"

                                      +"当前正确解析帧数："
                                      +Resolve_Count. ToString();
           }
           void update_detection_test()
           {
               // This carries no frequency but adds the byte count, e.g. a 16-byte reply ends with
               // "16(byte)".
               textBox_Hex.Text = "ZD检测结果："
               + "\nHex格式：" + hexList
               + ";ASCII字符格式："
               + Gb2312.GetString(InstrumentReciveData)
               + ";字节数："
               + InstrumentReciveData.Length
               + "(byte)";
           }
           void update_zd_weight_text()
           {
               // Text and byte count both come from InstrumentReciveData, with the frequency added
               // at the end.
               textBox_Hex.Text="ZD非标定状态下轮重实时："
                               +"Hex格式："
                               + hexList
                               + ";ASCII字符格式："
                               + Gb2312.GetString(InstrumentReciveData)
                               + ";字节数："
                               + InstrumentReciveData.Length
                               +"(byte)"
                               +"//"
                               + "频率："
                               + frequency2
                               + "Hz";
           }
           void update_zd_zb_text()
           {
               // This mixes sources: the text comes from the stored ASCII field while the byte
               // count comes from InstrumentReciveData.
               textBox_Hex.Text = "ZD非标定状态下轴重实时："
                               + "Hex格式："
                               + hexList
                               + ";ASCII字符格式："
                               + EverOne_DataAsciiType_GB2312
                               + ";字节数："
                               + InstrumentReciveData.Length
                               +"(byte)"
                               +"//"
                               + "频率："
                               + frequency2
                               + "Hz";
           }

           // Only six boxes exist for this station. Each colour follows one of the Instrument_GD1
           // to Instrument_GD6 characters, which must already be set for this frame.
           void updatezdt_meter()
           {
               // 'Y' marks a sensor as active and shows red; anything else shows light green.
               textBox_zdtmeter_gd1.BackColor = Instrument_GD1 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_zdtmeter_gd2.BackColor = Instrument_GD2 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_zdtmeter_gd3.BackColor = Instrument_GD3 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_zdtmeter_gd4.BackColor = Instrument_GD4 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_zdtmeter_gd5.BackColor = Instrument_GD5 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_zdtmeter_gd6.BackColor = Instrument_GD6 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_Hex.Text = "仪表响应光电状态："
                                   +"Hex格式："
                                   +hexList 
                                   + ";ASCII字符格式："
                                   + Gb2312.GetString(InstrumentReciveData)
                                   +"//"
                                   +"频率："
                                   +frequency2
                                   +"Hz";
           }
           // This uses the same character test on the speed station boxes; boxes 7 and 8 are left
           // unchanged here and are set only by the bit-based variants below.
           void updatesdt_meter()
           {
               textBox_sdtmeter_gd1.BackColor = Instrument_GD1 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd2.BackColor = Instrument_GD2 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd3.BackColor = Instrument_GD3 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd4.BackColor = Instrument_GD4 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd5.BackColor = Instrument_GD5 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd6.BackColor = Instrument_GD6 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_Hex.Text = "仪表响应光电状态："
                                   + "Hex格式："
                                   + hexList
                                   + ";ASCII字符格式："
                                   + EverOne_DataAsciiType_GB2312
                                   + "//"
                                   + "频率："
                                   + frequency2
                                   + "Hz";
           }
           // Reading index 2 needs InstrumentReciveData to hold at least three bytes.
           void updatesdt_meter_new()
           {
               // Each bit of byte 2 drives one of eight sensors, bit 0 for sensor 1 up to bit 7
               // for sensor 8; e.g. 0x05 lights sensors 1 and 3.
               textBox_sdtmeter_gd1.BackColor = (InstrumentReciveData[2] & 0x01) == 0x01 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd2.BackColor = (InstrumentReciveData[2] & 0x02) == 0x02 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd3.BackColor = (InstrumentReciveData[2] & 0x04) == 0x04 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd4.BackColor = (InstrumentReciveData[2] & 0x08) == 0x08 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd5.BackColor = (InstrumentReciveData[2] & 0x10) == 0x10 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd6.BackColor = (InstrumentReciveData[2] & 0x20) == 0x20 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd7.BackColor = (InstrumentReciveData[2] & 0x40) == 0x40 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd8.BackColor = (InstrumentReciveData[2] & 0x80 )== 0x80 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_Hex.Text = "仪表响应光电状态："
                                   + "Hex格式："
                                   + hexList
                                   + ";ASCII字符格式："
                                   + EverOne_DataAsciiType_GB2312
                                   + "//"
                                   + "频率："
                                   + frequency2
                                   + "Hz";
           }
           // Index 8 needs at least nine bytes in InstrumentReciveData; with the same sensor byte
           // 0x05, sensors 1 and 3 turn red here as well.
           void updatesdt_meter_cjuc_new()
           {
               // Same layout as the previous method but the sensor byte sits at offset 8.
               textBox_sdtmeter_gd1.BackColor = (InstrumentReciveData[8] & 0x01) == 0x01 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd2.BackColor = (InstrumentReciveData[8] & 0x02) == 0x02 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd3.BackColor = (InstrumentReciveData[8] & 0x04) == 0x04 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd4.BackColor = (InstrumentReciveData[8] & 0x08) == 0x08 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd5.BackColor = (InstrumentReciveData[8] & 0x10) == 0x10 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd6.BackColor = (InstrumentReciveData[8] & 0x20) == 0x20 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd7.BackColor = (InstrumentReciveData[8] & 0x40) == 0x40 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_sdtmeter_gd8.BackColor = (InstrumentReciveData[8] & 0x80) == 0x80 ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_Hex.Text = "仪表响应光电状态："
                                   + "Hex格式："
                                   + hexList
                                   + ";ASCII字符格式："
                                   + EverOne_DataAsciiType_GB2312
                                   + "//"
                                   + "频率："
                                   + frequency2
                                   + "Hz";
           }

           // This is the side slip version of the six-box check, using the pale green
           // FromArgb(128, 255, 128) for inactive sensors.
           void updatechtmeter()
           {
               textBox_chtmeter_gd1.BackColor = Instrument_GD1 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_chtmeter_gd2.BackColor = Instrument_GD2 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_chtmeter_gd3.BackColor = Instrument_GD3 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_chtmeter_gd4.BackColor = Instrument_GD4 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_chtmeter_gd5.BackColor = Instrument_GD5 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);
               textBox_chtmeter_gd6.BackColor = Instrument_GD6 == 'Y' ? Color.Red : Color.FromArgb(128, 255, 128);

               textBox_Hex.Text = "仪表响应光电状态："
                                   + "Hex格式："
                                   + hexList
                                   + ";ASCII字符格式："
                                   + EverOne_DataAsciiType_GB2312
                                   + "//"
                                   + "频率："
                                   + frequency2
                                   + "Hz";
           }
           void updatechtvaule()
           {
               // A null value is passed through as is, since Replace on null would throw.
               textBox_chvaule.Text = CH_value == null ? CH_value : CH_value.Replace(" ", "");
               // The prefix is the process field, so the label for this line depends on form state
               // set elsewhere.
               textBox_Hex.Text = process + "（Hex）：" + hexList
                   + "//"
                   + "ASCII字符：" + EverOne_DataAsciiType_GB2312
                   + "//"
                   +"频率："
                   + frequency2
                   +"Hz";

           }
           void updatachtmeter_again()
           {
                   // This path uses Color.Lime, a stronger green than the FromArgb(128, 255, 128)
                   // used by updatechtmeter, so the same idle box can show either shade depending
                   // on which code arrived.
                   textBox_chtmeter_gd1.BackColor = Instrument_GD1 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chtmeter_gd2.BackColor = Instrument_GD2 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chtmeter_gd3.BackColor = Instrument_GD3 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chtmeter_gd4.BackColor = Instrument_GD4 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chtmeter_gd5.BackColor = Instrument_GD5 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chtmeter_gd6.BackColor = Instrument_GD6 == 'Y' ? Color.Red : Color.Lime;
                   textBox_chvaule.Text = CH_value == null ? CH_value : CH_value.Replace(" ", "");
                   textBox_Hex.Text = "CH返回光电状态（Hex）："
                       + hexList
                       + "//"
                       + "ASCII字符：" 
                   + EverOne_DataAsciiType_GB2312.Replace('\0', '0')
                    + "//"
                    +"频率："
                    + frequency2
                    +"Hz";
           }
           // The idle mode line shows hex and frequency only, with no ASCII part.
           void UpdataText_Lz_Idel_Model()
           {
               textBox_Hex.Text = "LZ空闲模式实时返回数据（Hex）："
                                   + hexList+"频率："+frequency2+"Hz";
           }
           void UpdataText_Lz_Calibration_Model()
           {
               textBox_Hex.Text = "LZ标定模式实时返回数据："
                                   + "hex:" + hexList
                                   + "//"
                                   + "ASCII:" + EverOne_DataAsciiType_GB2312
                                   +";频率："
                                   +frequency2
                                   +"Hz";
           }
           void updateTextbox_lzt_gd()
           {
               // The wheel load boxes use Lime for inactive sensors, the same as
               // updatachtmeter_again.
               textBox_lzt_gd1.BackColor =  Instrument_GD1=='Y' ? Color.Red : Color.Lime;
               textBox_lzt_gd2.BackColor = Instrument_GD2=='Y' ? Color.Red : Color.Lime;
               textBox_lzt_gd3.BackColor = Instrument_GD3 == 'Y' ? Color.Red : Color.Lime;
               textBox_lzt_gd4.BackColor = Instrument_GD4=='Y' ? Color.Red : Color.Lime;
               textBox_lzt_gd5.BackColor = Instrument_GD5 == 'Y' ? Color.Red : Color.Lime; 
               textBox_lzt_gd6.BackColor = Instrument_GD6 == 'Y' ? Color.Red : Color.Lime;
               textBox_Hex.Text = "LZ获取光电信息（Hex）："
                               +"Hex格式："
                               +hexList
                               +"；"
                               +"ASCII格式："
                               +EverOne_DataAsciiType_GB2312
                               +"//"
                               +"频率："
                               +frequency2
                               +"Hz";
           }


           // The checks are independent ifs, not else-ifs; every branch whose code matches runs,
           // in this order.
           if (code==0x01)
            update_label226();
            // Codes 1 to 4 do not depend on VersionNo; every test from here down picks its code
            // with a VersionNo check.
            if (code == 0X02)
                update_new_style();
            if (code == 0x03)
                update_old_style();
            if (code == 0x04)
                update_fram_stan_power(); 
            // With VersionNo 1 a 0x0e frame runs update_params_zjb, while under any other version
            // the same 0x0e runs update_speed_param_diamter.
            if (code == (VersionNo == 1 ? 0x0b : 0x0e))
                update_speed_param_diamter();
            if (code == (VersionNo == 1 ? 0x0c : 0x12))
                update_param_pulse();
            if (code == (VersionNo == 1 ? 0x0d : 0x13))
                update_speed_correct();
            if (code == (VersionNo == 1 ? 0x0e : 0x09))
                update_params_zjb();
            // Under versions other than 1, 0x10 also matches the side slip branch below, so one
            // frame runs the LED update from ReceiveBuffer and then a side slip update from
            // InstrumentReciveData.
            if (code == (VersionNo == 1 ? 0x0f : 0x10))
                update_LEDDisplay();
            if (code == (VersionNo == 1 ? 0x10 : 0x0a))
                update_lz_text();
            if (code == (VersionNo == 1 ? 0x13 : 0x0b))
                update_zd_zdbd_text();
            if (code == (VersionNo == 1 ? 0x14 : 0x0c))
                update_zd_zdfbd_text();
            if (code == (VersionNo == 1 ? 0x15 : 0x05))
                update_detection_test();
            if (code == (VersionNo == 1 ? 0x16 : 0x06))
                update_zd_weight_text();
            if (code == (VersionNo == 1 ? 0x17 : 0x07))
                update_zd_zb_text();
            if (code == (VersionNo == 1 ? 0x18 : 0x08))
                updatezdt_meter();
            // Under versions other than 1, the colours set here stay on screen even though the
            // later 0x0f routines replace textBox_Hex.
            if (code == (VersionNo == 1 ? 0x19 : 0x0f))
                updatesdt_meter();
            // Both sensor layouts match the same code, so both run and the later one, reading byte
            // 8, sets the final colours.
            if (code == (VersionNo == 1 ? 0x1a : 0x15))
                updatesdt_meter_new();
            if (code == (VersionNo == 1 ? 0x1a : 0x15))
                updatesdt_meter_cjuc_new();
            // The same code also drives the jzflag check below, which runs after these colours are
            // set.
            if (code == (VersionNo == 1 ? 0x1b : 0x16))
                updatechtmeter();
            // j must be a valid index into InstrumentReciveData. Under other versions this code is
            // 0x10, which the LED update also matches.
            if (code == (VersionNo == 1 ? 0x1c : 0x10))
            {
                // Under the same code, the sub-code at index j chooses between the value screen
                // and the sensor screen.
                if ((VersionNo == 1 ? 0x1d : 0x0d) == InstrumentReciveData[j])
                    updatechtvaule();
                else
                    updatachtmeter_again();
            }

            // Opens the slip test form once on a 1-to-0 change of bit 5 at index j; jzflag
            // remembers the last state so repeated frames with the bit clear do not reopen it.
            if (code == (VersionNo == 1 ? 0x1b : 0x16))
            {
                // Trace of bit 5 over six frames, 1 1 0 0 1 0: jzflag goes to 1 on the first, the
                // third calls OpenForm1, the fourth does nothing, the fifth sets jzflag to 1
                // again, and the sixth opens the form a second time.
                if ((this.InstrumentReciveData[j] & 0x20) == 0 && this.jzflag == 1)
                {
                    // The flag is cleared before the null check, so a falling edge is used up even
                    // when m is null and no form opens.
                    this.jzflag = 0;
                    //跳转到滑移测试界面
                    if (this.m != null)
                        this.m.OpenForm1("HuayiCeShi");
                }

                // This only arms the flag; it never opens anything, so a frame with the bit set is
                // needed before the next falling edge counts.
                if ((this.InstrumentReciveData[j] & 0x20) == 0x20 && this.jzflag == 0)
                {
                    this.jzflag = 1;
                }
            }
            // Under versions other than 1 both of these share 0x0f with the speed sensor update,
            // so a 0x0f frame runs all three and the calibration text wins.
            if (code == (VersionNo == 1 ? 0x1d : 0x0f))
                UpdataText_Lz_Idel_Model();
            // With VersionNo 1 these two use separate codes, 0x1d and 0x1e, so only one of them
            // runs for a frame.
            if (code == (VersionNo == 1 ? 0x1e : 0x0f))
                UpdataText_Lz_Calibration_Model();
            // This is the last test, so for 0x1f, or 0x17 under other versions, its hex line is
            // the one left on screen.
            if (code == (VersionNo == 1 ? 0x1f : 0x17))
                updateTextbox_lzt_gd();
       }

    }
}
