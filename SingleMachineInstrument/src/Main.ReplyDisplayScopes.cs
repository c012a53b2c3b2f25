/*
 * Copies the latest instrument reply, held in fields of the Main form, into that form's controls:
 * colored status boxes, value boxes and the textBox_Hex line, which combines hexList, GB2312 text
 * and frequency2. MainScope methods read their data straight from main. The small scope classes
 * carry their own values, such as speeds, bit masks, LED rows or prepared text, in public fields,
 * and reach the form through outer or speedScope.outer, so those links must be set before any Show
 * method is called. Status colors follow two rules: a byte equal to 89 (or the string "Y") shows
 * red and anything else lime, while in bit masks a set bit shows lime and a clear bit red. Every
 * method writes WinForms controls, so it has to run on the thread that owns the form.
 */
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

        private sealed partial class MainScope
        {
            /// <summary>
            /// Colors the six CH meter boxes from main.Instrument_GD1 to GD6, then refreshes the
            /// value box and the hex line; with Instrument_GD3 = 89 and the other five at 0, only
            /// textBox_chtmeter_gd3 turns red.
            /// </summary>
            internal void ShowChtGdState()
            {
                main.textBox_chtmeter_gd1.BackColor = main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                main.textBox_chtmeter_gd2.BackColor = main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                main.textBox_chtmeter_gd3.BackColor = main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                main.textBox_chtmeter_gd4.BackColor = main.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                main.textBox_chtmeter_gd5.BackColor = main.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                main.textBox_chtmeter_gd6.BackColor = main.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                // A null CH_value is written as is instead of calling Replace on it, which would
                // throw; otherwise every space is removed, so "12 34" shows as "1234".
                main.textBox_chvaule.Text = main.CH_value == null ? main.CH_value : main.CH_value.Replace(" ", "");
                // NUL characters in the GB2312 text are replaced with the digit '0' before
                // display; the other captions in this class show that text unchanged.
                main.textBox_Hex.Text = "CH返回光电状态（Hex）：" + main.hexList + "//ASCII字符：" + main.GalveVex_DataAsciiType_GB2312.Replace('\0', '0') + "//频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Writes only the caption, hexList and frequency2; no status colors change.
            /// </summary>
            internal void ShowLzIdleData()
            {
                main.textBox_Hex.Text = "LZ空闲模式实时返回数据（Hex）：" + main.hexList + "频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Same caption layout as ShowZbzlCalibrationData, with the GB2312 text placed after
            /// the hex dump.
            /// </summary>
            internal void ShowLzCalibrationData()
            {
                main.textBox_Hex.Text = "LZ标定模式实时返回数据：hex:" + main.hexList + "//ASCII:" + main.GalveVex_DataAsciiType_GB2312 + ";频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Applies the 89-means-red rule to the six LZT boxes and writes the frame under a
            /// fixed caption; ShowLztProcessGdInfo colors the same boxes the same way and differs
            /// only in taking its caption from main.process.
            /// </summary>
            internal void ShowLztGdInfo()
            {
                main.textBox_lzt_gd1.BackColor = main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd2.BackColor = main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd3.BackColor = main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd4.BackColor = main.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd5.BackColor = main.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd6.BackColor = main.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                main.textBox_Hex.Text = "LZ获取光电信息（Hex）：Hex格式：" + main.hexList + "；ASCII格式：" + main.GalveVex_DataAsciiType_GB2312 + "//频率：" + main.frequency2 + "Hz";
            }

            internal void ShowLztProcessGdInfo()
            {
                main.textBox_lzt_gd1.BackColor = main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd2.BackColor = main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd3.BackColor = main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd4.BackColor = main.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd5.BackColor = main.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                main.textBox_lzt_gd6.BackColor = main.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                // The caption comes from main.process, so the same layout can label whichever step
                // produced the frame.
                main.textBox_Hex.Text = main.process + "(Hex）：Hex格式：" + main.hexList + "；ASCII格式：" + main.GalveVex_DataAsciiType_GB2312 + "//频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Unlike the other LZT methods, this reads the string flags lzt_gd1 to lzt_gd3 instead
            /// of the Instrument_GD bytes; only an exact "Y" gives red, so null, "" or "y" all show
            /// lime. Boxes 4 to 6 are not touched and keep their last color, and lzt_yk is copied
            /// verbatim.
            /// </summary>
            internal void ShowLztIdleGdState()
            {
                main.textBox_lzt_gd1.BackColor = main.lzt_gd1 == "Y" ? Color.Red : Color.Lime;
                main.textBox_lzt_gd2.BackColor = main.lzt_gd2 == "Y" ? Color.Red : Color.Lime;
                main.textBox_lzt_gd3.BackColor = main.lzt_gd3 == "Y" ? Color.Red : Color.Lime;
                main.textBox_lzt_yk.Text = main.lzt_yk;
                main.textBox_Hex.Text = "lzt空闲模式实时返回数据（Hex）：" + main.hexList + "频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Same 89 rule, but it targets the XJ status panels rather than text boxes.
            /// </summary>
            internal void ShowXjGdInfo()
            {
                main.panel_XJ_GD1Status.BackColor = main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                main.panel_XJ_GD2Status.BackColor = main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                main.panel_XJ_GD3Status.BackColor = main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                main.panel_XJ_GD4Status.BackColor = main.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                main.panel_XJ_GD5Status.BackColor = main.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                main.panel_XJ_GD6Status.BackColor = main.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                main.textBox_Hex.Text = "XJ获取光电信息（Hex）：Hex格式：" + main.hexList + "；ASCII格式：" + main.GalveVex_DataAsciiType_GB2312 + "//频率：" + main.frequency2 + "Hz";
            }

            internal void ShowXjIdleData()
            {
                main.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + main.hexList + "频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Writes exactly the same text as ShowXjIdleData, so either one can serve an XJ idle
            /// frame.
            /// </summary>
            internal void ShowXjIdleDataAgain()
            {
                main.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + main.hexList + "频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Same 89 rule as ShowLztGdInfo, applied to PB boxes 1 to 6; boxes 7 and 8 keep
            /// whatever ShowPbtPositionGdState last set.
            /// </summary>
            internal void ShowPbtGdInfo()
            {
                main.textBox_pbt_gd1.BackColor = main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                main.textBox_pbt_gd2.BackColor = main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                main.textBox_pbt_gd3.BackColor = main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                main.textBox_pbt_gd4.BackColor = main.Instrument_GD4 == 89 ? Color.Red : Color.Lime;
                main.textBox_pbt_gd5.BackColor = main.Instrument_GD5 == 89 ? Color.Red : Color.Lime;
                main.textBox_pbt_gd6.BackColor = main.Instrument_GD6 == 89 ? Color.Red : Color.Lime;
                main.textBox_Hex.Text = "PB获取光电信息（Hex）：Hex格式：" + main.hexList + "；ASCII格式：" + main.GalveVex_DataAsciiType_GB2312 + "//频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Reads the static MCU_51.pb_dwgd as a bit mask, bit 0 for box 1 through bit 7 for box
            /// 8, with the sense opposite to the 89 rule: a set bit is lime, a clear bit red. With
            /// pb_dwgd = 5 (binary 101) boxes 1 and 3 turn lime and the other six red; textBox_Hex
            /// is left alone.
            /// </summary>
            internal void ShowPbtPositionGdState()
            {
                main.textBox_pbt_gd1.BackColor = (MCU_51.pb_dwgd & 1) == 1 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd2.BackColor = (MCU_51.pb_dwgd & 2) == 2 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd3.BackColor = (MCU_51.pb_dwgd & 4) == 4 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd4.BackColor = (MCU_51.pb_dwgd & 8) == 8 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd5.BackColor = (MCU_51.pb_dwgd & 16) == 16 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd6.BackColor = (MCU_51.pb_dwgd & 32) == 32 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd7.BackColor = (MCU_51.pb_dwgd & 64) == 64 ? Color.Lime : Color.Red;
                main.textBox_pbt_gd8.BackColor = (MCU_51.pb_dwgd & 128) == 128 ? Color.Lime : Color.Red;
            }

            /// <summary>
            /// Only the caption, hexList and frequency2 are written; no box colors change.
            /// </summary>
            internal void ShowPbIdleData()
            {
                main.textBox_Hex.Text = "PB空闲模式实时返回数据（Hex）：" + main.hexList + "频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Mirrors ShowLzCalibrationData with a ZBZL caption.
            /// </summary>
            internal void ShowZbzlCalibrationData()
            {
                main.textBox_Hex.Text = "ZBZL标定模式实时返回数据：hex:" + main.hexList + "//ASCII:" + main.GalveVex_DataAsciiType_GB2312 + ";频率：" + main.frequency2 + "Hz";
            }

            /// <summary>
            /// Writes a generic response caption only; no status boxes change.
            /// </summary>
            internal void ShowInstrumentGdResponse()
            {
                main.textBox_Hex.Text = "仪表响应光电状态：Hex格式：" + main.hexList + ";ASCII字符格式：" + main.GalveVex_DataAsciiType_GB2312 + "//频率：" + main.frequency2 + "Hz";
            }
        }

        /// <summary>
        /// Holds four speed values and a scale for a single display update. All writes go to
        /// controls reached through outer.main, so the methods must run on the thread that owns the
        /// form.
        /// </summary>
        private sealed class SpeedScope
        {
            public ushort Speed1;
            public ushort Speed2;
            public ushort Speed3;
            public ushort Speed4;
            /// <summary>
            /// Multiplier for the Speed2 and Speed3 line values; while it is left at its default of
            /// 0, both of those boxes show "0.00".
            /// </summary>
            public float sacle;
            /// <summary>
            /// Must be set before either method runs, because both dereference it to reach the
            /// form.
            /// </summary>
            public MainScope outer;

            /// <summary>
            /// Speed1 and Speed4 are divided by 100 and shown with two decimals, so 1234 appears as
            /// "12.34". Speed2 and Speed3 are shown whole with ".00" appended, so 7 appears as
            /// "7.00".
            /// </summary>
            internal void ShowSpeeds()
            {
                outer.main.textBox_Speed_Pulse1.Text = (Speed1 / 100f).ToString("0.00");
                outer.main.textBox_Speed_Pulse2.Text = Speed2.ToString("0.00");
                outer.main.textBox_Speed_Pulse3.Text = Speed3.ToString("0.00");
                outer.main.textBox_Speed_Pulse4.Text = (Speed4 / 100f).ToString("0.00");
                // Multiplying a ushort by an int, a float and a double yields a double: Speed2 =
                // 10 with sacle = 0.5 gives 10 * 4 * 0.5 * 3.6 = 72, shown as "72.00".
                outer.main.textBox_L_sangunxiansudu.Text = (Speed2 * 4 * sacle * 3.6).ToString("0.00");
                outer.main.textBox_R_sangunxiansudu.Text = (Speed3 * 4 * sacle * 3.6).ToString("0.00");
                // Both values are four times the pulse speed divided by main.sangun_Pulse, so
                // Speed2 = 50 with sangun_Pulse = 100 gives 200 / 100 = 2, shown as "2.00".
                outer.main.textBox_L_sangunRmp.Text = (Speed2 * 4 / outer.main.sangun_Pulse).ToString("0.00");
                outer.main.textBox_R_sangunRmp.Text = (Speed3 * 4 / outer.main.sangun_Pulse).ToString("0.00");
            }

            /// <summary>
            /// Builds one label from each speed, as the raw value and as that value times 3.6.
            /// Default ToString adds no fixed decimals, so Speed2 = 10 prints "10|36".
            /// </summary>
            internal void ShowSlip()
            {
                outer.main.label201.Text = "左滑移：" + Speed2.ToString() + "|" + (Speed2 * 3.6).ToString() + "HZ;右滑移：" + Speed3.ToString() + "|" + (Speed3 * 3.6).ToString() + "HZ";
            }
        }

        /// <summary>
        /// Holds two bit masks and reaches the form through speedScope.outer, so both speedScope
        /// and its outer must be set.
        /// </summary>
        private sealed class RelayStateScope
        {
            public byte GD1;
            public byte ralay1;
            public SpeedScope speedScope;

            /// <summary>
            /// Each bit of GD1 drives one dwgd box and each bit of ralay1 one jdq box, bit 0 for
            /// box 1 up to bit 7 for box 8, with a set bit shown lime; ralay1 = 0x81 lights only
            /// jdq1 and jdq8.
            /// </summary>
            internal void ShowRelayStates()
            {
                speedScope.outer.main.textBox_dwgd1_state.BackColor = (GD1 & 1) == 1 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd2_state.BackColor = (GD1 & 2) == 2 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd3_state.BackColor = (GD1 & 4) == 4 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd4_state.BackColor = (GD1 & 8) == 8 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd5_state.BackColor = (GD1 & 16) == 16 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd6_state.BackColor = (GD1 & 32) == 32 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd7_state.BackColor = (GD1 & 64) == 64 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_dwgd8_state.BackColor = (GD1 & 128) == 128 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq1_state.BackColor = (ralay1 & 1) == 1 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq2_state.BackColor = (ralay1 & 2) == 2 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq3_state.BackColor = (ralay1 & 4) == 4 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq4_state.BackColor = (ralay1 & 8) == 8 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq5_state.BackColor = (ralay1 & 16) == 16 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq6_state.BackColor = (ralay1 & 32) == 32 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq7_state.BackColor = (ralay1 & 64) == 64 ? Color.Lime : Color.Red;
                speedScope.outer.main.textBox_jdq8_state.BackColor = (ralay1 & 128) == 128 ? Color.Lime : Color.Red;
                // Element 7 of outer.ReceiveBuffer is shown as a decimal number, so the buffer
                // must hold at least eight entries, otherwise the index access throws.
                speedScope.outer.main.textBox_yaokong_key.Text = speedScope.outer.ReceiveBuffer[7].ToString();
            }
        }

        /// <summary>
        /// Carries two raw byte rows that are decoded with main.Gb2312; ShowRow1 and ShowRow2 are
        /// independent, so either can be called alone.
        /// </summary>
        private sealed class LedRowScope
        {
            public byte[] row1;
            public byte[] row2;
            public SpeedScope speedScope;

            /// <summary>
            /// Decodes the whole row1 array and replaces the row-1 watermark box's text with the
            /// result.
            /// </summary>
            internal void ShowRow1()
            {
                speedScope.outer.main.waterMarkText_LED_Row1Default_DIsplay_Info.Text = speedScope.outer.main.Gb2312.GetString(row1);
            }

            /// <summary>
            /// Same as ShowRow1 but for row2 and the row-2 watermark box.
            /// </summary>
            internal void ShowRow2()
            {
                speedScope.outer.main.waterMarkText_LED_Row2Default_DIsplay_Info.Text = speedScope.outer.main.Gb2312.GetString(row2);
            }
        }

        /// <summary>
        /// The hex line text arrives already built in tempstr and is written verbatim. The GD boxes
        /// and the work-state box use main's fields, with 89 shown as red.
        /// </summary>
        private sealed class ZdtStateScope
        {
            public string tempstr;
            public MainScope outer;

            internal void ShowZdtState()
            {
                outer.main.textBox_zdtmeter_gd1.BackColor = outer.main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdtmeter_gd2.BackColor = outer.main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdtmeter_gd3.BackColor = outer.main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdt_InstrumentState.BackColor = outer.main.zdt_workState == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_Hex.Text = tempstr;
            }
        }

        /// <summary>
        /// Holds the same fields and performs the same writes as ZdtStateScope.
        /// </summary>
        private sealed class ZdtStateScope2
        {
            public string tempstr;
            public MainScope outer;

            internal void ShowZdtState()
            {
                outer.main.textBox_zdtmeter_gd1.BackColor = outer.main.Instrument_GD1 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdtmeter_gd2.BackColor = outer.main.Instrument_GD2 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdtmeter_gd3.BackColor = outer.main.Instrument_GD3 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zdt_InstrumentState.BackColor = outer.main.zdt_workState == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_Hex.Text = tempstr;
            }
        }

        private sealed class StateDescribeScope
        {
            public string StateDescribe;
            public MainScope outer;

            /// <summary>
            /// Empties the rich text box before handing it to AnalysisCmdInfoShow, so earlier text
            /// is removed before the CH state description is shown in red.
            /// </summary>
            internal void ShowStateDescribe()
            {
                outer.main.richTextBox_ConfigShowMsg.Text = null;
                outer.main.AnalysisCmdInfoShow("CH实时返回数据仪表状态:" + StateDescribe, outer.main.richTextBox_ConfigShowMsg, Color.Red);
            }
        }

        /// <summary>
        /// Unlike the MainScope methods, colors here come from this object's own bytes, copied in
        /// by the caller, not from main.Instrument_GD fields.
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
            public MainScope outer;

            /// <summary>
            /// Uses only gd1 to gd3 and yk; yk is shown as a decimal number, so the byte 0x0A
            /// appears as "10".
            /// </summary>
            internal void ShowZbzlIdleState()
            {
                outer.main.textBox_zbzl_GD1.BackColor = gd1 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_GD2.BackColor = gd2 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_GD3.BackColor = gd3 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_YKKEY.Text = yk.ToString();
                outer.main.textBox_Hex.Text = "ZBZL空闲模式实时返回数据（Hex）：" + outer.main.hexList + "频率：" + outer.main.frequency2 + "Hz";
            }

            /// <summary>
            /// Uses all six gd fields with the 89 rule and ignores yk, then writes the frame with
            /// its GB2312 text.
            /// </summary>
            internal void ShowAllGdChannels()
            {
                outer.main.textBox_zbzl_all_gd_channel1.BackColor = gd1 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_all_gd_channel2.BackColor = gd2 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_all_gd_channel3.BackColor = gd3 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_all_gd_channel4.BackColor = gd4 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_all_gd_channel5.BackColor = gd5 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_zbzl_all_gd_channel6.BackColor = gd6 == 89 ? Color.Red : Color.Lime;
                outer.main.textBox_Hex.Text = "所有光电状态返回数据：hex:" + outer.main.hexList + "//ASCII:" + outer.main.GalveVex_DataAsciiType_GB2312 + ";频率：" + outer.main.frequency2 + "Hz";
            }
        }
    }

    #endregion

}
