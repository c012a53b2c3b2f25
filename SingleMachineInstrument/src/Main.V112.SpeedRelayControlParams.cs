/*
 * Builds and sends configuration commands for a measuring instrument over its serial link, from
 * the handlers of a parameter-configuration page. Each handler parses values from text boxes or
 * combo boxes and writes them into shared static command arrays on ContrlCmd. It then passes those
 * arrays to Sendmcu with the same message box and a label. Because the arrays are static and
 * changed in place, a value written by one handler stays in that array until another handler
 * overwrites it, and several handlers share the same arrays. Handlers that change settings send
 * ParameterSolidify last, after their set commands.
 */
using AoutMatic;
using Detection;
using IniIO;
using SingleMachineInstrument;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace SingleMachineInstrument {
    public partial class Main: Form {

        #region 

        /// <summary>
        /// Queues sixteen zero-point read commands, one per channel, in channel order 1 to 16. Each
        /// has its own prebuilt array, so nothing is patched before sending.
        /// </summary>
        private void button_AD_Read_zero_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force1, richTextBox_ConfigShowMsg, "读取通道1零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force2, richTextBox_ConfigShowMsg, "读取通道2零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force3, richTextBox_ConfigShowMsg, "读取通道3零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force4, richTextBox_ConfigShowMsg, "读取通道4零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force5, richTextBox_ConfigShowMsg, "读取通道5零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force6, richTextBox_ConfigShowMsg, "读取通道6零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force7, richTextBox_ConfigShowMsg, "读取通道7零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force8, richTextBox_ConfigShowMsg, "读取通道8零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force9, richTextBox_ConfigShowMsg, "读取通道9零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force10, richTextBox_ConfigShowMsg, "读取通道10零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force11, richTextBox_ConfigShowMsg, "读取通道11零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force12, richTextBox_ConfigShowMsg, "读取通道12零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force13, richTextBox_ConfigShowMsg, "读取通道13零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force14, richTextBox_ConfigShowMsg, "读取通道14零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force15, richTextBox_ConfigShowMsg, "读取通道15零点", true);
            Sendmcu(ContrlCmd.ReadInnerParaZero_Force16, richTextBox_ConfigShowMsg, "读取通道16零点", true);
        }

        private void button_AD_demarcate_Click(object sender, EventArgs e) {
            // Convert.ToInt16 throws on empty or non-numeric text or on values outside
            // -32768..32767, and nothing here catches it, so no command is sent in that case.
            Int16 value = Convert.ToInt16(textBox_AD_demarcateValue.Text.Trim());
            byte num = Convert.ToByte(comboBox_signalNum.Text.Trim());
            // Byte 3 carries the channel number and bytes 4 and 5 carry the value high byte first.
            // For example, channel 2 with value 500 (0x01F4) gives bytes 3..5 = 0x02, 0x01, 0xF4.
            // A negative value such as -1 becomes 0xFF, 0xFF.
            ContrlCmd.DemarcateForce[3] = num;
            ContrlCmd.DemarcateForce[4] = (byte)( value >> 8);
            ContrlCmd.DemarcateForce[5] = (byte)value;
            // The calibration command goes out before ParameterSolidify, so the solidify request
            // always follows the new calibration value in this click.
            Sendmcu(ContrlCmd.DemarcateForce, richTextBox_ConfigShowMsg, "标定扭力", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Sends one prebuilt command with nothing patched in; it does not send ParameterSolidify.
        /// </summary>
        private void button_AD_Clear_zero_Click(object sender, EventArgs e) {
           Sendmcu(ContrlCmd.AllForceClear, richTextBox_ConfigShowMsg, "清零所有通道", true);
        }
        private void button23_Click(object sender, EventArgs e) {
            // Drum diameter and pulse count are each parsed as UInt16 (0..65535) and stored high
            // byte at index 5 and low byte at index 6. For example, a diameter of 218 gives 0x00,
            // 0xDA. Each text box is parsed twice, once for each byte. Text outside the range or
            // not a number throws before anything is sent.
            ContrlCmd.SetInnerParaSpeed_Diameter[5]= (byte)( Convert.ToUInt16(textBox_Speed_diameter.Text.Trim()) >>8);
            ContrlCmd.SetInnerParaSpeed_Diameter[6] = (byte)Convert.ToUInt16(textBox_Speed_diameter.Text.Trim());

            ContrlCmd.SetInnerParaSpeed_Pulse[5] = (byte)(Convert.ToUInt16(textBox_Speed_pulse.Text.Trim()) >> 8);
            ContrlCmd.SetInnerParaSpeed_Pulse[6] = (byte)Convert.ToUInt16(textBox_Speed_pulse.Text.Trim());

            // Both set commands are sent before ParameterSolidify, so one solidify request covers
            // both values.
            Sendmcu(ContrlCmd.SetInnerParaSpeed_Diameter, richTextBox_ConfigShowMsg, "标定滚筒直径(mm)", true);
            Sendmcu(ContrlCmd.SetInnerParaSpeed_Pulse, richTextBox_ConfigShowMsg, "标定脉冲数量", true);

            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_Speed_Correct_K_set_Click(object sender, EventArgs e) {
            // Convert.ToSingle parses using the current culture's decimal separator, so the
            // accepted text format follows the machine's regional settings.
            float K_use = Convert.ToSingle(textBox_Speed_Correct_K.Text.Trim());

            byte[] k = new byte[4];
            // BitConverter.GetBytes returns the float's four bytes in the machine's byte order. On
            // a little-endian PC, 1.0f gives 00 00 80 3F, which are copied unchanged into indices
            // 5..8.
            k = BitConverter.GetBytes(K_use);
            ContrlCmd.SetInnerParaSpeed_K[5] = k[0];
            ContrlCmd.SetInnerParaSpeed_K[6] = k[1];
            ContrlCmd.SetInnerParaSpeed_K[7] = k[2];
            ContrlCmd.SetInnerParaSpeed_K[8] = k[3];

            Sendmcu(ContrlCmd.SetInnerParaSpeed_K, richTextBox_ConfigShowMsg, "设置速度校正系数", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads back the three speed parameters that the diameter/pulse and correction-factor
        /// handlers set, in the same order as the labels shown.
        /// </summary>
        private void button22_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadInnerParaSpeed_Diameter, richTextBox_ConfigShowMsg, "读取滚筒直径(mm)", true);
            Sendmcu(ContrlCmd.ReadInnerParaSpeed_Pulse, richTextBox_ConfigShowMsg, "读取脉冲数量", true);
            Sendmcu(ContrlCmd.ReadInnerParaSpeed_K, richTextBox_ConfigShowMsg, "读取速度校正系数", true);

        }

        /// <summary>
        /// Issues seven relay-channel read commands, one for each relay role of this test bench.
        /// Some of these arrays are also read by the speed-bench and suspension-bench handlers
        /// below.
        /// </summary>
        private void button_zdt_Relay_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadMachine_SetAirUp_Num, richTextBox_ConfigShowMsg, "读取制动台气囊举升继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetAirtDown_Num, richTextBox_ConfigShowMsg, "读取制动台气囊下降继电器通道", true);

            Sendmcu(ContrlCmd.ReadMachine_SetStart_LMotor_Num, richTextBox_ConfigShowMsg, "读取制动台左电机启动继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetStart_RMotor_Num, richTextBox_ConfigShowMsg, "读取制动台右电机启动继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYUp_100_Num, richTextBox_ConfigShowMsg, "读取制动台台体举升100mm继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYUp_40_Num, richTextBox_ConfigShowMsg, "读取制动台台体举升40mm继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYDown_Num, richTextBox_ConfigShowMsg, "读取制动台台体下降继电器通道", true);
        }

        /// <summary>
        /// Unlike most handlers here, parsing happens inside try/catch. If any combo box holds text
        /// that is not a byte (0..255), the message is shown and none of the seven arrays is
        /// changed, because all parsing finishes before the first array write.
        /// </summary>
        private void button_zdt_Relay_set_Click(object sender, EventArgs e) {
            try {

                byte airup = Convert.ToByte(comboBox_Relay_zdt_up.Text.Trim());
                byte airdown = Convert.ToByte(comboBox_Relay_zdt_dwon.Text.Trim());

                byte MotorLeft = Convert.ToByte(comboBox_Relay_zdt_L_motor.Text.Trim());
                byte MotorRight = Convert.ToByte(comboBox_Relay_zdt_R_motor.Text.Trim());

                byte YYUp100 = Convert.ToByte(comboBox_Relay_zdt_YY_up100.Text.Trim());
                byte YYUp40 = Convert.ToByte(comboBox_Relay_zdt_YY_up40.Text.Trim());
                byte YYDown = Convert.ToByte(comboBox_Relay_zdt_YY_dwon.Text.Trim());


                // Index 5 of each relay command holds the relay channel number.
                // SetMachine_SetAirUp_Num, SetAirtDown_Num and the motor arrays are also rewritten
                // by the speed-bench and suspension-bench handlers, so whichever handler ran last
                // decides what these arrays contain.
                ContrlCmd.SetMachine_SetAirUp_Num[5] = airup;
                ContrlCmd.SetMachine_SetAirtDown_Num[5] = airdown;

                ContrlCmd.SetMachine_SetStart_LMotor_Num[5] = MotorLeft;
                ContrlCmd.SetMachine_SetStart_RMotor_Num[5] = MotorRight;

                ContrlCmd.SetMachine_SetMachine_YYUp_100_Num[5] = YYUp100;
                ContrlCmd.SetMachine_SetMachine_YYUp_40_Num[5] = YYUp40;
                ContrlCmd.SetMachine_SetMachine_YYDown_Num[5] = YYDown;

                Sendmcu(ContrlCmd.SetMachine_SetAirUp_Num, richTextBox_ConfigShowMsg, "设置制动台气囊举升继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetAirtDown_Num, richTextBox_ConfigShowMsg, "设置制动台气囊下降继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetStart_LMotor_Num, richTextBox_ConfigShowMsg, "设置制动台左电机启动继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetStart_RMotor_Num, richTextBox_ConfigShowMsg, "设置制动台右电机启动继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetMachine_YYUp_100_Num, richTextBox_ConfigShowMsg, "设置制动台台体举升100mm继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetMachine_YYUp_40_Num, richTextBox_ConfigShowMsg, "设置制动台台体举升40mm继电器通道", true);
                Sendmcu(ContrlCmd.SetMachine_SetMachine_YYDown_Num, richTextBox_ConfigShowMsg, "设置制动台台体下降继电器通道", true);
                // ParameterSolidify is sent only after all seven relay assignments, so it follows
                // the full set of writes from this click.
                Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);

            } catch (Exception er) {
                MessageBox.Show(er.Message, "提示");
            }

        }

        private void button_cht_Relay_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadMachine_SetMachine_BackDCF_Num, richTextBox_ConfigShowMsg, "读取侧滑台继电器通道", true);
        }

        private void button_cht_Relay_set_Click(object sender, EventArgs e) {
            // Convert.ToByte throws on empty or out-of-range text, and nothing here catches it, so
            // nothing is sent when the combo box is invalid.
            byte dcf = Convert.ToByte(comboBox_Relay_cht_backdcf.Text.Trim());
            ContrlCmd.SetMachine_SetMachine_BackDCF_Num[5] = dcf;

            Sendmcu(ContrlCmd.SetMachine_SetMachine_BackDCF_Num, richTextBox_ConfigShowMsg, "设置侧滑台继电器通道", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);

        }

        /// <summary>
        /// Writes the same two air-bag arrays that the brake-bench handler writes. Only the labels
        /// differ, so the channel bytes sent are whatever this handler stores at index 5.
        /// </summary>
        private void button_sdt_Relay_set_Click(object sender, EventArgs e) {
            byte airup = Convert.ToByte(comboBox_Relay_sdt_airup.Text.Trim());
            byte airdown = Convert.ToByte(comboBox_Relay_sdt_airdwon.Text.Trim());

            ContrlCmd.SetMachine_SetAirUp_Num[5] = airup;
            ContrlCmd.SetMachine_SetAirtDown_Num[5] = airdown;

            Sendmcu(ContrlCmd.SetMachine_SetAirUp_Num, richTextBox_ConfigShowMsg, "设置速度台气囊举升继电器通道", true);
            Sendmcu(ContrlCmd.SetMachine_SetAirtDown_Num, richTextBox_ConfigShowMsg, "设置速度台气囊下降继电器通道", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Uses the same read arrays as the brake-bench air-bag reads; only the labels differ.
        /// </summary>
        private void button_sdt_Relay_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadMachine_SetAirUp_Num, richTextBox_ConfigShowMsg, "读取速度台气囊举升继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetAirtDown_Num, richTextBox_ConfigShowMsg, "读取速度台气囊下降继电器通道", true);

        }

        /// <summary>
        /// Reads through the same motor-relay arrays that the brake-bench handler reads, under
        /// suspension-bench labels.
        /// </summary>
        private void button_xjt_Relay_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadMachine_SetStart_LMotor_Num, richTextBox_ConfigShowMsg, "读取悬架台左电机继电器通道", true);
            Sendmcu(ContrlCmd.ReadMachine_SetStart_RMotor_Num, richTextBox_ConfigShowMsg, "读取悬架台右电机继电器通道", true);
        }

        /// <summary>
        /// Stores the two motor relay channels at index 5 of the shared motor arrays. This replaces
        /// any value the brake-bench handler left there.
        /// </summary>
        private void button_xjt_Relay_set_Click(object sender, EventArgs e) {
            byte motorLeft = Convert.ToByte(combobox_xjt_Relay_L_motor.Text.Trim());
            byte motorRight = Convert.ToByte(combobox_xjt_Relay_R_motor.Text.Trim());

            ContrlCmd.SetMachine_SetStart_LMotor_Num[5] = motorLeft;
            ContrlCmd.SetMachine_SetStart_RMotor_Num[5] = motorRight;

            Sendmcu(ContrlCmd.SetMachine_SetStart_LMotor_Num, richTextBox_ConfigShowMsg, "设置悬架台左电机继电器通道", true);
            Sendmcu(ContrlCmd.SetMachine_SetStart_RMotor_Num, richTextBox_ConfigShowMsg, "设置悬架台右电机继电器通道", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_all_gd_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadUse_gd_DW1, richTextBox_ConfigShowMsg, "读取到位光电1使用通道", true);
            Sendmcu(ContrlCmd.ReadUse_gd_DW2, richTextBox_ConfigShowMsg, "读取到位光电2使用通道", true);
        }

        /// <summary>
        /// Both photoelectric channel numbers are parsed before either array is written, so a bad
        /// second value leaves the first array unchanged too.
        /// </summary>
        private void button_all_gd_set_Click(object sender, EventArgs e) {
            byte gd1 = Convert.ToByte(combobox_all_Relay_gd_dw1.Text.Trim());
            byte gd2 = Convert.ToByte(combobox_all_Relay_gd_dw2.Text.Trim());

            ContrlCmd.SetUse_gd_DW1[5] = gd1;
            ContrlCmd.SetUse_gd_DW2[5] = gd2;

            Sendmcu(ContrlCmd.SetUse_gd_DW1, richTextBox_ConfigShowMsg, "设置到位光电1使用通道", true);
            Sendmcu(ContrlCmd.SetUse_gd_DW2, richTextBox_ConfigShowMsg, "设置到位光电2使用通道", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);

        }


        #endregion

        /// <summary>
        /// Reads baud rate, protocol version and sampling frequency. These are the three values the
        /// next handler sets.
        /// </summary>
        private void button_Ctl_Communication_Read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_baudrate, richTextBox_ConfigShowMsg, "读取仪表波特率", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_ProtocolVersion, richTextBox_ConfigShowMsg, "读取仪表协议版本", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_SamplingFrequency, richTextBox_ConfigShowMsg, "读取仪表采样频率", true);

        }

        private void button_Ctl_Communication_set_Click(object sender, EventArgs e) {

            // 0xff is the value kept when the combo box text matches none of the cases. It is
            // still written into the command and sent.
            byte buardrate = 0xff;
            byte samplingFrequency = 0xff;

            // Maps the baud-rate text to a code by exact string match. For example, "38400" gives
            // 2 and "115200" gives 4. Text with extra spaces or any other rate falls to the
            // default and stays 0xff.
            switch (comboBox_Ctl_serial_use_buadrate.Text) {
                case "9600":
                    buardrate = 0;
                    break;
                case "19200":
                    buardrate = 1;
                    break;
                case "38400":
                    buardrate = 2;
                    break;
                case "57600":
                    buardrate = 3;
                    break;
                case "115200":
                    buardrate = 4;
                    break;
                default:
                    break;
            }

            // Maps the sampling-frequency text to a code. Higher frequencies get lower codes:
            // "100" gives 0 and "10" gives 4. Any other text leaves 0xff.
            switch (comboBox_Ctl_Mcu_sampling_Frequency.Text) {
                case "100":
                    samplingFrequency = 0;
                    break;
                case "50":
                    samplingFrequency = 1;
                    break;
                case "40":
                    samplingFrequency = 2;
                    break;
                case "20":
                    samplingFrequency = 3;
                    break;
                case "10":
                    samplingFrequency = 4;
                    break;
                default:
                    break;
            }

            // Each parameter byte is placed three from the end of its array. This keeps the index
            // tied to the array's length, and the last two bytes are not touched.
            ContrlCmd.SetContrlParameter_baudrate[ContrlCmd.SetContrlParameter_baudrate.Length - 3]= buardrate;
            ContrlCmd.SetContrlParameter_ProtocolVersion[ContrlCmd.SetContrlParameter_baudrate.Length - 3] = Convert.ToByte(comboBox_Ctl_serial_use_prototcol.Text.Trim());
            ContrlCmd.SetContrlParameter_SamplingFrequency[ContrlCmd.SetContrlParameter_SamplingFrequency.Length - 3] = samplingFrequency;

            // The three set commands are sent while the port is still at its current settings,
            // before the local port is reopened.
            Sendmcu(ContrlCmd.SetContrlParameter_baudrate, richTextBox_ConfigShowMsg, "设置仪表波特率", true);
            Sendmcu(ContrlCmd.SetContrlParameter_ProtocolVersion, richTextBox_ConfigShowMsg, "设置仪表协议版本", true);
            Sendmcu(ContrlCmd.SetContrlParameter_SamplingFrequency, richTextBox_ConfigShowMsg, "设置仪表采样频率", true);

            // Builds the local port setting string from the chosen rate. For example, "38400"
            // becomes "38400,N,8,1".
            comboBox_BuadRate.Text = comboBox_Ctl_serial_use_buadrate.Text + ",N,8,1";

            // OpenCom is called twice in a row before the solidify command is sent.
            OpenCom();
            OpenCom();

            // ParameterSolidify is sent after the local port has been reopened. It is followed by
            // saving the chosen protocol version under SysteamConfig/ProtocolVersion in
            // ./InstrumentConfig.ini and a call to initial().
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
            IniIO.INI.WriteIni("SysteamConfig", "ProtocolVersion", comboBox_Ctl_serial_use_prototcol.Text,"./InstrumentConfig.ini");
            
            initial();
        }


        private void button_Ctl_zdt_Read_para_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_LeftHYZ, richTextBox_ConfigShowMsg, "读取左滑移率限值(Hz)", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_RightHYZ, richTextBox_ConfigShowMsg, "读取右滑移率限值(Hz)", true);

            Sendmcu(ContrlCmd.ReadContrlParameter_Stop_Motor_Time, richTextBox_ConfigShowMsg, "读取停机时间", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_Stop_HY_Time, richTextBox_ConfigShowMsg, "读取滑移率停机时间", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_IsUseHYTJ, richTextBox_ConfigShowMsg, "读取是否使用滑移率单片机停机", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Up100_time, richTextBox_ConfigShowMsg, "读取液压升100时间(ms)", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Up40_time, richTextBox_ConfigShowMsg, "读取液压升40时间(ms)", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Down_time, richTextBox_ConfigShowMsg, "读取液压降时间(ms)", true);
           
        }
        private void button_Ctl_dwgd_read_para_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_gd_dwMode, richTextBox_ConfigShowMsg, "读取到位光电判断方式", true);

        }

        private void button_Ctl_zdt_set_para_Click(object sender, EventArgs e) {

            // The two slip limits are single bytes (0..255) three from the end. The time values
            // are UInt16 split high byte at Length-4 and low byte at Length-3. For example, 3000
            // ms (0x0BB8) gives 0x0B, 0xB8.
            ContrlCmd.SetContrlParameter_LeftHYZ[ContrlCmd.SetContrlParameter_LeftHYZ.Length - 3] = Convert.ToByte(textBox_Ctl_zdt_HYL_ZXZ.Text.Trim());
            ContrlCmd.SetContrlParameter_RightHYZ[ContrlCmd.SetContrlParameter_RightHYZ.Length - 3] = Convert.ToByte(textBox_Ctl_zdt_HYL_YXZ.Text.Trim());
            ContrlCmd.SetContrlParameter_Stop_Motor_Time[ContrlCmd.SetContrlParameter_Stop_Motor_Time.Length - 4] = (byte)( Convert.ToUInt16(textBox_Ctl_zdt_GT_TJSJ.Text.Trim()) >>8);
            ContrlCmd.SetContrlParameter_Stop_Motor_Time[ContrlCmd.SetContrlParameter_Stop_Motor_Time.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_zdt_GT_TJSJ.Text.Trim());
            ContrlCmd.SetContrlParameter_Stop_HY_Time[ContrlCmd.SetContrlParameter_Stop_HY_Time.Length - 4] = (byte)(Convert.ToUInt16(textBox_Ctl_zdt_HYL_TJSJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_Stop_HY_Time[ContrlCmd.SetContrlParameter_Stop_HY_Time.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_zdt_HYL_TJSJ.Text.Trim());
            // Stores 1 only when the combo box reads exactly "是" after trimming. Any other text,
            // including empty text, stores 0.
            ContrlCmd.SetContrlParameter_IsUseHYTJ[ContrlCmd.SetContrlParameter_IsUseHYTJ.Length - 3] = (byte)(comboBox_Ctl_zdt_ISHYL_TJ.Text.Trim()=="是"?1:0);
            ContrlCmd.SetContrlParameter_YYA_Up100_time[ContrlCmd.SetContrlParameter_YYA_Up100_time.Length - 4] = (byte)(Convert.ToUInt16(textBox_Ctl_zdt_YY_UP100SJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_YYA_Up100_time[ContrlCmd.SetContrlParameter_YYA_Up100_time.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_zdt_YY_UP100SJ.Text.Trim());
            ContrlCmd.SetContrlParameter_YYA_Up40_time[ContrlCmd.SetContrlParameter_YYA_Up40_time.Length - 4] = (byte)(Convert.ToUInt16(textBox_Ctl_zdt_YY_UP40SJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_YYA_Up40_time[ContrlCmd.SetContrlParameter_YYA_Up40_time.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_zdt_YY_UP40SJ.Text.Trim());
            ContrlCmd.SetContrlParameter_YYA_Down_time[ContrlCmd.SetContrlParameter_YYA_Down_time.Length - 4] = (byte)(Convert.ToUInt16(textBox_Ctl_zdt_YY_DOWNSJ.Text.Trim())>>8);
            ContrlCmd.SetContrlParameter_YYA_Down_time[ContrlCmd.SetContrlParameter_YYA_Down_time.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_zdt_YY_DOWNSJ.Text.Trim());
            
            // Eight set commands are sent in the same order as the read handler's reads, then a
            // single ParameterSolidify.
            Sendmcu(ContrlCmd.SetContrlParameter_LeftHYZ, richTextBox_ConfigShowMsg, "设置左滑移率限值(Hz)", true);
            Sendmcu(ContrlCmd.SetContrlParameter_RightHYZ, richTextBox_ConfigShowMsg, "设置右滑移率限值(Hz)", true);
            Sendmcu(ContrlCmd.SetContrlParameter_Stop_Motor_Time, richTextBox_ConfigShowMsg, "设置停机时间", true);
            Sendmcu(ContrlCmd.SetContrlParameter_Stop_HY_Time, richTextBox_ConfigShowMsg, "设置滑移率停机时间", true);
            Sendmcu(ContrlCmd.SetContrlParameter_IsUseHYTJ, richTextBox_ConfigShowMsg, "设置是否使用滑移率单片机停机", true);
            Sendmcu(ContrlCmd.SetContrlParameter_YYA_Up100_time, richTextBox_ConfigShowMsg, "设置液压升100时间(ms)", true);
            Sendmcu(ContrlCmd.SetContrlParameter_YYA_Up40_time, richTextBox_ConfigShowMsg, "设置液压升40时间(ms)", true);
            Sendmcu(ContrlCmd.SetContrlParameter_YYA_Down_time, richTextBox_ConfigShowMsg, "设置液压降时间(ms)", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_Ctl_dwgd_set_para_Click(object sender, EventArgs e) {
            
            // Reads the mode from a button's text rather than a combo box. Exactly "单光电" stores 0,
            // and anything else stores 1.
            ContrlCmd.SetContrlParameter_gd_dwMode[ContrlCmd.SetContrlParameter_gd_dwMode.Length - 3] = (byte)(button_Ctl_dwgd_para.Text.Trim()=="单光电" ? 0 : 1);
            Sendmcu(ContrlCmd.SetContrlParameter_gd_dwMode, richTextBox_ConfigShowMsg, "设置到位光电判断方式", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void comboBox_Ctl_dcf_read_para_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_DcfWorkMode, richTextBox_ConfigShowMsg, "读取电磁阀工作方式", true);
            Sendmcu(ContrlCmd.ReadContrlParameter_DcfTurnOnTime, richTextBox_ConfigShowMsg, "读取电磁阀接通时间", true);

        }

        private void comboBox_Ctl_dcf_set_para_Click(object sender, EventArgs e) {

            // Exactly "双线圈" stores 0, and any other text stores 1. The turn-on time is a UInt16
            // split across Length-4 (high) and Length-3 (low).
            ContrlCmd.SetContrlParameter_DcfWorkMode[ContrlCmd.SetContrlParameter_DcfWorkMode.Length - 3] = (byte)(comboBox_Ctl_dcf_set_workmode.Text.Trim() == "双线圈" ? 0 : 1);
            ContrlCmd.SetContrlParameter_DcfTurnOnTime[ContrlCmd.SetContrlParameter_DcfTurnOnTime.Length - 4] = (byte)( Convert.ToUInt16(textBox_Ctl_dcf_turnON_SJ.Text.Trim())>>8);
            ContrlCmd.SetContrlParameter_DcfTurnOnTime[ContrlCmd.SetContrlParameter_DcfTurnOnTime.Length - 3] = (byte)Convert.ToUInt16(textBox_Ctl_dcf_turnON_SJ.Text.Trim());

            Sendmcu(ContrlCmd.SetContrlParameter_DcfWorkMode, richTextBox_ConfigShowMsg, "设置电磁阀工作方式", true);
            Sendmcu(ContrlCmd.SetContrlParameter_DcfTurnOnTime, richTextBox_ConfigShowMsg, "设置电磁阀接通时间", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_Ctl_filter_read_para_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_LowFilterK, richTextBox_ConfigShowMsg, "读取低通滤波系数", true);

        }

        private void button_Ctl_filter_set_para_Click(object sender, EventArgs e) {
            // FloatToBytes is given the command array and the text box before the send, so
            // whatever it writes into the array is what goes out.
            FloatToBytes(ContrlCmd.SetContrlParameter_LowFilterK, textBox_Ctl_filter_K);
            Sendmcu(ContrlCmd.SetContrlParameter_LowFilterK, richTextBox_ConfigShowMsg, "设置低通滤波系数", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_Ctl_zbzl_chengzhong_mode_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_Get_weight_Mode, richTextBox_ConfigShowMsg, "读取整备质量称重方式", true);
        }

        private void button_Ctl_zbzl_pbdw_mode_read_Click(object sender, EventArgs e) {
            Sendmcu(ContrlCmd.ReadContrlParameter_PB_gddw_Mode, richTextBox_ConfigShowMsg, "读取平板到位方式", true);
        }

        private void button_Ctl_zbzl_chengzhong_mode_set_Click(object sender, EventArgs e) {
            // Exactly "遥控称重" stores 0, and every other choice stores 1.
            ContrlCmd.SetContrlParameter_Get_weight_Mode[ContrlCmd.SetContrlParameter_Get_weight_Mode.Length-3] = (byte)(comboBox_Ctl_zbzl_chengzhong_mode.Text.Trim() == "遥控称重"? 0: 1);
            Sendmcu(ContrlCmd.SetContrlParameter_Get_weight_Mode, richTextBox_ConfigShowMsg, "设置整备质量称重方式", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);
        }

        private void button_Ctl_zbzl_pbdw_mode_set_Click(object sender, EventArgs e) {
            // Exactly "光电" stores 0, and every other choice stores 1.
            ContrlCmd.SetContrlParameter_PB_gddw_Mode[ContrlCmd.SetContrlParameter_PB_gddw_Mode.Length - 3] = (byte)(comboBox_Ctl_pb_dw_mode.Text.Trim() == "光电" ? 0 : 1);
            Sendmcu(ContrlCmd.SetContrlParameter_PB_gddw_Mode, richTextBox_ConfigShowMsg, "设置平板到位方式", true);
            Sendmcu(ContrlCmd.ParameterSolidify, richTextBox_ConfigShowMsg, "参数固化", true);

        }

        /// <summary>
        /// Unlocks the configuration page when the password text box matches a fixed value or
        /// CPU_ID equals one of two fixed identifiers. It hides panel4, sets ParameterConfigFlag
        /// and clears Com_Recive. Nothing happens on no match.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            if (textBox_password.Text == "10086" || CPU_ID == "BFEBFBFF000806EA" || CPU_ID == "BFEBFBFF0001067A") {
                panel4.Visible = false;
                ParameterConfigFlag = true;
                Com_Recive.Clear();
            }
        }

        /// <summary>
        /// Reverses the unlock: shows panel4 again, clears ParameterConfigFlag and empties
        /// Com_Recive.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e) {
            panel4.Visible = true;
            ParameterConfigFlag = false;
            Com_Recive.Clear();

        }

        /// <summary>
        /// Reads the LED display flag and both display rows. There is no matching set handler in
        /// this file.
        /// </summary>
        private void button5_Click(object sender, EventArgs e) {

            Sendmcu(ContrlCmd.ReadLedParameter_Is_Display, richTextBox_ConfigShowMsg, "读取LED是否显示", true);
            Sendmcu(ContrlCmd.ReadLedParameter_Display_Row1, richTextBox_ConfigShowMsg, "读取LED第一行内容", true);
            Sendmcu(ContrlCmd.ReadLedParameter_Display_Row2, richTextBox_ConfigShowMsg, "读取LED第二行内容", true);
           
        }

        /// <summary>
        /// Picks a device-type code from the DeviceType string and writes it three from the end.
        /// The codes do not follow the case order: the suspension bench gives 5 and the curb-weight
        /// bench gives 4. An unmatched DeviceType leaves the byte unchanged.
        /// </summary>
        private void button8_Click(object sender, EventArgs e) {
            switch (DeviceType){
                case "制动检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 0;
                    break;
                case "速度检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 1;
                    break;
                case "侧滑检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 2;
                    break;
                case "轮重检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 3;
                    break;
                case "悬架检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 5;
                    break;
                case "平板检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 6;
                    break;
                case "整备质量检验台":
                    ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 4;
                    break;
                default:
                    break;

            }

            // 255 marks "no device chosen". The command is sent only when the byte differs from
            // it, and is then reset to 255 so that a later click with an unmatched DeviceType does
            // not resend the previous code.
            if (ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3]!=255)
            {
                Sendmcu(ContrlCmd.RegainDefaultParameter, richTextBox_ConfigShowMsg, "设置" + DeviceType+" 恢复默认参数", true);
                ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = 255;
            }
            
        }
    }
}
