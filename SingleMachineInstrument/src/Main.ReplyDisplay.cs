/*
 * Turns the latest instrument reply into on-screen state on the main form: lamp colours, decoded
 * text and a status line in textBox_Hex. Some methods read fields already filled from a reply
 * (Instrument_GD1–6, lzt_gd1–3, pb_dwgd, hexList, frequency2 and the zdt result fields), while the
 * LED, sampling, remote-key and ZBZL methods read raw bytes at fixed offsets in ReceiveBuffer. In
 * the value checks, 89 (or the string "Y" for the lzt fields) turns an indicator red and anything
 * else lime, whereas the bit-mask displays turn a lamp lime when its bit is set. Methods that wrap
 * control updates in Invoke can be called from a receiving thread; the rest set controls directly
 * and must run on the UI thread. Many methods write textBox_Hex, so whichever runs last decides
 * its text.
 */
using System;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// Sets the six lzt lamps from Instrument_GD1–6 and writes process, hexList,
        /// EverOne_DataAsciiType_GB2312 and frequency2 into textBox_Hex. It touches controls
        /// without Invoke, so the caller must already be on the UI thread.
        /// </summary>
        public void Instrument_Analog_Request()
        {
            // Example: an Instrument_GD1 of 89 paints gd1 red; 0 or any other value paints it
            // lime.
            this.textBox_lzt_gd1.BackColor = ((this.Instrument_GD1 == 89) ? Color.Red : Color.Lime);
            this.textBox_lzt_gd2.BackColor = ((this.Instrument_GD2 == 89) ? Color.Red : Color.Lime);
            this.textBox_lzt_gd3.BackColor = ((this.Instrument_GD3 == 89) ? Color.Red : Color.Lime);
            this.textBox_lzt_gd4.BackColor = ((this.Instrument_GD4 == 89) ? Color.Red : Color.Lime);
            this.textBox_lzt_gd5.BackColor = ((this.Instrument_GD5 == 89) ? Color.Red : Color.Lime);
            this.textBox_lzt_gd6.BackColor = ((this.Instrument_GD6 == 89) ? Color.Red : Color.Lime);
            // The leading label comes from the process field, so this text depends on what the
            // caller stored there beforehand.
            this.textBox_Hex.Text = this.process + "(Hex）：Hex格式：" + this.hexList + "；ASCII格式：" + this.EverOne_DataAsciiType_GB2312 + "//频率：" + this.frequency2 + "Hz";
        }
        
        
        //lzt空闲返回
        public void Ldz_work_mode()
        {
            // The lzt flags are strings: only an exact "Y" shows red, while null, a lower-case "y"
            // or any other text shows lime.
            this.textBox_lzt_gd1.BackColor = ((this.lzt_gd1 == "Y") ? Color.Red : Color.Lime);
            this.textBox_lzt_gd2.BackColor = ((this.lzt_gd2 == "Y") ? Color.Red : Color.Lime);
            this.textBox_lzt_gd3.BackColor = ((this.lzt_gd3 == "Y") ? Color.Red : Color.Lime);
            // The remote-key text is copied as it stands; a null lzt_yk leaves the box empty,
            // since a TextBox treats a null Text as an empty string.
            this.textBox_lzt_yk.Text = this.lzt_yk;
            this.textBox_Hex.Text = "lzt空闲模式实时返回数据（Hex）：" + this.hexList + "频率：" + this.frequency2 + "Hz";
        }

        //XJ直读获取光电
        public void Instrument_XiangJiao_GetDianguangdian()
        {
            // Uses the same 89 rule as the lzt lamps but paints the six XJ panels instead of text
            // boxes.
            this.panel_XJ_GD1Status.BackColor = ((this.Instrument_GD1 == 89) ? Color.Red : Color.Lime);
            this.panel_XJ_GD2Status.BackColor = ((this.Instrument_GD2 == 89) ? Color.Red : Color.Lime);
            this.panel_XJ_GD3Status.BackColor = ((this.Instrument_GD3 == 89) ? Color.Red : Color.Lime);
            this.panel_XJ_GD4Status.BackColor = ((this.Instrument_GD4 == 89) ? Color.Red : Color.Lime);
            this.panel_XJ_GD5Status.BackColor = ((this.Instrument_GD5 == 89) ? Color.Red : Color.Lime);
            this.panel_XJ_GD6Status.BackColor = ((this.Instrument_GD6 == 89) ? Color.Red : Color.Lime);
            this.textBox_Hex.Text = "XJ获取光电信息（Hex）：Hex格式：" + this.hexList + "；ASCII格式：" + this.EverOne_DataAsciiType_GB2312 + "//频率：" + this.frequency2 + "Hz";
        }
        
        
        //xj空闲返回
        public void XJ_work_mode()
        {
            // Only textBox_Hex changes; the XJ panels keep whatever colours were last set.
            this.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + this.hexList + "频率：" + this.frequency2 + "Hz";
        }

        //bc空闲返回
        public void BC_work_mode()
        {
            // No lamp is repainted for this mode; only the hex text and frequency are refreshed.
            this.textBox_Hex.Text = "XJ空闲模式实时返回数据（Hex）：" + this.hexList + "频率：" + this.frequency2 + "Hz";
        }
        
        
        //pb光电返回
        public void Instrument_Pb_GetDwgd()
        {
            // Only pbt lamps 1–6 are set here by the 89 rule; gd7 and gd8 keep their colours until
            // Instrument_Pb_GetDwgd_Open repaints them.
            this.textBox_pbt_gd1.BackColor = ((this.Instrument_GD1 == 89) ? Color.Red : Color.Lime);
            this.textBox_pbt_gd2.BackColor = ((this.Instrument_GD2 == 89) ? Color.Red : Color.Lime);
            this.textBox_pbt_gd3.BackColor = ((this.Instrument_GD3 == 89) ? Color.Red : Color.Lime);
            this.textBox_pbt_gd4.BackColor = ((this.Instrument_GD4 == 89) ? Color.Red : Color.Lime);
            this.textBox_pbt_gd5.BackColor = ((this.Instrument_GD5 == 89) ? Color.Red : Color.Lime);
            this.textBox_pbt_gd6.BackColor = ((this.Instrument_GD6 == 89) ? Color.Red : Color.Lime);
            this.textBox_Hex.Text = "PB获取光电信息（Hex）：Hex格式：" + this.hexList + "；ASCII格式：" + this.EverOne_DataAsciiType_GB2312 + "//频率：" + this.frequency2 + "Hz";
        }
        /// <summary>
        /// A lamp is lime when its bit is set in pb_dwgd and red when it is clear. If the value is
        /// 0, all eight lamps show red. For example, 3 lights gd1 and gd2.
        /// </summary>
        public void Instrument_Pb_GetDwgd_Open()
        {
            // Each mask tests a single bit, so a pb_dwgd of 129 (bits 1 and 128) lights gd1 and
            // gd8 and leaves the other six red.
            this.textBox_pbt_gd1.BackColor = (((this.pb_dwgd & 1) == 1) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd2.BackColor = (((this.pb_dwgd & 2) == 2) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd3.BackColor = (((this.pb_dwgd & 4) == 4) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd4.BackColor = (((this.pb_dwgd & 8) == 8) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd5.BackColor = (((this.pb_dwgd & 16) == 16) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd6.BackColor = (((this.pb_dwgd & 32) == 32) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd7.BackColor = (((this.pb_dwgd & 64) == 64) ? Color.Lime : Color.Red);
            this.textBox_pbt_gd8.BackColor = (((this.pb_dwgd & 128) == 128) ? Color.Lime : Color.Red);
        }
        
            //pb空闲返回
            public void Pb_work_mode()
        {
            // Refreshes only the hex text; the pbt lamps stay as the last lamp method left them.
            this.textBox_Hex.Text = "PB空闲模式实时返回数据（Hex）：" + this.hexList + "频率：" + this.frequency2 + "Hz";
        }


        //ZBZL单个光电开关返回
        public void GetOnlyOne_Kaiguan()
        {
            // No lamp changes for a single-switch reply; the hex and ASCII forms are shown side by
            // side with the frequency.
            this.textBox_Hex.Text = "ZBZL标定模式实时返回数据：hex:" + this.hexList + "//ASCII:" + this.EverOne_DataAsciiType_GB2312 + ";频率：" + this.frequency2 + "Hz";
        }

        //仪表响应光电状态
        public void Instrument_GetGuangdianState()
        {
            // Shows the response in hex and ASCII form without repainting any lamp.
            this.textBox_Hex.Text = "仪表响应光电状态：Hex格式：" + this.hexList + ";ASCII字符格式：" + this.EverOne_DataAsciiType_GB2312 + "//频率：" + this.frequency2 + "Hz";
        }
        
        
        //led
        public void LED_GetCureentRunningRow1And2Info()
        {
            // Row 1 is bytes 2–17 and row 2 is bytes 18–33, so ReceiveBuffer must hold at least 34
            // bytes or Array.Copy throws ArgumentException.
            byte[] row = new byte[16];
            Array.Copy(this.ReceiveBuffer, 2, row, 0, 16);
            byte[] row2 = new byte[16];
            Array.Copy(this.ReceiveBuffer, 18, row2, 0, 16);
            // The rows are copied before Invoke, so each delegate decodes its own 16-byte array;
            // each Invoke call blocks until the UI thread has set that row.
            base.Invoke(new Action(delegate
            {
                // All 16 bytes are decoded with the Gb2312 encoding field, so the displayed text
                // is whatever those bytes decode to.
                this.waterMarkText_LED_Row1Default_DIsplay_Info.Text = this.Gb2312.GetString(row);
            }));
            base.Invoke(new Action(delegate
            {
                this.waterMarkText_LED_Row2Default_DIsplay_Info.Text = this.Gb2312.GetString(row2);
            }));
        }
        
        
        //AD采样
        public void Instrument_Analog_Sample()
        {
            // Four values are built from the byte pairs 2–3, 4–5, 6–7 and 8–9 through
            // CalcSpeed_Impules, so the buffer must hold at least 10 bytes.
            ushort Speed = this.sensorUtl.CalcSpeed_Impules(this.ReceiveBuffer[2], this.ReceiveBuffer[3]);
            ushort Speed2 = this.sensorUtl.CalcSpeed_Impules(this.ReceiveBuffer[4], this.ReceiveBuffer[5]);
            ushort Speed3 = this.sensorUtl.CalcSpeed_Impules(this.ReceiveBuffer[6], this.ReceiveBuffer[7]);
            ushort Speed4 = this.sensorUtl.CalcSpeed_Impules(this.ReceiveBuffer[8], this.ReceiveBuffer[9]);
            // The scale factor comes from fixed arguments and is computed once, then reused for
            // both line speeds.
            float sacle = this.sensorUtl.CalcSpeedFloat(1f, 20f);
            base.Invoke(new Action(delegate
            {
                // Channels 1 and 4 are divided by 100 before display and channels 2 and 3 are not:
                // a raw 1234 shows as 12.34 on channel 1 but as 1234.00 on channel 2.
                this.textBox_Speed_Pulse1.Text = ((float)Speed / 100f).ToString("0.00");
                this.textBox_Speed_Pulse2.Text = ((float)Speed2).ToString("0.00");
                this.textBox_Speed_Pulse3.Text = ((float)Speed3).ToString("0.00");
                this.textBox_Speed_Pulse4.Text = ((float)Speed4 / 100f).ToString("0.00");
                // Line speed is Speed2 × 4 × sacle × 3.6; for Speed2 = 250 this gives 1000 × sacle
                // × 3.6, or 3600 × sacle. The right side uses Speed3 the same way.
                this.textBox_L_sangunxiansudu.Text = ((float)((int)Speed2 * 4) * sacle * 3.6).ToString("0.00");
                this.textBox_R_sangunxiansudu.Text = ((float)((int)Speed3 * 4) * sacle * 3.6).ToString("0.00");
                // Revolutions are the four-fold pulse count divided by sangun_Pulse: Speed2 = 250
                // with sangun_Pulse = 100 gives 1000 / 100 = 10, shown as "10.00".
                this.textBox_L_sangunRmp.Text = ((int)Speed2 * 4 / this.sangun_Pulse).ToString("0.00");
                this.textBox_R_sangunRmp.Text = ((int)Speed3 * 4 / this.sangun_Pulse).ToString("0.00");
            }));
            // A second Invoke writes label201 with each raw value followed by that value × 3.6;
            // Speed2 = 250 shows as "250|900".
            base.Invoke(new Action(delegate
            {
                this.label201.Text = string.Concat(new string[]
                {
                    "左滑移：",
                    Speed2.ToString(),
                    "|",
                    (Speed2 * 3.6).ToString(),
                    "HZ;右滑移：",
                    Speed3.ToString(),
                    "|",
                    (Speed3 * 3.6).ToString(),
                    "HZ"
                });
            }));
        }
        
        //yaokongjisao
        public void Instrument_Yaokong_step()
        {
            // Byte 2 carries the eight dwgd lamp bits and byte 10 the eight relay bits; both are
            // captured before Invoke so the delegate works on these values.
            byte GD = this.ReceiveBuffer[2];

            byte ralay1 = this.ReceiveBuffer[10];

            base.Invoke(new Action(delegate
            {
                // Each lamp is lime when its bit is set; GD = 5 (bits 1 and 4) lights dwgd1 and
                // dwgd3, and the other six show red.
                this.textBox_dwgd1_state.BackColor = (((int)GD & 1) == 1 ? Color.Lime : Color.Red);
                this.textBox_dwgd2_state.BackColor = (((int)GD & 2) == 2 ? Color.Lime : Color.Red);
                this.textBox_dwgd3_state.BackColor = (((int)GD & 4) == 4 ? Color.Lime : Color.Red);
                this.textBox_dwgd4_state.BackColor = (((int)GD & 8) == 8 ? Color.Lime : Color.Red);
                this.textBox_dwgd5_state.BackColor = (((int)GD & 16) == 16 ? Color.Lime : Color.Red);
                this.textBox_dwgd6_state.BackColor = (((int)GD & 32) == 32 ? Color.Lime : Color.Red);
                this.textBox_dwgd7_state.BackColor = (((int)GD & 64) == 64 ? Color.Lime : Color.Red);
                this.textBox_dwgd8_state.BackColor = (((int)GD & 128) == 128 ? Color.Lime : Color.Red);
                this.textBox_jdq1_state.BackColor = (((int)ralay1 & 1) == 1 ? Color.Lime : Color.Red);
                this.textBox_jdq2_state.BackColor = (((int)ralay1 & 2) == 2 ? Color.Lime : Color.Red);
                this.textBox_jdq3_state.BackColor = (((int)ralay1 & 4) == 4 ? Color.Lime : Color.Red);
                this.textBox_jdq4_state.BackColor = (((int)ralay1 & 8) == 8 ? Color.Lime : Color.Red);
                this.textBox_jdq5_state.BackColor = (((int)ralay1 & 16) == 16 ? Color.Lime : Color.Red);
                this.textBox_jdq6_state.BackColor = (((int)ralay1 & 32) == 32 ? Color.Lime : Color.Red);
                this.textBox_jdq7_state.BackColor = (((int)ralay1 & 64) == 64 ? Color.Lime : Color.Red);
                this.textBox_jdq8_state.BackColor = (((int)ralay1 & 128) == 128 ? Color.Lime : Color.Red);
                // Unlike GD and ralay1, byte 7 is read from ReceiveBuffer when the delegate runs
                // on the UI thread, and it is shown as a decimal number.
                this.textBox_yaokong_key.Text = this.ReceiveBuffer[7].ToString();
            }));
        }
        
        
        //读取仪表运行状态
        private void GetInstrumeState(byte workState, string StateDescribe)
        {
            // Clears richTextBox_ConfigShowMsg first, then passes StateDescribe, after a fixed
            // label and in red, to AnalysisCmdInfoShow, so text from earlier states is removed
            // from the box.
            base.Invoke(new Action(delegate
            {
                this.richTextBox_ConfigShowMsg.Text = null;
                this.AnalysisCmdInfoShow("CH实时返回数据仪表状态:" + StateDescribe, this.richTextBox_ConfigShowMsg, Color.Red);
            }));
        }
        
        /// <summary>
        /// Reads the ZBZL switch bytes at offsets 2–4 and 55–57 and the key byte at 7, then
        /// repaints two lamp groups. ReceiveBuffer must hold at least 58 bytes, or the read at
        /// index 55 throws IndexOutOfRangeException before any control changes.
        /// </summary>
        public void Instrument_ZBZBSZ_GetDwgd()
        {
            byte gd = this.ReceiveBuffer[2];
            byte gd2 = this.ReceiveBuffer[3];
            byte gd3 = this.ReceiveBuffer[4];
            byte yk = this.ReceiveBuffer[7];
            byte gd4 =this.ReceiveBuffer[55];
            byte gd5 = this.ReceiveBuffer[56];
            byte gd6 = this.ReceiveBuffer[57];

            // First block: three ZBZL lamps by the 89 rule, plus the key byte shown in decimal.
            base.Invoke(new Action(delegate
            {
                this.textBox_zbzl_GD1.BackColor = ((gd == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_GD2.BackColor = ((gd2 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_GD3.BackColor = ((gd3 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_YKKEY.Text = yk.ToString();
                this.textBox_Hex.Text = "ZBZL空闲模式实时返回数据（Hex）：" + this.hexList + "频率：" + this.frequency2 + "Hz";
            }));

            // Runs after the first block and rewrites textBox_Hex, so the idle-mode text written
            // there is replaced and only the all-channel text stays visible. Channels 1–3 show the
            // same bytes as the first group of lamps.
            base.Invoke(new Action(delegate
            {
                this.textBox_zbzl_all_gd_channel1.BackColor = ((gd == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_all_gd_channel2.BackColor = ((gd2 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_all_gd_channel3.BackColor = ((gd3 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_all_gd_channel4.BackColor = ((gd4 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_all_gd_channel5.BackColor = ((gd5 == 89) ? Color.Red : Color.Lime);
                this.textBox_zbzl_all_gd_channel6.BackColor = ((gd6 == 89) ? Color.Red : Color.Lime);
                this.textBox_Hex.Text = "所有光电状态返回数据：hex:" + this.hexList + "//ASCII:" + this.EverOne_DataAsciiType_GB2312 + ";频率：" + this.frequency2 + "Hz";
            }));


        }
        
        /// <summary>
        /// Builds one status line from allow_gd_read_data, lunliang_jieguo, xuanzhuan_jieguo and
        /// shuiping_jieguo, then on the UI thread repaints the three zdtmeter lamps and the state
        /// box and puts the line in textBox_Hex.
        /// </summary>
        public void Instrument_Zdtmeter_CurrentState()
        {
            string tempstr = "";
            bool shuipingxiajiang = false;
            bool xuanzhuanxiajiang = false;
            // An allow value of 89 adds a fixed message; any other value is printed after a
            // prompt, so it can be read off the screen.
            if (this.allow_gd_read_data == 89)
            {
                tempstr += "允许读取仪表光电状态；";
            }
            else
            {
                tempstr = tempstr + "存在光电未被遮挡，请遮挡：" + this.allow_gd_read_data + ";";
            }
            // Both branches append the same text, so the value is shown whatever it is and plays
            // no part in the falling-edge result.
            if (this.lunliang_jieguo == 89)
            {
                tempstr = tempstr + "脉冲轮廓：" + this.lunliang_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "脉冲轮廓：" + this.lunliang_jieguo + ";";
            }
            // The rotation result sets one of the two flags that decide the closing message.
            if (this.xuanzhuan_jieguo == 89)
            {
                xuanzhuanxiajiang = true;
                tempstr = tempstr + "旋转电压：" + this.xuanzhuan_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "旋转电压：" + this.xuanzhuan_jieguo + ";";
            }
            // The level result sets the second flag; like the rotation result, its value is
            // printed in either branch.
            if (this.shuiping_jieguo == 89)
            {
                shuipingxiajiang = true;
                tempstr = tempstr + "水平电压：" + this.shuiping_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "水平电压：" + this.shuiping_jieguo + ";";
            }
            // The closing text reports a falling edge only when both results equal 89: with
            // xuanzhuan 89 and shuiping 89 it reports an edge, and with shuiping 0 it reports
            // none.
            if (shuipingxiajiang && xuanzhuanxiajiang)
            {
                tempstr += "仪表已经结束检查,发生下降沿！";
            }
            else
            {
                tempstr += "仪表已经结束检查,没有发生下降沿！";
            }
            base.Invoke(new Action(delegate
            {
                this.textBox_zdtmeter_gd1.BackColor = ((this.Instrument_GD1 == 89) ? Color.Red : Color.Lime);
                this.textBox_zdtmeter_gd2.BackColor = ((this.Instrument_GD2 == 89) ? Color.Red : Color.Lime);
                this.textBox_zdtmeter_gd3.BackColor = ((this.Instrument_GD3 == 89) ? Color.Red : Color.Lime);
                // The state box follows zdt_workState on its own: 89 shows red and any other value
                // shows lime, independent of the status line.
                this.textBox_zdt_InstrumentState.BackColor = ((this.zdt_workState == 89) ? Color.Red : Color.Lime);
                this.textBox_Hex.Text = tempstr;
            }));
        }
        /// <summary>
        /// Repeats Instrument_Zdtmeter_CurrentState step for step, building the same status line
        /// and painting the same controls. The two share no code, so a change to one must be copied
        /// to the other to keep their output the same.
        /// </summary>
        public void Instrument_Zdtmeter_OpenGuangdian()
        {
            string tempstr = "";
            bool shuipingxiajiang = false;
            bool xuanzhuanxiajiang = false;
            if (this.allow_gd_read_data == 89)
            {
                tempstr += "允许读取仪表光电状态；";
            }
            else
            {
                tempstr = tempstr + "存在光电未被遮挡，请遮挡：" + this.allow_gd_read_data + ";";
            }
            if (this.lunliang_jieguo == 89)
            {
                tempstr = tempstr + "脉冲轮廓：" + this.lunliang_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "脉冲轮廓：" + this.lunliang_jieguo + ";";
            }
            if (this.xuanzhuan_jieguo == 89)
            {
                xuanzhuanxiajiang = true;
                tempstr = tempstr + "旋转电压：" + this.xuanzhuan_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "旋转电压：" + this.xuanzhuan_jieguo + ";";
            }
            if (this.shuiping_jieguo == 89)
            {
                shuipingxiajiang = true;
                tempstr = tempstr + "水平电压：" + this.shuiping_jieguo + ";";
            }
            else
            {
                tempstr = tempstr + "水平电压：" + this.shuiping_jieguo + ";";
            }
            // As in the other method, the closing text needs both flags set; if either result is
            // not 89, the "no falling edge" message is appended.
            if (shuipingxiajiang && xuanzhuanxiajiang)
            {
                tempstr += "仪表已经结束检查,发生下降沿！";
            }
            else
            {
                tempstr += "仪表已经结束检查,没有发生下降沿！";
            }
            base.Invoke(new Action(delegate
            {
                this.textBox_zdtmeter_gd1.BackColor = ((this.Instrument_GD1 == 89) ? Color.Red : Color.Lime);
                this.textBox_zdtmeter_gd2.BackColor = ((this.Instrument_GD2 == 89) ? Color.Red : Color.Lime);
                this.textBox_zdtmeter_gd3.BackColor = ((this.Instrument_GD3 == 89) ? Color.Red : Color.Lime);
                this.textBox_zdt_InstrumentState.BackColor = ((this.zdt_workState == 89) ? Color.Red : Color.Lime);
                this.textBox_Hex.Text = tempstr;
            }));
        }
    }
}
