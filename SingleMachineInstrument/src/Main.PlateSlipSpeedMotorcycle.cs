/*
 * Button handlers on the main form that drive several test instruments. Most handlers send one
 * EveroneInstrumentCMD command through SendInstrument and log a label to
 * richTextBox_ConfigShowMsg. Many of them pick between two command variants by comparing the
 * ProtocolVersion string. The plate-brake handlers share eight course-data lists, one brake and
 * one weight list for each of the four wheels. A start/stop toggle clears those lists and sets the
 * zdt_RecordData and Pb_brake_State flags; other handlers plot the lists on chart_pb_courseData,
 * save them as comma-separated values in a timestamped INI file, or load such a file back into the
 * chart.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace SingleMachineInstrument
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposes the designer's components container only on an explicit dispose (disposing
		/// true), and only if it was created, then lets the base Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}

		/// <summary>
		/// Acts only when ProtocolVersion is exactly "5"; for any other value the click does
		/// nothing.
		/// </summary>
		private void button67_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "5"))
			{
				// Runs thd_MeaurseProcess on a new thread with "ZD3" as its argument, so the
				// measurement loop does not block the UI thread. IsBackground means this thread
				// will not keep the process alive after the form closes.
				this.thddetection = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.thd_MeaurseProcess));
				this.thddetection.IsBackground = true;
				this.thddetection.Start("ZD3");

				// Empties the left and right brake-course lists and copies the vehicle type,
				// device type and horsepower text boxes into fields. These steps happen after
				// Start, so the thread is already running while they execute.
				zdt_L_BrakeCourseData.Clear();
				zdt_R_BrakeCourseData.Clear();
				// The text box values are stored as strings exactly as typed; no parsing or
				// validation happens here.
				this.VehicleType = this.TextBox_mtc_Vehicle_type.Text;
				this.mtc_DeviceType = this.TextBox_mtc_Device_type.Text;
				this.mtc_VehicleHP = this.TextBox_mtc_Vehicle_hp.Text;
			}
		}

		/// <summary>
		/// Each of these handlers sends one fixed command with a label for the log box and takes no
		/// local state.
		/// </summary>
		private void toolStripButton43_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.mtc_StartRealTime, this.richTextBox_ConfigShowMsg, "开始发送实时数据", true);
		}

		private void toolStripButton44_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.mtc_StopRealTime, this.richTextBox_ConfigShowMsg, "停止发送实时数据", true);
		}

		/// <summary>
		/// button66 sends the mtc_dbbrake_TEST command and button65 sends mtc_SBbrake_TEST; the log
		/// labels name single-side and two-side brake tests respectively.
		/// </summary>
		private void button66_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.mtc_dbbrake_TEST, this.richTextBox_ConfigShowMsg, "开始单边制动测试", true);
		}

		private void button65_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.mtc_SBbrake_TEST, this.richTextBox_ConfigShowMsg, "开始双边制动测试", true);
		}

		private void button64_Click_1(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.mtc_ReadResult, this.richTextBox_ConfigShowMsg, "读取检测结果", true);
		}

		/// <summary>
		/// The comparison is against the string "0". Any other ProtocolVersion, including null or
		/// empty, takes the else branch and sends the _Protocol_1 variant.
		/// </summary>
		private void toolStripButton15_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp100mm_Protocol0, this.richTextBox_ConfigShowMsg, "液压举升100mm", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrument_machineUp100mm_Protocol_1, this.richTextBox_ConfigShowMsg, "液压举升100mm", true);
			}
		}

		/// <summary>
		/// Both branches pass zdtInstrument_AirUP_Protocol1, so ProtocolVersion does not change
		/// which command is sent here.
		/// </summary>
		private void toolStripButton18_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol1, this.richTextBox_ConfigShowMsg, "气囊升", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrument_AirUP_Protocol1, this.richTextBox_ConfigShowMsg, "气囊升", true);
			}
		}

		private void toolStripButton19_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol0, this.richTextBox_ConfigShowMsg, "气囊降", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.zdtInstrumrnt_AirDown_Protocol_1, this.richTextBox_ConfigShowMsg, "气囊降", true);
			}
		}

		/// <summary>
		/// These three handlers send full-mass clear-force, clear-key and
		/// read-all-photoelectric-state commands with no protocol check.
		/// </summary>
		private void button25_Click_1(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.zbzlInstrument_ClearForce, this.richTextBox_ConfigShowMsg, "整备质量清零", true);
		}

		private void button26_Click_1(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.zbzlInstrument_ClearKey, this.richTextBox_ConfigShowMsg, "清除按键值", true);
		}

		private void button27_Click_1(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.zbzlInstrument_AllGdState, this.richTextBox_ConfigShowMsg, "获取电路板所有光电状态", true);
		}

		private void toolStripButton21_Click(object sender, EventArgs e)
		{
			// Boards whose PB_protocal_Type equals the "通用采集卡" string are zeroed through
			// pb_ty_CLEAR instead of an instrument command; all other types get
			// pbInstrument_ClearForce.
			if ((this.PB_protocal_Type == "通用采集卡"))
			{
				pb_ty_CLEAR();
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.pbInstrument_ClearForce, this.richTextBox_ConfigShowMsg, "力信号清零", true);
			}
		}

		private void toolStripButton23_Click(object sender, EventArgs e)
		{
			
			// The button's own Text is the only record of whether a test is running. Changing
			// either caption literal without changing this comparison would stop the handler from
			// toggling.
			if ((this.toolStripButton23.Text == "开始单机测试")) {
				// All eight course lists are cleared before recording starts, so a new run never
				// mixes samples with the previous run.
				pb_LFbrakeCourseData.Clear();
				pb_LBbrakeCourseData.Clear();
				pb_RFbrakeCourseData.Clear();
				pb_RBbrakeCourseData.Clear();

				pb_LFweightCourseData.Clear();
				pb_LBweightCourseData.Clear();
				pb_RFweightCourseData.Clear();
				pb_RBweightCourseData.Clear();

				// Setting Text to null empties the log box before the start prompts are written.
				this.richTextBox_ConfigShowMsg.Text = null;
				this.AnalysisCmdInfoShow("测量开始...", this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
				this.AnalysisCmdInfoShow("请车辆以5~10km/h上台", this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
				this.toolStripButton23.Text = "停止单机测试";
				// Recording is switched on with zdt_RecordData = true and Pb_brake_State = false,
				// and the board is zeroed through pb_ty_CLEAR. The stop branch reverses both flags
				// but leaves the collected lists in place for plotting or saving.
				this.zdt_RecordData = true;
				this.Pb_brake_State = false;
				pb_ty_CLEAR();
			}
			else {
				// Stopping keeps the recorded data; only the flags and the caption change.
				this.zdt_RecordData = false;
				this.Pb_brake_State = true;
				this.toolStripButton23.Text = "开始单机测试";
				this.AnalysisCmdInfoShow("检测中止", this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
			}
		}

		private void toolStripButton22_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.pbInstrument_GetGdState, this.richTextBox_ConfigShowMsg, "获取光电状态", true);
		}

		private void button36_Click(object sender, EventArgs e)
		{
			// Any exception raised while measuring, charting or computing maxima is shown in a
			// message box. For example, Max() on an empty list throws InvalidOperationException,
			// which lands in this catch.
			try {
				{
					int MAX_Lenth;
					string Max = "";

					MAX_Lenth = 0;
					// The running length is passed through ShowInfo.TypeConvert.CompareMAX once
					// per list. The number appended to the summary after each call is the value
					// returned at that point, and that value is fed into the next call.
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_LFbrakeCourseData, MAX_Lenth);
					Max += "左前制动数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_RFbrakeCourseData, MAX_Lenth);
					Max += "右前制动数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_LBbrakeCourseData, MAX_Lenth);
					Max += "左后制动数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_RBbrakeCourseData, MAX_Lenth);
					Max += "右后制动数据量：" + MAX_Lenth.ToString();

					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_LFweightCourseData, MAX_Lenth);
					Max += "左前轮重数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_RFweightCourseData, MAX_Lenth);
					Max += "右前轮重数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_LBweightCourseData, MAX_Lenth);
					Max += "左后轮重数据量：" + MAX_Lenth.ToString();
					MAX_Lenth = ShowInfo.TypeConvert.CompareMAX(pb_RBweightCourseData, MAX_Lenth);
					Max += "右后轮重数据量：" + MAX_Lenth.ToString();



					// Clearing every series first means the chart shows only the current data and
					// not points left over from an earlier plot or load.
					chart_pb_courseData.Series["左前制动"].Points.Clear();
					chart_pb_courseData.Series["右前制动"].Points.Clear();
					chart_pb_courseData.Series["左后制动"].Points.Clear();
					chart_pb_courseData.Series["右后制动"].Points.Clear();
					chart_pb_courseData.Series["左前轮重"].Points.Clear();
					chart_pb_courseData.Series["右前轮重"].Points.Clear();
					chart_pb_courseData.Series["左后轮重"].Points.Clear();
					chart_pb_courseData.Series["右后轮重"].Points.Clear();

					// One point per index is added to all eight series. The loop bound is the
					// final MAX_Lenth, and every list is indexed with the same i.
					for (int i = 0; i < MAX_Lenth; i++) {
						chart_pb_courseData.Series["左前制动"].Points.Add(pb_LFbrakeCourseData[i]);
						chart_pb_courseData.Series["右前制动"].Points.Add(pb_RFbrakeCourseData[i]);
						chart_pb_courseData.Series["左后制动"].Points.Add(pb_LBbrakeCourseData[i]);
						chart_pb_courseData.Series["右后制动"].Points.Add(pb_RBbrakeCourseData[i]);
						chart_pb_courseData.Series["左前轮重"].Points.Add(pb_LFweightCourseData[i]);
						chart_pb_courseData.Series["右前轮重"].Points.Add(pb_RFweightCourseData[i]);
						chart_pb_courseData.Series["左后轮重"].Points.Add(pb_LBweightCourseData[i]);
						chart_pb_courseData.Series["右后轮重"].Points.Add(pb_RBweightCourseData[i]);
					}


					// The summary string is built with no separators between entries and is logged
					// in one line, followed by the per-wheel maximum brake force and maximum wheel
					// weight.
					this.AnalysisCmdInfoShow("各项目数据量：" + Max, this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
					this.AnalysisCmdInfoShow("左前最大制动力：" + pb_LFbrakeCourseData.Max() + "，右前最大制动力：" + pb_RFbrakeCourseData.Max()
						+ "，左后最大制动力：" + pb_LBbrakeCourseData.Max() + "，右后最大制动力：" + pb_RBbrakeCourseData.Max(), this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);
					this.AnalysisCmdInfoShow("左前最大轮重：" + pb_LFweightCourseData.Max() + "，右前最大轮重：" + pb_RFweightCourseData.Max()
						+ "，左后最大轮重：" + pb_LBweightCourseData.Max() + "，右后最大轮重：" + pb_RBweightCourseData.Max(), this.richTextBox_ConfigShowMsg, System.Drawing.Color.Lime);

				}
			}
			catch (Exception ex) {
				// The message box shows only the exception message, titled "提示".
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
			}
		}

		/// <summary>
		/// Saves the eight course lists to a new INI file, with one comma-separated string per
		/// list.
		/// </summary>
		private void button35_Click(object sender, EventArgs e)
		{
			int MAX_Lenth;

			// The longest list is found with a chain of conditional expressions over the eight
			// Count values. For example, counts of 120, 80, 95, 0, 120, 60, 60, 60 give MAX_Lenth
			// = 120.
			MAX_Lenth = pb_LFbrakeCourseData.Count > pb_LBbrakeCourseData.Count ? pb_LFbrakeCourseData.Count : pb_LBbrakeCourseData.Count;
			MAX_Lenth = MAX_Lenth > pb_RFbrakeCourseData.Count ? MAX_Lenth : pb_RFbrakeCourseData.Count;
			MAX_Lenth = MAX_Lenth > pb_RBbrakeCourseData.Count ? MAX_Lenth : pb_RBbrakeCourseData.Count;

			MAX_Lenth = MAX_Lenth > pb_LFweightCourseData.Count ? MAX_Lenth : pb_LFweightCourseData.Count;
			MAX_Lenth = MAX_Lenth > pb_LBweightCourseData.Count ? MAX_Lenth : pb_LBweightCourseData.Count;
			MAX_Lenth = MAX_Lenth > pb_RFweightCourseData.Count ? MAX_Lenth : pb_RFweightCourseData.Count;
			MAX_Lenth = MAX_Lenth > pb_RBweightCourseData.Count ? MAX_Lenth : pb_RBweightCourseData.Count;

			// Each string starts as null. Concatenating to null yields just the appended text, so
			// the first value has no leading comma.
			string LFbrakeCourse = null;
			string RFbrakeCourse = null;

			string LBbrakeCourse = null;
			string RBbrakeCourse = null;

			string LFweightCourse = null;
			string RFweightCourse = null;

			string LBweightCourse = null;
			string RBweightCourse = null;

			// Nothing is written when every list is empty; the else branch reports that there is
			// no course data.
			if ((MAX_Lenth > 0)) {
				for (int i = 0; i < MAX_Lenth; i++) {
					// Each list contributes only indices below its own Count, so shorter lists
					// simply end early. For a list [3, 5] the result is "3,5," with a trailing
					// comma. A list that was empty leaves its string null, and that null is passed
					// to WriteIni.
					if (i < pb_LFbrakeCourseData.Count) LFbrakeCourse += pb_LFbrakeCourseData[i].ToString() + ",";
					if (i < pb_RFbrakeCourseData.Count) RFbrakeCourse += pb_RFbrakeCourseData[i].ToString() + ",";
					if (i < pb_LBbrakeCourseData.Count) LBbrakeCourse += pb_LBbrakeCourseData[i].ToString() + ",";
					if (i < pb_RBbrakeCourseData.Count) RBbrakeCourse += pb_RBbrakeCourseData[i].ToString() + ",";

					if (i < pb_LFweightCourseData.Count) LFweightCourse += pb_LFweightCourseData[i].ToString() + ",";
					if (i < pb_RFweightCourseData.Count) RFweightCourse += pb_RFweightCourseData[i].ToString() + ",";
					if (i < pb_LBweightCourseData.Count) LBweightCourse += pb_LBweightCourseData[i].ToString() + ",";
					if (i < pb_RBweightCourseData.Count) RBweightCourse += pb_RBweightCourseData[i].ToString() + ",";
				}

				// The file name is pbt_ followed by the local time in yyyyMMdd_HHmmss format and
				// .ini. A second save within the same second targets the same file name.
				string _fn = "pbt_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini";
				// Every key goes into the "平板制动过程数据" section of the same file in the 过程数据 folder
				// under the application startup path. The description key takes the text of
				// waterMarkTextBox2.
				IniIO.INI.WriteIni("平板制动过程数据", "数据说明", "每个数据间隔时间由串口通讯速度决定", System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "描述", waterMarkTextBox2.Text, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);

				// The key names written here must match the ones the load handler reads back, or
				// that data will not be found.
				IniIO.INI.WriteIni("平板制动过程数据", "左前制动", LFbrakeCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "右前制动", RFbrakeCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "左后制动", LBbrakeCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "右后制动", RBbrakeCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);

				IniIO.INI.WriteIni("平板制动过程数据", "左前轮重", LFweightCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "右前轮重", RFweightCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "左后轮重", LBweightCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);
				IniIO.INI.WriteIni("平板制动过程数据", "右后轮重", RBweightCourse, System.Windows.Forms.Application.StartupPath + @"\过程数据\" + _fn);

				// The success message is shown unconditionally once the writes have been issued;
				// no result from WriteIni is checked.
				System.Windows.Forms.MessageBox.Show("保存成功！", "提示");
			}
			else {
				System.Windows.Forms.MessageBox.Show("当前无过程数据！", "提示");
			}
		}

		/// <summary>
		/// Loads a course-data INI file chosen by the user into the chart. It reads the same
		/// section and keys that the save handler writes.
		/// </summary>
		private void button34_Click(object sender, EventArgs e)
		{
			try {
				int[] LFbrakeCourse = null;
				int[] RFbrakeCourse = null;
				int[] LBbrakeCourse = null;
				int[] RBbrakeCourse = null;

				int[] LFweightCourse = null;
				int[] RFweightCourse = null;
				int[] LBweightCourse = null;
				int[] RBweightCourse = null;

				// The path comes from IniIO.FliesOperration.OpenFileDialog. The description is
				// read from it first and placed back into waterMarkTextBox2.
				string _fn = IniIO.FliesOperration.OpenFileDialog();
				waterMarkTextBox2.Text = IniIO.INI.ReadIni("平板制动过程数据", "描述", _fn);

				// Each key's comma-separated string is turned into an int array by
				// IniIO.INI.IniDataToarayy through its out parameter, so the arrays start as null
				// and are assigned here.
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "左前制动", _fn), out LFbrakeCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "右前制动", _fn), out RFbrakeCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "左后制动", _fn), out LBbrakeCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "右后制动", _fn), out RBbrakeCourse);

				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "左前轮重", _fn), out LFweightCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "右前轮重", _fn), out RFweightCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "左后轮重", _fn), out LBweightCourse);
				IniIO.INI.IniDataToarayy(IniIO.INI.ReadIni("平板制动过程数据", "右后轮重", _fn), out RBweightCourse);
				int MAX_Lenth;
				// The longest array length is computed the same way as in the save handler, but
				// from array Length instead of list Count.
				MAX_Lenth = LFbrakeCourse.Length > LBbrakeCourse.Length ? LFbrakeCourse.Length : LBbrakeCourse.Length;
				MAX_Lenth = MAX_Lenth > RFbrakeCourse.Length ? MAX_Lenth : RFbrakeCourse.Length;
				MAX_Lenth = MAX_Lenth > RBbrakeCourse.Length ? MAX_Lenth : RBbrakeCourse.Length;

				MAX_Lenth = MAX_Lenth > LFweightCourse.Length ? MAX_Lenth : LFweightCourse.Length;
				MAX_Lenth = MAX_Lenth > LBweightCourse.Length ? MAX_Lenth : LBweightCourse.Length;
				MAX_Lenth = MAX_Lenth > RFweightCourse.Length ? MAX_Lenth : RFweightCourse.Length;
				MAX_Lenth = MAX_Lenth > RBweightCourse.Length ? MAX_Lenth : RBweightCourse.Length;


				chart_pb_courseData.Series["左前制动"].Points.Clear();
				chart_pb_courseData.Series["右前制动"].Points.Clear();
				chart_pb_courseData.Series["左后制动"].Points.Clear();
				chart_pb_courseData.Series["右后制动"].Points.Clear();
				chart_pb_courseData.Series["左前轮重"].Points.Clear();
				chart_pb_courseData.Series["右前轮重"].Points.Clear();
				chart_pb_courseData.Series["左后轮重"].Points.Clear();
				chart_pb_courseData.Series["右后轮重"].Points.Clear();

				// Every array is indexed up to the longest length. Any exception, from reading or
				// from indexing, is caught below and shown in an untitled message box, and the
				// chart is left however far it got.
				for (int i = 0; i < MAX_Lenth; i++) {
					chart_pb_courseData.Series["左前制动"].Points.Add(LFbrakeCourse[i]);
					chart_pb_courseData.Series["右前制动"].Points.Add(RFbrakeCourse[i]);
					chart_pb_courseData.Series["左后制动"].Points.Add(LBbrakeCourse[i]);
					chart_pb_courseData.Series["右后制动"].Points.Add(RBbrakeCourse[i]);
					chart_pb_courseData.Series["左前轮重"].Points.Add(LFweightCourse[i]);
					chart_pb_courseData.Series["右前轮重"].Points.Add(RFweightCourse[i]);
					chart_pb_courseData.Series["左后轮重"].Points.Add(LBweightCourse[i]);
					chart_pb_courseData.Series["右后轮重"].Points.Add(RBweightCourse[i]);
				}
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		private void button28_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.lztInstrument_ClearForce, this.richTextBox_ConfigShowMsg, "轮重清零", true);
			// Blocks the UI thread for 300 ms after the wheel-weight clear command is sent.
			System.Threading.Thread.Sleep(300);
		}

		private void button37_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.lztInstrument_GetGDState, this.richTextBox_ConfigShowMsg, "获取光电状态", true);
		}

		/// <summary>
		/// The handlers named in Chinese follow the same pattern: a ProtocolVersion string of "0"
		/// selects the _Protocol_0 command and anything else selects _Protocol_1, with the same log
		/// label for both.
		/// </summary>
		private void 开始测量_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StartSignalMeaurseProtocol_0, this.richTextBox_ConfigShowMsg, "开始测量", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StartSignalMeaurseProtocol_1, this.richTextBox_ConfigShowMsg, "开始测量", true);
			}
		}
		private void 开始双前桥测量_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_Start双桥MeaurseProtocol_0, this.richTextBox_ConfigShowMsg, "开始双桥测量", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_Start双桥MeaurseProtocol_1, this.richTextBox_ConfigShowMsg, "开始双桥测量", true);
			}
		}
		private void 停止测量_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StopMeaurseProtocol_0, this.richTextBox_ConfigShowMsg, "停止测量", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StopMeaurseProtocol_1, this.richTextBox_ConfigShowMsg, "停止测量", true);
			}
		}

		private void 退出测量_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ExitMeaurseProtocol_0, this.richTextBox_ConfigShowMsg, "退出测量", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ExitMeaurseProtocol_1, this.richTextBox_ConfigShowMsg, "退出测量", true);
			}
		}

		private void 快速回位_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_FasthuiweiProtocol_0, this.richTextBox_ConfigShowMsg, "快速回位", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_FasthuiweiProtocol_1, this.richTextBox_ConfigShowMsg, "快速回位", true);
			}
		}

		/// <summary>
		/// Both branches send CHInstrument_ClearForceProtocol_1, so the protocol check has no
		/// effect on this command.
		/// </summary>
		private void 清零_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ClearForceProtocol_1, this.richTextBox_ConfigShowMsg, "侧滑清零", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ClearForceProtocol_1, this.richTextBox_ConfigShowMsg, "侧滑清零", true);
			}
		}

		/// <summary>
		/// Reading the second-axle and first-axle results uses separate commands for each protocol
		/// variant.
		/// </summary>
		private void 读取2轴结果_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadErzhouProtocol_0, this.richTextBox_ConfigShowMsg, "读取2轴结果", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadErzhouProtocol_1, this.richTextBox_ConfigShowMsg, "读取2轴结果", true);
			}
		}

		private void 读取1轴结果_Click(object sender, EventArgs e)
		{
			if ((this.ProtocolVersion == "0"))
			{
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadYizhouProtocol_0, this.richTextBox_ConfigShowMsg, "读取1轴结果", true);
			}
			else {
				this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadYizhouProtocol_1, this.richTextBox_ConfigShowMsg, "读取1轴结果", true);
			}
		}

		/// <summary>
		/// These handlers send a single command with no protocol branch; the start/stop real-time
		/// upload commands exist only in their _Protocol_1 form.
		/// </summary>
		private void toolStripButton25_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.CHInstrument_ReadGDStateProtocol, this.richTextBox_ConfigShowMsg, "读取光电状态", true);
		}

		private void button39_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StartshishiStartProtocol_1, this.richTextBox_ConfigShowMsg, "开始连续实时上传", true);
		}

		private void button40_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.CHInstrument_StopshishiStartProtocol_1, this.richTextBox_ConfigShowMsg, "停止连续实时上传", true);
		}

		/// <summary>
		/// The sdtInstrument handlers send their commands with no protocol check.
		/// </summary>
		private void 启动传输结果命令_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_StartTransfersCHeckReuslt, this.richTextBox_ConfigShowMsg, "启动传输结果命令", true);
			// After the start-result-transfer command is sent, a red note is added to the log
			// saying that the speed shown is the measured result and not a live reading.
			this.AnalysisCmdInfoShow("当前显示车速为测量后的结果", this.richTextBox_ConfigShowMsg, System.Drawing.Color.Red);
		}
		private void 停止传输结果命令_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_StopTransfersCHeckReuslt, this.richTextBox_ConfigShowMsg, "停止传输结果命令", true);
		}

		private void 检测结束命令_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_StopCHeckEnd, this.richTextBox_ConfigShowMsg, "检测结束命令", true);
		}

		private void 举升升_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_AirUp, this.richTextBox_ConfigShowMsg, "举升升", true);
		}
		private void 举升降_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_AirDown, this.richTextBox_ConfigShowMsg, "举升降", true);
		}
		private void 自动检测_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_AoutCheck, this.richTextBox_ConfigShowMsg, "自动检测命令", true);
		}
		private void 放弃检测_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_ExitCheck, this.richTextBox_ConfigShowMsg, "放弃检测命令", true);
		}
		private void 读取实时数据_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_Readshishi, this.richTextBox_ConfigShowMsg, "读取实时数据", true);
		}
		private void 读取检测结果_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_ReadCheckReulst, this.richTextBox_ConfigShowMsg, "读取检测结果", true);
		}
		/// <summary>
		/// Reads the photoelectric state through the sdtInstrument command set; the other
		/// state-reading buttons use their own instruments' commands.
		/// </summary>
		private void toolStripButton24_Click(object sender, EventArgs e)
		{
			this.SendInstrument(EveroneInstrumentCMD.sdtInstrument_ReadGDState, this.richTextBox_ConfigShowMsg, "读取光电状态", true);
		}
	}
}
