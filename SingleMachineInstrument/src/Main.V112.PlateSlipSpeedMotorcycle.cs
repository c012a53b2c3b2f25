/*
 * Handles the click events on the main form's instrument page for several benches: the mtc bench,
 * the brake tester, curb weight, plate brake, wheel weight, sideslip and road test. Most handlers
 * pass one command from GalvevexInstrumentCMD, the shared richTextBox_ConfigShowMsg and a Chinese
 * label to SendInstrument. Many of them choose between a Protocol_0 and a Protocol_1 command
 * depending on whether ProtocolVersion is "0". The plate brake handlers share eight course-data
 * lists, one brake list and one weight list per wheel. Start/stop clears the lists and toggles the
 * zdt_RecordData and Pb_brake_State flags, one handler plots the lists, one saves them to an INI
 * file, and one loads a saved file back into the chart. The mtc handler starts a background
 * measurement thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ShowInfo;
using Instrument;
using BaseTool;
using System.IO;
using System.IO.Ports;
using System.Threading;
using IniIO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using PaiGuClent;
using ModbusProtocol;
using DAU2019Protocol;
using MahaKim.ModBusProtocol;
using ShengAoHuaProtocol;
using Detection.Model;
using ENDAU_CDZ2DPrii;
using Aotomatic;
using GYProtocol;
using Nowo;
using Antem.Modbus;
using Forms;
using Suki4WD2Protocol;
using ENDAU_BEMF1A;
using ENDAU_BEMF1B;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {

        /// <summary>
        /// Acts only when ProtocolVersion is "5"; any other value matches no case and the click
        /// does nothing. In that case it starts thd_MeaurseProcess with the argument "ZD3", empties
        /// the left and right brake course lists, and copies the vehicle type, device type and
        /// horsepower text boxes into fields for the run to use.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            string protocoVersion = ProtocolVersion;

            switch (protocoVersion)
            {
                case "5": //制动台
                    // The thread handle is stored in thddetection, so a later click replaces the
                    // reference held in that field.
                    thddetection = new Thread(thd_MeaurseProcess);
                    // A background thread does not keep the process alive, so closing the form
                    // ends the measurement loop as well.
                    thddetection.IsBackground = true;
                    thddetection.Start("ZD3");
                    zdt_L_BrakeCourseData.Clear();
                    zdt_R_BrakeCourseData.Clear();
                    VehicleType = TextBox_mtc_Vehicle_type.Text;
                    mtc_DeviceType = TextBox_mtc_Device_type.Text;
                    mtc_VehicleHP = TextBox_mtc_Vehicle_hp.Text;
                    break;
            }

        }



        /// <summary>
        /// Asks the mtc bench to start streaming real-time data. The stop handler below sends the
        /// matching stop command.
        /// </summary>
        private void toolStripButton43_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.mtc_StartRealTime, richTextBox_ConfigShowMsg, "开始发送实时数据");
        }

        /// <summary>
        /// Sends the command that stops the real-time stream started by the handler above.
        /// </summary>
        private void toolStripButton44_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.mtc_StopRealTime, richTextBox_ConfigShowMsg, "停止发送实时数据");
        }

      


        /// <summary>
        /// Sends the mtc_dbbrake_TEST command, logged in the message box as the single-side brake
        /// test.
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.mtc_dbbrake_TEST, richTextBox_ConfigShowMsg, "开始单边制动测试");
        }

        /// <summary>
        /// Sends the mtc_SBbrake_TEST command, logged as the two-side brake test.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.mtc_SBbrake_TEST, richTextBox_ConfigShowMsg, "开始双边制动测试");
        }

     

        /// <summary>
        /// Asks the mtc bench for its test result. Any reply is handled by whatever processes
        /// SendInstrument traffic, not by this handler.
        /// </summary>
        private void button64_Click_1(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.mtc_ReadResult, richTextBox_ConfigShowMsg, "读取检测结果");
        }


        #region 制动台++++++++++++++++++++++++++++

        /// <summary>
        /// Raises the brake tester hydraulically by 100 mm. ProtocolVersion "0" selects the
        /// Protocol0 command; every other value, including "5", selects Protocol_1.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrument_machineUp100mm_Protocol0, richTextBox_ConfigShowMsg, "液压举升100mm");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrument_machineUp100mm_Protocol_1, richTextBox_ConfigShowMsg, "液压举升100mm");
            }
        }

        /// <summary>
        /// Sends zdtInstrument_AirUP_Protocol1 for the airbag-raise action whatever ProtocolVersion
        /// holds.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrument_AirUP_Protocol1, richTextBox_ConfigShowMsg, "气囊升");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrument_AirUP_Protocol1, richTextBox_ConfigShowMsg, "气囊升");
            }


        }

        /// <summary>
        /// Lowers the airbag. It follows the same "0"-versus-anything-else choice between the
        /// Protocol0 and Protocol_1 commands.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrumrnt_AirDown_Protocol0, richTextBox_ConfigShowMsg, "气囊降");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, richTextBox_ConfigShowMsg, "气囊降");
            }
        }

        #endregion
        #region 整备质量++++++++++++++++++++++++++++++++
        /// <summary>
        /// Zeros the force reading of the curb-weight instrument.
        /// </summary>
        private void button25_Click_1(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.zbzlInstrument_ClearForce, richTextBox_ConfigShowMsg, "整备质量清零");
        }

        /// <summary>
        /// Clears the key value the curb-weight board holds.
        /// </summary>
        private void button26_Click_1(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.zbzlInstrument_ClearKey, richTextBox_ConfigShowMsg, "清除按键值");
        }

        /// <summary>
        /// Requests the state of every photoelectric sensor on the curb-weight circuit board.
        /// </summary>
        private void button27_Click_1(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.zbzlInstrument_AllGdState, richTextBox_ConfigShowMsg, "获取电路板所有光电状态");
        }

        #endregion
        #region 平板制动++++++++++++++++++++++++++++
        /// <summary>
        /// When PB_protocal_Type is "通用采集卡", zeroing is done by pb_ty_CLEAR and no plate-brake
        /// command is sent over the port.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            if (PB_protocal_Type == "通用采集卡")
            {
                pb_ty_CLEAR();
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.pbInstrument_ClearForce, richTextBox_ConfigShowMsg, "力信号清零");
            }
        }

        /// <summary>
        /// The button's own text is the state of this toggle: "开始单机测试" means idle and "停止单机测试"
        /// means recording. Changing either string in one place only would break the toggle.
        /// </summary>
        private void toolStripButton23_Click(object sender, EventArgs e)
        {


            if (toolStripButton23.Text == "开始单机测试")
            {
                //清空
                pb_LFbrakeCourseData.Clear();
                // All eight lists are emptied only when a run starts. Stopping leaves the data in
                // place, so it can still be plotted or saved afterwards.
                pb_LBbrakeCourseData.Clear();
                pb_RFbrakeCourseData.Clear();
                pb_RBbrakeCourseData.Clear();
                pb_LFweightCourseData.Clear();
                pb_LBweightCourseData.Clear();
                pb_RFweightCourseData.Clear();
                pb_RBweightCourseData.Clear();

                // Setting Text to null empties the message box, so only messages from this run are
                // shown.
                richTextBox_ConfigShowMsg.Text = null;
                AnalysisCmdInfoShow("测量开始...", richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
                AnalysisCmdInfoShow("请车辆以5~10km/h上台", richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
                toolStripButton23.Text = "停止单机测试";
                // zdt_RecordData turns recording on and Pb_brake_State is set to false. Stopping
                // reverses both flags, so any code that reads them sees opposite values in the two
                // states.
                zdt_RecordData = true;
                Pb_brake_State = false;

                // Zeros the general acquisition card at the start of each run, after the lists and
                // flags have been reset.
                pb_ty_CLEAR();

            }
            else
            {
                zdt_RecordData = false;
                Pb_brake_State = true;
                toolStripButton23.Text = "开始单机测试";
                AnalysisCmdInfoShow("检测中止", richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
            }
        }

        /// <summary>
        /// Asks the plate brake for the state of its photoelectric sensors.
        /// </summary>
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.pbInstrument_GetGdState, richTextBox_ConfigShowMsg, "获取光电状态");
        }
        /// <summary>
        /// Plots the eight recorded plate-brake lists and reports their sizes and peaks. maxbar is
        /// passed through every CompareMAX call in turn, and the summary records its value after
        /// each list. The final maxbar sets how many points the plot loop reads from every list.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            try
            {
                int maxbar = 0;
                string str = "";
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_LFbrakeCourseData, maxbar);
                str = str + "左前制动数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_RFbrakeCourseData, maxbar);
                str = str + "右前制动数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_LBbrakeCourseData, maxbar);
                str = str + "左后制动数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_RBbrakeCourseData, maxbar);
                str = str + "右后制动数据量：" + maxbar.ToString();

                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_LFweightCourseData, maxbar);
                str = str + "左前轮重数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_RFweightCourseData, maxbar);
                str = str + "右前轮重数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_LBweightCourseData, maxbar);
                str = str + "左后轮重数据量：" + maxbar.ToString();
                maxbar = ShowInfo.TypeConvert.CompareMAX(pb_RBweightCourseData, maxbar);
                str = str + "右后轮重数据量：" + maxbar.ToString();

                // Each series is cleared first, so a second click redraws the chart instead of
                // adding to the previous plot.
                this.chart_pb_courseData.Series["左前制动"].Points.Clear();
                this.chart_pb_courseData.Series["右前制动"].Points.Clear();
                this.chart_pb_courseData.Series["左后制动"].Points.Clear();
                this.chart_pb_courseData.Series["右后制动"].Points.Clear();

                this.chart_pb_courseData.Series["左前轮重"].Points.Clear();
                this.chart_pb_courseData.Series["右前轮重"].Points.Clear();
                this.chart_pb_courseData.Series["左后轮重"].Points.Clear();
                this.chart_pb_courseData.Series["右后轮重"].Points.Clear();

                // At index i, one point is added to each of the eight series, so all series share
                // the same x positions.
                for (int i = 0; i < maxbar; i++)
                {
                    this.chart_pb_courseData.Series["左前制动"].Points.Add(pb_LFbrakeCourseData[i]);
                    this.chart_pb_courseData.Series["右前制动"].Points.Add(pb_RFbrakeCourseData[i]);
                    this.chart_pb_courseData.Series["左后制动"].Points.Add(pb_LBbrakeCourseData[i]);
                    this.chart_pb_courseData.Series["右后制动"].Points.Add(pb_RBbrakeCourseData[i]);

                    this.chart_pb_courseData.Series["左前轮重"].Points.Add(pb_LFweightCourseData[i]);
                    this.chart_pb_courseData.Series["右前轮重"].Points.Add(pb_RFweightCourseData[i]);
                    this.chart_pb_courseData.Series["左后轮重"].Points.Add(pb_LBweightCourseData[i]);
                    this.chart_pb_courseData.Series["右后轮重"].Points.Add(pb_RBweightCourseData[i]);
                }
                AnalysisCmdInfoShow("各项目数据量：" + str, this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
                // Max() throws InvalidOperationException on an empty list. A click before any data
                // has been recorded therefore ends in the catch block with a message box.
                AnalysisCmdInfoShow("左前最大制动力：" + pb_LFbrakeCourseData.Max().ToString() + "，右前最大制动力：" + pb_RFbrakeCourseData.Max().ToString()
                    + "，左后最大制动力：" + pb_LBbrakeCourseData.Max().ToString() + "，右后最大制动力：" + pb_RBbrakeCourseData.Max().ToString(), this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
                AnalysisCmdInfoShow("左前最大轮重：" + pb_LFweightCourseData.Max().ToString() + "，右前最大轮重：" + pb_RFweightCourseData.Max().ToString()
                    + "，左后最大轮重：" + pb_LBweightCourseData.Max().ToString() + "，右后最大轮重：" + pb_RBweightCourseData.Max().ToString(), this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
            }
            catch (Exception ex)
            {
                // Any exception from counting, plotting or taking maxima is shown in a message box
                // titled 提示 and is not rethrown.
                MessageBox.Show(ex.Message, "提示");
            }
        }
        #region //平板制动课程数据
        /// <summary>
        /// Saves the eight recorded lists as one INI file. Linecount is the largest Count among
        /// them; for example, counts of 120, 118, 0 and so on give 120. When all eight lists are
        /// empty, no file is written and "当前无过程数据" is shown.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            int Linecount = pb_LFbrakeCourseData.Count > pb_LBbrakeCourseData.Count ? pb_LFbrakeCourseData.Count
                    : pb_LBbrakeCourseData.Count;
            Linecount = Linecount > pb_RFbrakeCourseData.Count ? Linecount : pb_RFbrakeCourseData.Count;
            Linecount = Linecount > pb_RBbrakeCourseData.Count ? Linecount : pb_RBbrakeCourseData.Count;

            Linecount = Linecount > pb_LFweightCourseData.Count ? Linecount : pb_LFweightCourseData.Count;
            Linecount = Linecount > pb_LBweightCourseData.Count ? Linecount : pb_LBweightCourseData.Count;
            Linecount = Linecount > pb_RFweightCourseData.Count ? Linecount : pb_RFweightCourseData.Count;
            Linecount = Linecount > pb_RBweightCourseData.Count ? Linecount : pb_RBweightCourseData.Count;

            string LF_record = null;
            string RF_record = null;
            string LB_record = null;
            string RB_record = null;

            string LF_record_weight = null;
            string RF_record_weight = null;
            string LB_record_weight = null;
            string RB_record_weight = null;


            // The eight strings start as null. In C#, concatenating onto null behaves like
            // concatenating onto "", so the first value needs no special case.
            if (Linecount > 0)
            {
                for (int i = 0; i < Linecount; i++)
                {
                    // Each value is followed by a comma, so a list of 3 and 5 becomes "3,5," with
                    // a trailing comma. button34 reads this format back through
                    // INI.IniDataToarayy.
                    LF_record += pb_LFbrakeCourseData[i].ToString() + ",";
                    RF_record += pb_RFbrakeCourseData[i].ToString() + ",";
                    LB_record += pb_LBbrakeCourseData[i].ToString() + ",";
                    RB_record += pb_RBbrakeCourseData[i].ToString() + ",";

                    LF_record_weight += pb_LFweightCourseData[i].ToString() + ",";
                    RF_record_weight += pb_RFweightCourseData[i].ToString() + ",";
                    LB_record_weight += pb_LBweightCourseData[i].ToString() + ",";
                    RB_record_weight += pb_RBweightCourseData[i].ToString() + ",";
                }
                // The file name is built from the current time to the second, for example pbt_
                // plus the date_time plus .ini. Two saves within the same second therefore target
                // the same file.
                string Path = "pbt_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini";

                // Everything is written into section 平板制动过程数据 of a file in the 过程数据 folder under
                // the application start-up path. The key names must stay in step with the keys
                // button34 reads.
                INI.WriteIni("平板制动过程数据", "数据说明", "每个数据间隔时间由串口通讯速度决定", Application.StartupPath + "\\过程数据\\" + Path);
                // The free-text description from waterMarkTextBox2 is saved with the data so that
                // button34 can restore it into the same box.
                INI.WriteIni("平板制动过程数据", "描述", waterMarkTextBox2.Text, Application.StartupPath + "\\过程数据\\" + Path);

                INI.WriteIni("平板制动过程数据", "左前制动", LF_record, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "右前制动", RF_record, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "左后制动", LB_record, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "右后制动", RB_record, Application.StartupPath + "\\过程数据\\" + Path);

                INI.WriteIni("平板制动过程数据", "左前轮重", LF_record_weight, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "右前轮重", RF_record_weight, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "左后轮重", LB_record_weight, Application.StartupPath + "\\过程数据\\" + Path);
                INI.WriteIni("平板制动过程数据", "右后轮重", RB_record_weight, Application.StartupPath + "\\过程数据\\" + Path);
                MessageBox.Show("保存成功！", "提示");
            }
            else
            {
                MessageBox.Show("当前无过程数据！", "提示");
            }
        }

        /// <summary>
        /// Loads a plate-brake file saved by button35 and plots it. It reads the description and
        /// the eight keys from section 平板制动过程数据 of the file chosen in
        /// FliesOperration.OpenFileDialog, and turns each key into an int array with
        /// INI.IniDataToarayy.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            try
            {
                int[] LF = null;
                int[] RF = null;
                int[] LB = null;
                int[] RB = null;

                int[] LF_weight = null;
                int[] RF_weight = null;
                int[] LB_weight = null;
                int[] RB_weight = null;

                string Path = FliesOperration.OpenFileDialog();
                // The description is restored before the data keys are parsed, so the text box is
                // updated even if parsing or plotting later throws.
                this.waterMarkTextBox2.Text = INI.ReadIni("平板制动过程数据", "描述", Path);

                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "左前制动", Path), out LF);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "右前制动", Path), out RF);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "左后制动", Path), out LB);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "右后制动", Path), out RB);

                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "左前轮重", Path), out LF_weight);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "右前轮重", Path), out RF_weight);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "左后轮重", Path), out LB_weight);
                INI.IniDataToarayy(INI.ReadIni("平板制动过程数据", "右后轮重", Path), out RB_weight);


                int linecount = LF.Length > LB.Length ? LF.Length : LB.Length;
                linecount = linecount > RB.Length ? linecount : RB.Length;
                linecount = linecount > RB.Length ? linecount : RB.Length;

                linecount = linecount > LF_weight.Length ? linecount : LF_weight.Length;
                linecount = linecount > RF_weight.Length ? linecount : RF_weight.Length;
                linecount = linecount > LB_weight.Length ? linecount : LB_weight.Length;
                linecount = linecount > RB_weight.Length ? linecount : RB_weight.Length;

                // The chart is cleared before the loaded arrays are plotted, so the file contents
                // replace whatever was shown before.
                this.chart_pb_courseData.Series["左前制动"].Points.Clear();
                this.chart_pb_courseData.Series["右前制动"].Points.Clear();
                this.chart_pb_courseData.Series["左后制动"].Points.Clear();
                this.chart_pb_courseData.Series["右后制动"].Points.Clear();

                this.chart_pb_courseData.Series["左前轮重"].Points.Clear();
                this.chart_pb_courseData.Series["右前轮重"].Points.Clear();
                this.chart_pb_courseData.Series["左后轮重"].Points.Clear();
                this.chart_pb_courseData.Series["右后轮重"].Points.Clear();

                for (int i = 0; i < linecount; i++)
                {
                    this.chart_pb_courseData.Series["左前制动"].Points.Add(LF[i]);
                    this.chart_pb_courseData.Series["右前制动"].Points.Add(RF[i]);
                    this.chart_pb_courseData.Series["左后制动"].Points.Add(LB[i]);
                    this.chart_pb_courseData.Series["右后制动"].Points.Add(RB[i]);

                    this.chart_pb_courseData.Series["左前轮重"].Points.Add(LF_weight[i]);
                    this.chart_pb_courseData.Series["右前轮重"].Points.Add(RF_weight[i]);
                    this.chart_pb_courseData.Series["左后轮重"].Points.Add(LB_weight[i]);
                    this.chart_pb_courseData.Series["右后轮重"].Points.Add(RB_weight[i]);
                }


            }
            catch (Exception ex)
            {
                // Any failure while reading, parsing or plotting is shown as a bare message box,
                // and the chart is left with whatever points were added before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion


        #endregion
        #region 轮重台
        /// <summary>
        /// Zeros the wheel-weight force reading, then blocks the UI thread for 300 ms before the
        /// click returns.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.lztInstrument_ClearForce, richTextBox_ConfigShowMsg, "轮重清零");
            Thread.Sleep(300);
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // Requests the photoelectric sensor state from the wheel-weight bench.
            SendInstrument(GalvevexInstrumentCMD.lztInstrument_GetGDState, richTextBox_ConfigShowMsg, "获取光电状态");
        }

        #endregion
        #region 侧滑台+++++++++++++++++++++++++++++++++
        /// <summary>
        /// Starts a single measurement on the sideslip bench. The command is the Protocol_0 variant
        /// when ProtocolVersion is "0" and the Protocol_1 variant otherwise. The sideslip handlers
        /// below follow the same pattern unless noted.
        /// </summary>
        private void 开始测量_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_StartSignalMeaurseProtocol_0, richTextBox_ConfigShowMsg, "开始测量");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_StartSignalMeaurseProtocol_1, richTextBox_ConfigShowMsg, "开始测量");
            }
        }

        /// <summary>
        /// Starts a measurement for two front axles on the sideslip bench.
        /// </summary>
        private void 开始双前桥测量_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_Start双桥MeaurseProtocol_0, richTextBox_ConfigShowMsg, "开始双桥测量");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_Start双桥MeaurseProtocol_1, richTextBox_ConfigShowMsg, "开始双桥测量");
            }
        }

        /// <summary>
        /// Stops the current sideslip measurement.
        /// </summary>
        private void 停止测量_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_StopMeaurseProtocol_0, richTextBox_ConfigShowMsg, "停止测量");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_StopMeaurseProtocol_1, richTextBox_ConfigShowMsg, "停止测量");
            }
        }

        /// <summary>
        /// Sends the exit-measurement command, which is separate from the stop command above.
        /// </summary>
        private void 退出测量_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ExitMeaurseProtocol_0, richTextBox_ConfigShowMsg, "退出测量");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ExitMeaurseProtocol_1, richTextBox_ConfigShowMsg, "退出测量");
            }
        }

        /// <summary>
        /// Sends the quick-return command to the sideslip bench.
        /// </summary>
        private void 快速回位_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_FasthuiweiProtocol_0, richTextBox_ConfigShowMsg, "快速回位");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_FasthuiweiProtocol_1, richTextBox_ConfigShowMsg, "快速回位");
            }
        }

        /// <summary>
        /// Sends CHInstrument_ClearForceProtocol_1 to zero the sideslip force, whatever
        /// ProtocolVersion holds.
        /// </summary>
        private void 清零_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ClearForceProtocol_1, richTextBox_ConfigShowMsg, "侧滑清零");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ClearForceProtocol_1, richTextBox_ConfigShowMsg, "侧滑清零");
            }
        }

        /// <summary>
        /// Requests the sideslip result for axle 2.
        /// </summary>
        private void 读取2轴结果_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ReadErzhouProtocol_0, richTextBox_ConfigShowMsg, "读取2轴结果");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ReadErzhouProtocol_1, richTextBox_ConfigShowMsg, "读取2轴结果");
            }
        }

        /// <summary>
        /// Requests the sideslip result for axle 1.
        /// </summary>
        private void 读取1轴结果_Click(object sender, EventArgs e)
        {
            if (ProtocolVersion == "0")
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ReadYizhouProtocol_0, richTextBox_ConfigShowMsg, "读取1轴结果");
            }
            else
            {
                SendInstrument(GalvevexInstrumentCMD.CHInstrument_ReadYizhouProtocol_1, richTextBox_ConfigShowMsg, "读取1轴结果");
            }
        }

        /// <summary>
        /// Uses a single command, CHInstrument_ReadGDStateProtocol, for every protocol version.
        /// </summary>
        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.CHInstrument_ReadGDStateProtocol, richTextBox_ConfigShowMsg, "读取光电状态");
        }
        /// <summary>
        /// Starts continuous real-time upload from the sideslip bench. It always sends the
        /// Protocol_1 command, and button40 sends the matching stop.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.CHInstrument_StartshishiStartProtocol_1, richTextBox_ConfigShowMsg, "开始连续实时上传");
        }

        private void button40_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.CHInstrument_StopshishiStartProtocol_1, richTextBox_ConfigShowMsg, "停止连续实时上传");
        }

        #endregion
        #region 路试检测台+++++++++++++++++++++++++++++
        /// <summary>
        /// After starting result transfer from the road-test bench, it adds a red note to the
        /// message box. The note says the speed now shown is the post-measurement result, not a
        /// live reading.
        /// </summary>
        private void 启动传输结果命令_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_StartTransfersCHeckReuslt, richTextBox_ConfigShowMsg, "启动传输结果命令");
            AnalysisCmdInfoShow("当前显示车速为测量后的结果", richTextBox_ConfigShowMsg, System.Drawing.Color.Red);
        }

        /// <summary>
        /// Stops the result transfer started by the handler above.
        /// </summary>
        private void 停止传输结果命令_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_StopTransfersCHeckReuslt, richTextBox_ConfigShowMsg, "停止传输结果命令");
        }

        /// <summary>
        /// Tells the road-test bench that the test has ended.
        /// </summary>
        private void 检测结束命令_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_StopCHeckEnd, richTextBox_ConfigShowMsg, "检测结束命令");
        }


        /// <summary>
        /// Raises the road-test bench lift. The next handler lowers it.
        /// </summary>
        private void 举升升_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_AirUp, richTextBox_ConfigShowMsg, "举升升");
        }

        private void 举升降_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_AirDown, richTextBox_ConfigShowMsg, "举升降");
        }

        /// <summary>
        /// Sends the command that starts the road-test bench's automatic test.
        /// </summary>
        private void 自动检测_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_AoutCheck, richTextBox_ConfigShowMsg, "自动检测命令");
        }

        /// <summary>
        /// Sends the command that abandons the test in progress.
        /// </summary>
        private void 放弃检测_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_ExitCheck, richTextBox_ConfigShowMsg, "放弃检测命令");
        }

        /// <summary>
        /// Requests one set of real-time data from the road-test bench.
        /// </summary>
        private void 读取实时数据_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_Readshishi, richTextBox_ConfigShowMsg, "读取实时数据");
        }

        /// <summary>
        /// Requests the stored test result from the road-test bench.
        /// </summary>
        private void 读取检测结果_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_ReadCheckReulst, richTextBox_ConfigShowMsg, "读取检测结果");

        }

        /// <summary>
        /// Requests the photoelectric sensor state from the road-test bench.
        /// </summary>
        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            SendInstrument(GalvevexInstrumentCMD.sdtInstrument_ReadGDState, richTextBox_ConfigShowMsg, "读取光电状态");
        }
        #endregion

        /// <summary>
        /// Follows the usual Form disposal pattern. The components container is disposed only on an
        /// explicit Dispose call (disposing true) and only when it exists, and base.Dispose always
        /// runs last so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
