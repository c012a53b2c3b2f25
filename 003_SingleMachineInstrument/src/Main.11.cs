#region The following are the relevant references  
using System;  
using System.Windows.Forms;  
using System.Drawing;  
using System.Data;  
using System.Text;  
using System.IO.Ports; 
using IniParser;
using System.Timers;
using IniParser.Model;
using System.Media;
using AoutMation;
using DalbeZa;
using System.Windows.Forms.DataVisualization.Charting;
using AoutMatic;
using AoutMatic.Sql;
using System.Data.SqlClient;
using MyDetection;
#endregion  
namespace SingleMachineInstrument
{  
    #region Program implementation of the main user interface  
  
    public partial class Main : Form  
    {

        private sealed partial class n
        {
            internal void ShowChtGdState()
            {
                // 89 is ASCII 'Y'. A sensor byte equal to 'Y' paints its box red (blocked), and
                // any other value paints it lime. The other *_gd checks in this file follow the
                // same rule.
                fu.textBox_chtmeter_gd1.BackColor = fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                fu.textBox_chtmeter_gd2.BackColor = fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                fu.textBox_chtmeter_gd3.BackColor = fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                fu.textBox_chtmeter_gd4.BackColor = fu.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                fu.textBox_chtmeter_gd5.BackColor = fu.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                fu.textBox_chtmeter_gd6.BackColor = fu.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                // A null value is passed through unchanged, so Replace is never called on null.
                // Otherwise every space is stripped, so "A B C" shows as "ABC".
                fu.textBox_chvaule.Text = fu.CH_value == null ? fu.CH_value : fu.CH_value.Replace(" ", "");
                // Zero bytes in the ASCII text are turned into visible '0' characters here. The
                // other hex/ASCII lines show the text as it arrives.
                fu.textBox_Hex.Text = "CH返回光电状态（Hex）：" + fu.hexList + "//ASCII字符：" + fu.GalveVex_DataAsciiType_GB2312.Replace('\0', '0') + "//频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowLzIdleData()
            {
                fu.textBox_Hex.Text = "LZ空闲模式实时返回数据（Hex）：" + fu.hexList + "频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowLzCalibrationData()
            {
                fu.textBox_Hex.Text = "LZ标定模式实时返回数据：hex:" + fu.hexList + "//ASCII:" + fu.GalveVex_DataAsciiType_GB2312 + ";频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowLztGdInfo()
            {
                fu.textBox_lzt_gd1.BackColor = fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd2.BackColor = fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd3.BackColor = fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd4.BackColor = fu.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd5.BackColor = fu.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd6.BackColor = fu.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                fu.textBox_Hex.Text = "LZ获取光电信息（Hex）：Hex格式：" + fu.hexList + "；ASCII格式：" + fu.GalveVex_DataAsciiType_GB2312 + "//频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowLztProcessGdInfo()
            {
                fu.textBox_lzt_gd1.BackColor = fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd2.BackColor = fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd3.BackColor = fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd4.BackColor = fu.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd5.BackColor = fu.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd6.BackColor = fu.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                // The caption comes from fu.process, so the same layout can label whichever step
                // produced the frame.
                fu.textBox_Hex.Text = fu.process + "(Hex）：Hex格式：" + fu.hexList + "；ASCII格式：" + fu.GalveVex_DataAsciiType_GB2312 + "//频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowLztIdleGdState()
            {
                // These fields are strings, so here the blocked test is an exact match on "Y"
                // rather than the byte 89. Only three sensors are shown.
                fu.textBox_lzt_gd1.BackColor = fu.lzt_gd1 == "Y" ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd2.BackColor = fu.lzt_gd2 == "Y" ? Color.Red : Color.Lime;
                fu.textBox_lzt_gd3.BackColor = fu.lzt_gd3 == "Y" ? Color.Red : Color.Lime;
                fu.textBox_lzt_yk.Text = fu.lzt_yk;
                fu.textBox_Hex.Text = "lzt空闲模式实时返回数据（Hex）：" + fu.hexList + "频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowXjGdInfo()
            {
                fu.panel_XJ_GD1Status.BackColor = fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                fu.panel_XJ_GD2Status.BackColor = fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                fu.panel_XJ_GD3Status.BackColor = fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                fu.panel_XJ_GD4Status.BackColor = fu.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                fu.panel_XJ_GD5Status.BackColor = fu.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                fu.panel_XJ_GD6Status.BackColor = fu.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                fu.textBox_Hex.Text = "XJ获取光电信息（Hex）：Hex格式：" + fu.hexList + "；ASCII格式：" + fu.GalveVex_DataAsciiType_GB2312 + "//频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowXjIdleData()
            {
                fu.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + fu.hexList + "频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowXjIdleDataAgain()
            {
                fu.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + fu.hexList + "频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowPbtGdInfo()
            {
                fu.textBox_pbt_gd1.BackColor = fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                fu.textBox_pbt_gd2.BackColor = fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                fu.textBox_pbt_gd3.BackColor = fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                fu.textBox_pbt_gd4.BackColor = fu.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                fu.textBox_pbt_gd5.BackColor = fu.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                fu.textBox_pbt_gd6.BackColor = fu.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                fu.textBox_Hex.Text = "PB获取光电信息（Hex）：Hex格式：" + fu.hexList + "；ASCII格式：" + fu.GalveVex_DataAsciiType_GB2312 + "//频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowPbtPositionGdState()
            {
                // This uses the opposite colour sense from the 'Y' checks: a set bit is lime and a
                // clear bit is red. Bit 0 maps to gd1 and bit 7 to gd8, so pb_dwgd = 0x05 shows
                // gd1 and gd3 lime and the other six red.
                fu.textBox_pbt_gd1.BackColor = (MCU_51.pb_dwgd & 1) == 1 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd2.BackColor = (MCU_51.pb_dwgd & 2) == 2 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd3.BackColor = (MCU_51.pb_dwgd & 4) == 4 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd4.BackColor = (MCU_51.pb_dwgd & 8) == 8 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd5.BackColor = (MCU_51.pb_dwgd & 16) == 16 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd6.BackColor = (MCU_51.pb_dwgd & 32) == 32 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd7.BackColor = (MCU_51.pb_dwgd & 64) == 64 ? Color.Lime : Color.Red;
                fu.textBox_pbt_gd8.BackColor = (MCU_51.pb_dwgd & 128) == 128 ? Color.Lime : Color.Red;
            }

            internal void ShowPbIdleData()
            {
                fu.textBox_Hex.Text = "PB空闲模式实时返回数据（Hex）：" + fu.hexList + "频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowZbzlCalibrationData()
            {
                fu.textBox_Hex.Text = "ZBZL标定模式实时返回数据：hex:" + fu.hexList + "//ASCII:" + fu.GalveVex_DataAsciiType_GB2312 + ";频率：" + fu.frequency2 + "Hz";
            }

            internal void ShowInstrumentGdResponse()
            {
                fu.textBox_Hex.Text = "仪表响应光电状态：Hex格式：" + fu.hexList + ";ASCII字符格式：" + fu.GalveVex_DataAsciiType_GB2312 + "//频率：" + fu.frequency2 + "Hz";
            }
        }

        /// <summary>
        /// Holds four speed values and a scale for a single display update. All writes go to
        /// controls reached through outer.fu, so the methods must run on the thread that owns the
        /// form.
        /// </summary>
        private sealed class SpeedScope
        {
            public ushort Speed1;
            public ushort Speed2;
            public ushort Speed3;
            public ushort Speed4;
            public float sacle;
            public n outer;

            internal void ShowSpeeds()
            {
                // Pulses 1 and 4 are scaled down by 100 for two decimals, e.g. 1234 shows as
                // "12.34".
                outer.fu.textBox_Speed_Pulse1.Text = (Speed1 / 100f).ToString("0.00");
                // Pulses 2 and 3 are not scaled, so 1234 shows as "1234.00".
                outer.fu.textBox_Speed_Pulse2.Text = Speed2.ToString("0.00");
                outer.fu.textBox_Speed_Pulse3.Text = Speed3.ToString("0.00");
                outer.fu.textBox_Speed_Pulse4.Text = (Speed4 / 100f).ToString("0.00");
                // The line speed is Speed * 4 * sacle * 3.6. For example, Speed2 = 50 and sacle =
                // 0.01 give 50 * 4 * 0.01 * 3.6 = 7.20.
                outer.fu.textBox_L_sangunxiansudu.Text = (Speed2 * 4 * sacle * 3.6).ToString("0.00");
                outer.fu.textBox_R_sangunxiansudu.Text = (Speed3 * 4 * sacle * 3.6).ToString("0.00");
                // Speed2 * 4 is int arithmetic because ushort is promoted. How the division
                // rounds, and what a zero sangun_Pulse does, depends on the type of sangun_Pulse.
                // For example, 100 * 4 / 400 gives 1.00.
                outer.fu.textBox_L_sangunRmp.Text = (Speed2 * 4 / outer.fu.sangun_Pulse).ToString("0.00");
                outer.fu.textBox_R_sangunRmp.Text = (Speed3 * 4 / outer.fu.sangun_Pulse).ToString("0.00");
            }

            internal void ShowSlip()
            {
                // The second figure of each pair is the raw value times 3.6, printed with default
                // formatting. For example, 50 gives "50|180".
                outer.fu.label201.Text = "左滑移：" + Speed2.ToString() + "|" + (Speed2 * 3.6).ToString() + "HZ;右滑移：" + Speed3.ToString() + "|" + (Speed3 * 3.6).ToString() + "HZ";
            }
        }

        /// <summary>
        /// Holds one byte of position-sensor bits and one byte of relay bits for a single display
        /// update.
        /// </summary>
        private sealed class RelayStateScope
        {
            public byte GD1;
            public byte ralay1;
            public SpeedScope speedScope;

            internal void ShowRelayStates()
            {
                // A set bit shows lime and a clear bit red. Bit 0 maps to sensor 1 and bit 7 to
                // sensor 8, so GD1 = 0x81 lights sensors 1 and 8 lime.
                speedScope.outer.fu.textBox_dwgd1_state.BackColor = (GD1 & 1) == 1 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd2_state.BackColor = (GD1 & 2) == 2 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd3_state.BackColor = (GD1 & 4) == 4 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd4_state.BackColor = (GD1 & 8) == 8 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd5_state.BackColor = (GD1 & 16) == 16 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd6_state.BackColor = (GD1 & 32) == 32 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd7_state.BackColor = (GD1 & 64) == 64 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_dwgd8_state.BackColor = (GD1 & 128) == 128 ? Color.Lime : Color.Red;
                // Relay bits use the same mapping: bit 0 is relay 1 and a set bit is lime.
                speedScope.outer.fu.textBox_jdq1_state.BackColor = (ralay1 & 1) == 1 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq2_state.BackColor = (ralay1 & 2) == 2 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq3_state.BackColor = (ralay1 & 4) == 4 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq4_state.BackColor = (ralay1 & 8) == 8 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq5_state.BackColor = (ralay1 & 16) == 16 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq6_state.BackColor = (ralay1 & 32) == 32 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq7_state.BackColor = (ralay1 & 64) == 64 ? Color.Lime : Color.Red;
                speedScope.outer.fu.textBox_jdq8_state.BackColor = (ralay1 & 128) == 128 ? Color.Lime : Color.Red;
                // GD1 and ralay1 are held in this object, but the key is read from ReceiveBuffer
                // when this method runs. It therefore shows byte 7 of whatever frame the buffer
                // holds at that moment. The byte is shown as a decimal number.
                speedScope.outer.fu.textBox_yaokong_key.Text = speedScope.outer.ReceiveBuffer[7].ToString();
            }
        }

        /// <summary>
        /// Holds the raw bytes of the two LED text rows, which are decoded only when displayed.
        /// </summary>
        private sealed class LedRowScope
        {
            public byte[] row1;
            public byte[] row2;
            public SpeedScope speedScope;

            internal void ShowRow1()
            {
                // The bytes are decoded as GB2312, so a row cut in the middle of a two-byte
                // character ends in a replacement character. A null row makes GetString throw.
                speedScope.outer.fu.waterMarkText_LED_Row1Default_DIsplay_Info.Text = speedScope.outer.fu.Gb2312.GetString(row1);
            }

            internal void ShowRow2()
            {
                speedScope.outer.fu.waterMarkText_LED_Row2Default_DIsplay_Info.Text = speedScope.outer.fu.Gb2312.GetString(row2);
            }
        }

        /// <summary>
        /// The caller builds the hex text in advance and passes it in through tempstr.
        /// </summary>
        private sealed class ZdtStateScope
        {
            public string tempstr;
            public n outer;

            internal void ShowZdtState()
            {
                outer.fu.textBox_zdtmeter_gd1.BackColor = outer.fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdtmeter_gd2.BackColor = outer.fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdtmeter_gd3.BackColor = outer.fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdt_InstrumentState.BackColor = outer.fu.zdt_workState == 89 ? Color.Red : Color.Lime;
                // tempstr is shown exactly as given. A null value leaves the box empty.
                outer.fu.textBox_Hex.Text = tempstr;
            }
        }

        private sealed class ZdtStateScope2
        {
            public string tempstr;
            public n outer;

            internal void ShowZdtState()
            {
                outer.fu.textBox_zdtmeter_gd1.BackColor = outer.fu.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdtmeter_gd2.BackColor = outer.fu.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdtmeter_gd3.BackColor = outer.fu.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zdt_InstrumentState.BackColor = outer.fu.zdt_workState == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_Hex.Text = tempstr;
            }
        }

        private sealed class StateDescribeScope
        {
            public string StateDescribe;
            public n outer;

            internal void ShowStateDescribe()
            {
                // Earlier text is cleared first, so each call starts from an empty box.
                outer.fu.richTextBox_ConfigShowMsg.Text = null;
                outer.fu.AnalysisCmdInfoShow("CH实时返回数据仪表状态:" + StateDescribe, outer.fu.richTextBox_ConfigShowMsg, Color.Red);
            }
        }

        /// <summary>
        /// Holds the sensor bytes and the remote-key byte from one frame. Each byte uses the 'Y'
        /// (89) rule for red.
        /// </summary>
        private sealed class ZbzlGdScope
        {
            public byte gd1;
            public byte gd2;
            public byte gd3;
            public byte yk;
            public byte gd4;
            public byte gd5;
            public byte gd6;
            public n outer;

            internal void ShowZbzlIdleState()
            {
                outer.fu.textBox_zbzl_GD1.BackColor = gd1 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_GD2.BackColor = gd2 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_GD3.BackColor = gd3 == 89 ? Color.Red : Color.Lime;
                // The key byte is shown as its decimal value, not as a character.
                outer.fu.textBox_zbzl_YKKEY.Text = yk.ToString();
                outer.fu.textBox_Hex.Text = "ZBZL空闲模式实时返回数据（Hex）：" + outer.fu.hexList + "频率：" + outer.fu.frequency2 + "Hz";
            }

            /// <summary>
            /// All six channels are painted here. The idle view above uses only the first three
            /// channels and the key.
            /// </summary>
            internal void ShowAllGdChannels()
            {
                outer.fu.textBox_zbzl_all_gd_channel1.BackColor = gd1 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_all_gd_channel2.BackColor = gd2 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_all_gd_channel3.BackColor = gd3 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_all_gd_channel4.BackColor = gd4 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_all_gd_channel5.BackColor = gd5 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_zbzl_all_gd_channel6.BackColor = gd6 == 89 ? Color.Red : Color.Lime;
                outer.fu.textBox_Hex.Text = "所有光电状态返回数据：hex:" + outer.fu.hexList + "//ASCII:" + outer.fu.GalveVex_DataAsciiType_GB2312 + ";频率：" + outer.fu.frequency2 + "Hz";
            }
        }
    }

    #endregion

}
