/*
 * Configuration handlers for an instrument microcontroller, triggered by buttons on the parameter
 * pages. Each "set" handler parses form fields, writes the values into fixed byte positions of
 * command frames held in ContrlCmd, and passes each frame to Sendmcu together with the config
 * message box and a Chinese label. It then ends with the ParameterSolidify frame. Each "read"
 * handler only passes the matching read frames. The ContrlCmd frames are shared and edited in
 * place, so a value written by one handler stays in the frame until another handler overwrites it.
 * Several handlers also write InstrumentConfig.ini, reopen the serial port or switch the parameter
 * panel on and off.
 */
using System;
using System.Windows.Forms;
using IniIO;

namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        /// <summary>
        /// Writes the roller diameter and pulse count as 16-bit values and sends both frames, then
        /// the solidify frame.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            // Each value is split big-endian: the high byte goes to index 5 and the low byte to
            // index 6. For example, 500 (0x01F4) gives [5]=0x01 and [6]=0xF4. A non-numeric,
            // negative or over-65535 entry makes Convert.ToUInt16 throw before any frame is sent.
            // The text is parsed twice, once for each byte.
            ContrlCmd.SetInnerParaSpeed_Diameter[5] = (byte)(Convert.ToUInt16(this.textBox_Speed_diameter.Text.Trim()) >> 8);
            ContrlCmd.SetInnerParaSpeed_Diameter[6] = (byte)Convert.ToUInt16(this.textBox_Speed_diameter.Text.Trim());
            ContrlCmd.SetInnerParaSpeed_Pulse[5] = (byte)(Convert.ToUInt16(this.textBox_Speed_pulse.Text.Trim()) >> 8);
            ContrlCmd.SetInnerParaSpeed_Pulse[6] = (byte)Convert.ToUInt16(this.textBox_Speed_pulse.Text.Trim());
            // The diameter frame goes before the pulse frame, and solidify comes only after both.
            this.Sendmcu(ContrlCmd.SetInnerParaSpeed_Diameter, this.richTextBox_ConfigShowMsg, "标定滚筒直径(mm)", true);
            this.Sendmcu(ContrlCmd.SetInnerParaSpeed_Pulse, this.richTextBox_ConfigShowMsg, "标定脉冲数量", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Sends the speed correction factor as a 4-byte single-precision float placed at indexes 5
        /// to 8.
        /// </summary>
        private void button_Speed_Correct_K_set_Click(object sender, EventArgs e)
        {
            float f1 = Convert.ToSingle(this.textBox_Speed_Correct_K.Text.Trim());
            byte[] buffer = new byte[4];
            // BitConverter uses the machine's byte order. On a little-endian host, 1.0f gives 00
            // 00 80 3F, so buffer[0] is the least significant byte. The frame carries the bytes in
            // that same order.
            buffer = BitConverter.GetBytes(f1);
            ContrlCmd.SetInnerParaSpeed_K[5] = buffer[0];
            ContrlCmd.SetInnerParaSpeed_K[6] = buffer[1];
            ContrlCmd.SetInnerParaSpeed_K[7] = buffer[2];
            ContrlCmd.SetInnerParaSpeed_K[8] = buffer[3];
            this.Sendmcu(ContrlCmd.SetInnerParaSpeed_K, this.richTextBox_ConfigShowMsg, "设置速度校正系数", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Sends the three read frames in a fixed order: diameter, pulse count, correction factor.
        /// Nothing is parsed here.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadInnerParaSpeed_Diameter, this.richTextBox_ConfigShowMsg, "读取滚筒直径(mm)", true);
            this.Sendmcu(ContrlCmd.ReadInnerParaSpeed_Pulse, this.richTextBox_ConfigShowMsg, "读取脉冲数量", true);
            this.Sendmcu(ContrlCmd.ReadInnerParaSpeed_K, this.richTextBox_ConfigShowMsg, "读取速度校正系数", true);
        }

        /// <summary>
        /// Reads the seven brake-table relay channel assignments. The frames are the same ones the
        /// speed-table and suspension-table read handlers below also send.
        /// </summary>
        private void button_zdt_Relay_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadMachine_SetAirUp_Num, this.richTextBox_ConfigShowMsg, "读取制动台气囊举升继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetAirtDown_Num, this.richTextBox_ConfigShowMsg, "读取制动台气囊下降继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetStart_LMotor_Num, this.richTextBox_ConfigShowMsg, "读取制动台左电机启动继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetStart_RMotor_Num, this.richTextBox_ConfigShowMsg, "读取制动台右电机启动继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYUp_100_Num, this.richTextBox_ConfigShowMsg, "读取制动台台体举升100mm继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYUp_40_Num, this.richTextBox_ConfigShowMsg, "读取制动台台体举升40mm继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetMachine_YYDown_Num, this.richTextBox_ConfigShowMsg, "读取制动台台体下降继电器通道", true);
        }

        /// <summary>
        /// This is the only handler in this file that catches exceptions. A bad entry in any of the
        /// seven combo boxes shows the exception message, and no frame is sent.
        /// </summary>
        private void button_zdt_Relay_set_Click(object sender, EventArgs e)
        {
            try
            {
                // All seven values are parsed before any frame is modified. A parse failure
                // therefore leaves every frame as it was. Convert.ToByte accepts 0 to 255 only.
                byte airUp = Convert.ToByte(this.comboBox_Relay_zdt_up.Text.Trim());
                byte airDown = Convert.ToByte(this.comboBox_Relay_zdt_dwon.Text.Trim());
                byte leftMotor = Convert.ToByte(this.comboBox_Relay_zdt_L_motor.Text.Trim());
                byte rightMotor = Convert.ToByte(this.comboBox_Relay_zdt_R_motor.Text.Trim());
                byte liftUp100 = Convert.ToByte(this.comboBox_Relay_zdt_YY_up100.Text.Trim());
                byte liftUp40 = Convert.ToByte(this.comboBox_Relay_zdt_YY_up40.Text.Trim());
                byte liftDown = Convert.ToByte(this.comboBox_Relay_zdt_YY_dwon.Text.Trim());
                // The relay channel always goes into index 5. The air-up, air-down and motor
                // frames are also written by the speed-table and suspension-table handlers, so the
                // last handler used decides their contents.
                ContrlCmd.SetMachine_SetAirUp_Num[5] = airUp;
                ContrlCmd.SetMachine_SetAirtDown_Num[5] = airDown;
                ContrlCmd.SetMachine_SetStart_LMotor_Num[5] = leftMotor;
                ContrlCmd.SetMachine_SetStart_RMotor_Num[5] = rightMotor;
                ContrlCmd.SetMachine_SetMachine_YYUp_100_Num[5] = liftUp100;
                ContrlCmd.SetMachine_SetMachine_YYUp_40_Num[5] = liftUp40;
                ContrlCmd.SetMachine_SetMachine_YYDown_Num[5] = liftDown;
                this.Sendmcu(ContrlCmd.SetMachine_SetAirUp_Num, this.richTextBox_ConfigShowMsg, "设置制动台气囊举升继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetAirtDown_Num, this.richTextBox_ConfigShowMsg, "设置制动台气囊下降继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetStart_LMotor_Num, this.richTextBox_ConfigShowMsg, "设置制动台左电机启动继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetStart_RMotor_Num, this.richTextBox_ConfigShowMsg, "设置制动台右电机启动继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetMachine_YYUp_100_Num, this.richTextBox_ConfigShowMsg, "设置制动台台体举升100mm继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetMachine_YYUp_40_Num, this.richTextBox_ConfigShowMsg, "设置制动台台体举升40mm继电器通道", true);
                this.Sendmcu(ContrlCmd.SetMachine_SetMachine_YYDown_Num, this.richTextBox_ConfigShowMsg, "设置制动台台体下降继电器通道", true);
                // Solidify is sent once, after all seven set frames.
                this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Reads the single side-slip table relay channel.
        /// </summary>
        private void button_cht_Relay_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadMachine_SetMachine_BackDCF_Num, this.richTextBox_ConfigShowMsg, "读取侧滑台继电器通道", true);
        }

        private void button_cht_Relay_set_Click(object sender, EventArgs e)
        {
            // Parses and stores the channel in one step. Invalid text throws here, and nothing is
            // sent.
            ContrlCmd.SetMachine_SetMachine_BackDCF_Num[5] = Convert.ToByte(this.comboBox_Relay_cht_backdcf.Text.Trim());
            this.Sendmcu(ContrlCmd.SetMachine_SetMachine_BackDCF_Num, this.richTextBox_ConfigShowMsg, "设置侧滑台继电器通道", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reuses the brake table's air-up and air-down frames. Any value the brake handler wrote
        /// to index 5 is replaced.
        /// </summary>
        private void button_sdt_Relay_set_Click(object sender, EventArgs e)
        {
            // Both combo boxes are parsed before either frame is changed.
            byte airUp = Convert.ToByte(this.comboBox_Relay_sdt_airup.Text.Trim());
            byte airDown = Convert.ToByte(this.comboBox_Relay_sdt_airdwon.Text.Trim());
            ContrlCmd.SetMachine_SetAirUp_Num[5] = airUp;
            ContrlCmd.SetMachine_SetAirtDown_Num[5] = airDown;
            this.Sendmcu(ContrlCmd.SetMachine_SetAirUp_Num, this.richTextBox_ConfigShowMsg, "设置速度台气囊举升继电器通道", true);
            this.Sendmcu(ContrlCmd.SetMachine_SetAirtDown_Num, this.richTextBox_ConfigShowMsg, "设置速度台气囊下降继电器通道", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Sends the same two read frames as the first two sends of the brake-table read handler.
        /// </summary>
        private void button_sdt_Relay_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadMachine_SetAirUp_Num, this.richTextBox_ConfigShowMsg, "读取速度台气囊举升继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetAirtDown_Num, this.richTextBox_ConfigShowMsg, "读取速度台气囊下降继电器通道", true);
        }

        /// <summary>
        /// Sends the left and right motor read frames, the same ones the brake-table read handler
        /// sends.
        /// </summary>
        private void button_xjt_Relay_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadMachine_SetStart_LMotor_Num, this.richTextBox_ConfigShowMsg, "读取速度台气囊举升继电器通道", true);
            this.Sendmcu(ContrlCmd.ReadMachine_SetStart_RMotor_Num, this.richTextBox_ConfigShowMsg, "读取速度台气囊下降继电器通道", true);
        }

        /// <summary>
        /// Writes the left and right motor channels into the same frames the brake-table set
        /// handler uses, then solidifies.
        /// </summary>
        private void button_xjt_Relay_set_Click(object sender, EventArgs e)
        {
            byte leftMotor = Convert.ToByte(this.combobox_xjt_Relay_L_motor.Text.Trim());
            byte rightMotor = Convert.ToByte(this.combobox_xjt_Relay_R_motor.Text.Trim());
            ContrlCmd.SetMachine_SetStart_LMotor_Num[5] = leftMotor;
            ContrlCmd.SetMachine_SetStart_RMotor_Num[5] = rightMotor;
            this.Sendmcu(ContrlCmd.SetMachine_SetStart_LMotor_Num, this.richTextBox_ConfigShowMsg, "设置悬架台左电机继电器通道", true);
            this.Sendmcu(ContrlCmd.SetMachine_SetStart_RMotor_Num, this.richTextBox_ConfigShowMsg, "设置悬架台右电机继电器通道", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads which input channel each of the two in-position photocells uses.
        /// </summary>
        private void button_all_gd_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadUse_gd_DW1, this.richTextBox_ConfigShowMsg, "读取到位光电1使用通道", true);
            this.Sendmcu(ContrlCmd.ReadUse_gd_DW2, this.richTextBox_ConfigShowMsg, "读取到位光电2使用通道", true);
        }

        /// <summary>
        /// Both channels are parsed before either frame is written. Each value goes in index 5.
        /// </summary>
        private void button_all_gd_set_Click(object sender, EventArgs e)
        {
            byte positionCell1 = Convert.ToByte(this.combobox_all_Relay_gd_dw1.Text.Trim());
            byte positionCell2 = Convert.ToByte(this.combobox_all_Relay_gd_dw2.Text.Trim());
            ContrlCmd.SetUse_gd_DW1[5] = positionCell1;
            ContrlCmd.SetUse_gd_DW2[5] = positionCell2;
            this.Sendmcu(ContrlCmd.SetUse_gd_DW1, this.richTextBox_ConfigShowMsg, "设置到位光电1使用通道", true);
            this.Sendmcu(ContrlCmd.SetUse_gd_DW2, this.richTextBox_ConfigShowMsg, "设置到位光电2使用通道", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads baud rate, protocol version and sampling frequency, in that order.
        /// </summary>
        private void button_Ctl_Communication_Read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_baudrate, this.richTextBox_ConfigShowMsg, "读取仪表波特率", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_ProtocolVersion, this.richTextBox_ConfigShowMsg, "读取仪表协议版本", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_SamplingFrequency, this.richTextBox_ConfigShowMsg, "读取仪表采样频率", true);
        }

        /// <summary>
        /// Changes the instrument's serial settings, then reopens the local port to match. It then
        /// saves the protocol version to the INI file and reruns initial().
        /// </summary>
        private void button_Ctl_Communication_set_Click(object sender, EventArgs e)
        {
            // byte.MaxValue is the starting code. If the combo text matches no case, that value
            // stays and is sent unchanged.
            byte baudCode = byte.MaxValue;
            byte frequencyCode = byte.MaxValue;
            // Baud codes run 0 to 4 from 9600 up to 115200. For example, "38400" gives 2.
            switch (this.comboBox_Ctl_serial_use_buadrate.Text)
            {
                case "9600":
                    baudCode = 0;
                    break;
                case "19200":
                    baudCode = 1;
                    break;
                case "38400":
                    baudCode = 2;
                    break;
                case "57600":
                    baudCode = 3;
                    break;
                case "115200":
                    baudCode = 4;
                    break;
            }
            // Frequency codes run 0 to 4 from 100 down to 10. For example, "20" gives 3.
            switch (this.comboBox_Ctl_Mcu_sampling_Frequency.Text)
            {
                case "100":
                    frequencyCode = 0;
                    break;
                case "50":
                    frequencyCode = 1;
                    break;
                case "40":
                    frequencyCode = 2;
                    break;
                case "20":
                    frequencyCode = 3;
                    break;
                case "10":
                    frequencyCode = 4;
                    break;
            }
            // In these control-parameter frames the one-byte value sits third from the end, so the
            // last two bytes are not touched here.
            ContrlCmd.SetContrlParameter_baudrate[ContrlCmd.SetContrlParameter_baudrate.Length - 3] = baudCode;
            ContrlCmd.SetContrlParameter_ProtocolVersion[ContrlCmd.SetContrlParameter_baudrate.Length - 3] = Convert.ToByte(this.comboBox_Ctl_serial_use_prototcol.Text.Trim());
            ContrlCmd.SetContrlParameter_SamplingFrequency[ContrlCmd.SetContrlParameter_SamplingFrequency.Length - 3] = frequencyCode;
            // The three set frames go out before the port is reopened, so they travel at the
            // current settings.
            this.Sendmcu(ContrlCmd.SetContrlParameter_baudrate, this.richTextBox_ConfigShowMsg, "设置仪表波特率", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_ProtocolVersion, this.richTextBox_ConfigShowMsg, "设置仪表协议版本", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_SamplingFrequency, this.richTextBox_ConfigShowMsg, "设置仪表采样频率", true);
            // The local port setting is rebuilt as "<baud>,N,8,1" from the same combo text, so the
            // PC and the instrument agree on speed. For example, "57600" becomes "57600,N,8,1".
            this.comboBox_BuadRate.Text = this.comboBox_Ctl_serial_use_buadrate.Text + ",N,8,1";
            this.OpenCom();
            this.OpenCom();
            // Solidify is sent after the reopen, so it uses the new port settings.
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
            // Saves the protocol version as the combo's untrimmed text under
            // SysteamConfig/ProtocolVersion in the INI file.
            INI.WriteIni("SysteamConfig", "ProtocolVersion", this.comboBox_Ctl_serial_use_prototcol.Text, "./InstrumentConfig.ini");
            this.initial();
        }

        /// <summary>
        /// Reads the brake-table control parameters in a fixed order: slip limits, stop times,
        /// slip-stop switch, then the three hydraulic times.
        /// </summary>
        private void button_Ctl_zdt_Read_para_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_LeftHYZ, this.richTextBox_ConfigShowMsg, "读取左滑移率限值(Hz)", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_RightHYZ, this.richTextBox_ConfigShowMsg, "读取右滑移率限值(Hz)", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_Stop_Motor_Time, this.richTextBox_ConfigShowMsg, "读取停机时间", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_Stop_HY_Time, this.richTextBox_ConfigShowMsg, "读取滑移率停机时间", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_IsUseHYTJ, this.richTextBox_ConfigShowMsg, "读取是否使用滑移率单片机停机", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Up100_time, this.richTextBox_ConfigShowMsg, "读取液压升100时间(ms)", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Up40_time, this.richTextBox_ConfigShowMsg, "读取液压升40时间(ms)", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_YYA_Down_time, this.richTextBox_ConfigShowMsg, "读取液压降时间(ms)", true);
        }

        /// <summary>
        /// Reads the in-position photocell judging mode.
        /// </summary>
        private void button_Ctl_dwgd_read_para_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_gd_dwMode, this.richTextBox_ConfigShowMsg, "读取到位光电判断方式", true);
        }

        /// <summary>
        /// One-byte values go third from the end. Two-byte values are split big-endian, with the
        /// high byte fourth from the end and the low byte third from the end. For example, a stop
        /// time of 3000 (0x0BB8) gives 0x0B then 0xB8.
        /// </summary>
        private void button_Ctl_zdt_set_para_Click(object sender, EventArgs e)
        {
            ContrlCmd.SetContrlParameter_LeftHYZ[ContrlCmd.SetContrlParameter_LeftHYZ.Length - 3] = Convert.ToByte(this.textBox_Ctl_zdt_HYL_ZXZ.Text.Trim());
            ContrlCmd.SetContrlParameter_RightHYZ[ContrlCmd.SetContrlParameter_RightHYZ.Length - 3] = Convert.ToByte(this.textBox_Ctl_zdt_HYL_YXZ.Text.Trim());
            ContrlCmd.SetContrlParameter_Stop_Motor_Time[ContrlCmd.SetContrlParameter_Stop_Motor_Time.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_zdt_GT_TJSJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_Stop_Motor_Time[ContrlCmd.SetContrlParameter_Stop_Motor_Time.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_zdt_GT_TJSJ.Text.Trim());
            ContrlCmd.SetContrlParameter_Stop_HY_Time[ContrlCmd.SetContrlParameter_Stop_HY_Time.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_zdt_HYL_TJSJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_Stop_HY_Time[ContrlCmd.SetContrlParameter_Stop_HY_Time.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_zdt_HYL_TJSJ.Text.Trim());
            // Only the exact text "是" gives 1. Any other text, including an empty box, gives 0.
            ContrlCmd.SetContrlParameter_IsUseHYTJ[ContrlCmd.SetContrlParameter_IsUseHYTJ.Length - 3] = (byte)(this.comboBox_Ctl_zdt_ISHYL_TJ.Text.Trim() == "是" ? 1 : 0);
            ContrlCmd.SetContrlParameter_YYA_Up100_time[ContrlCmd.SetContrlParameter_YYA_Up100_time.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_zdt_YY_UP100SJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_YYA_Up100_time[ContrlCmd.SetContrlParameter_YYA_Up100_time.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_zdt_YY_UP100SJ.Text.Trim());
            ContrlCmd.SetContrlParameter_YYA_Up40_time[ContrlCmd.SetContrlParameter_YYA_Up40_time.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_zdt_YY_UP40SJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_YYA_Up40_time[ContrlCmd.SetContrlParameter_YYA_Up40_time.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_zdt_YY_UP40SJ.Text.Trim());
            ContrlCmd.SetContrlParameter_YYA_Down_time[ContrlCmd.SetContrlParameter_YYA_Down_time.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_zdt_YY_DOWNSJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_YYA_Down_time[ContrlCmd.SetContrlParameter_YYA_Down_time.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_zdt_YY_DOWNSJ.Text.Trim());
            // Frames are parsed and written in field order. A parse exception partway through
            // leaves the earlier frames already changed, but nothing has been sent yet.
            this.Sendmcu(ContrlCmd.SetContrlParameter_LeftHYZ, this.richTextBox_ConfigShowMsg, "设置左滑移率限值(Hz)", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_RightHYZ, this.richTextBox_ConfigShowMsg, "设置右滑移率限值(Hz)", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_Stop_Motor_Time, this.richTextBox_ConfigShowMsg, "设置停机时间", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_Stop_HY_Time, this.richTextBox_ConfigShowMsg, "设置滑移率停机时间", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_IsUseHYTJ, this.richTextBox_ConfigShowMsg, "设置是否使用滑移率单片机停机", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_YYA_Up100_time, this.richTextBox_ConfigShowMsg, "设置液压升100时间(ms)", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_YYA_Up40_time, this.richTextBox_ConfigShowMsg, "设置液压升40时间(ms)", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_YYA_Down_time, this.richTextBox_ConfigShowMsg, "设置液压降时间(ms)", true);
            // One solidify follows all eight set frames.
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// The mode comes from the text of button_Ctl_dwgd_para. Exactly "单光电" gives 0, and any
        /// other text gives 1.
        /// </summary>
        private void button_Ctl_dwgd_set_para_Click(object sender, EventArgs e)
        {
            ContrlCmd.SetContrlParameter_gd_dwMode[ContrlCmd.SetContrlParameter_gd_dwMode.Length - 3] = (byte)(this.button_Ctl_dwgd_para.Text.Trim() == "单光电" ? 0 : 1);
            this.Sendmcu(ContrlCmd.SetContrlParameter_gd_dwMode, this.richTextBox_ConfigShowMsg, "设置到位光电判断方式", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads the solenoid valve work mode and turn-on time.
        /// </summary>
        private void comboBox_Ctl_dcf_read_para_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_DcfWorkMode, this.richTextBox_ConfigShowMsg, "读取电磁阀工作方式", true);
            this.Sendmcu(ContrlCmd.ReadContrlParameter_DcfTurnOnTime, this.richTextBox_ConfigShowMsg, "读取电磁阀接通时间", true);
        }

        /// <summary>
        /// Exactly "双线圈" gives mode 0, and any other text gives 1. The turn-on time is a big-endian
        /// 16-bit value in the fourth- and third-from-last bytes.
        /// </summary>
        private void comboBox_Ctl_dcf_set_para_Click(object sender, EventArgs e)
        {
            ContrlCmd.SetContrlParameter_DcfWorkMode[ContrlCmd.SetContrlParameter_DcfWorkMode.Length - 3] = (byte)(this.comboBox_Ctl_dcf_set_workmode.Text.Trim() == "双线圈" ? 0 : 1);
            ContrlCmd.SetContrlParameter_DcfTurnOnTime[ContrlCmd.SetContrlParameter_DcfTurnOnTime.Length - 4] = (byte)(Convert.ToUInt16(this.textBox_Ctl_dcf_turnON_SJ.Text.Trim()) >> 8);
            ContrlCmd.SetContrlParameter_DcfTurnOnTime[ContrlCmd.SetContrlParameter_DcfTurnOnTime.Length - 3] = (byte)Convert.ToUInt16(this.textBox_Ctl_dcf_turnON_SJ.Text.Trim());
            this.Sendmcu(ContrlCmd.SetContrlParameter_DcfWorkMode, this.richTextBox_ConfigShowMsg, "设置电磁阀工作方式", true);
            this.Sendmcu(ContrlCmd.SetContrlParameter_DcfTurnOnTime, this.richTextBox_ConfigShowMsg, "设置电磁阀接通时间", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads the low-pass filter coefficient.
        /// </summary>
        private void button_Ctl_filter_read_para_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_LowFilterK, this.richTextBox_ConfigShowMsg, "读取低通滤波系数", true);
        }

        /// <summary>
        /// FloatToBytes writes the coefficient from the text box into the frame before it is sent.
        /// The frame layout it uses is defined in that method.
        /// </summary>
        private void button_Ctl_filter_set_para_Click(object sender, EventArgs e)
        {
            FloatToBytes(ContrlCmd.SetContrlParameter_LowFilterK, this.textBox_Ctl_filter_K);
            this.Sendmcu(ContrlCmd.SetContrlParameter_LowFilterK, this.richTextBox_ConfigShowMsg, "设置低通滤波系数", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Reads the curb-weight weighing mode.
        /// </summary>
        private void button_Ctl_zbzl_chengzhong_mode_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_Get_weight_Mode, this.richTextBox_ConfigShowMsg, "读取整备质量称重方式", true);
        }

        /// <summary>
        /// Reads the plate in-position mode.
        /// </summary>
        private void button_Ctl_zbzl_pbdw_mode_read_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadContrlParameter_PB_gddw_Mode, this.richTextBox_ConfigShowMsg, "读取平板到位方式", true);
        }

        /// <summary>
        /// Exactly "遥控称重" gives 0, and any other text gives 1. The value goes third from the end.
        /// </summary>
        private void button_Ctl_zbzl_chengzhong_mode_set_Click(object sender, EventArgs e)
        {
            ContrlCmd.SetContrlParameter_Get_weight_Mode[ContrlCmd.SetContrlParameter_Get_weight_Mode.Length - 3] = (byte)(this.comboBox_Ctl_zbzl_chengzhong_mode.Text.Trim() == "遥控称重" ? 0 : 1);
            this.Sendmcu(ContrlCmd.SetContrlParameter_Get_weight_Mode, this.richTextBox_ConfigShowMsg, "设置整备质量称重方式", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Exactly "光电" gives 0, and any other text gives 1.
        /// </summary>
        private void button_Ctl_zbzl_pbdw_mode_set_Click(object sender, EventArgs e)
        {
            ContrlCmd.SetContrlParameter_PB_gddw_Mode[ContrlCmd.SetContrlParameter_PB_gddw_Mode.Length - 3] = (byte)(this.comboBox_Ctl_pb_dw_mode.Text.Trim() == "光电" ? 0 : 1);
            this.Sendmcu(ContrlCmd.SetContrlParameter_PB_gddw_Mode, this.richTextBox_ConfigShowMsg, "设置平板到位方式", true);
            this.Sendmcu(ContrlCmd.ParameterSolidify, this.richTextBox_ConfigShowMsg, "参数固化", true);
        }

        /// <summary>
        /// Unlocks parameter configuration if the typed password matches, or if CPU_ID equals
        /// either listed value. Otherwise nothing changes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.textBox_password.Text == "10086" || CPU_ID == "BFEBFBFF000806EA" || CPU_ID == "BFEBFBFF0001067A")
            {
                // Hiding panel4 exposes the configuration controls. Setting ParameterConfigFlag
                // and clearing Com_Recive happen together with it, so the three change as a group.
                this.panel4.Visible = false;
                this.ParameterConfigFlag = true;
                Com_Recive.Clear();
            }
        }

        /// <summary>
        /// Reverses the unlock: shows panel4 again, clears ParameterConfigFlag and empties
        /// Com_Recive.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            this.panel4.Visible = true;
            this.ParameterConfigFlag = false;
            Com_Recive.Clear();
        }

        /// <summary>
        /// Reads whether the LED is shown, then the contents of its two rows.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.Sendmcu(ContrlCmd.ReadLedParameter_Is_Display, this.richTextBox_ConfigShowMsg, "读取LED是否显示", true);
            this.Sendmcu(ContrlCmd.ReadLedParameter_Display_Row1, this.richTextBox_ConfigShowMsg, "读取LED第一行内容", true);
            this.Sendmcu(ContrlCmd.ReadLedParameter_Display_Row2, this.richTextBox_ConfigShowMsg, "读取LED第二行内容", true);
        }

        /// <summary>
        /// Maps DeviceType to a table code: 0 brake, 1 speed, 2 side-slip, 3 wheel load, 4 curb
        /// weight, 5 suspension, 6 plate. The code goes third from the end of the restore-defaults
        /// frame.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            switch (this.DeviceType)
            {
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
            }
            // An unmatched DeviceType writes nothing. The check then sees whatever the slot
            // already held, and returns only when that is byte.MaxValue.
            if (ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] == byte.MaxValue)
                return;
            this.Sendmcu(ContrlCmd.RegainDefaultParameter, this.richTextBox_ConfigShowMsg, "设置" + this.DeviceType + " 恢复默认参数", true);
            // Resetting the slot to byte.MaxValue after sending means that a later click with an
            // unmatched DeviceType hits the check above and sends nothing.
            ContrlCmd.RegainDefaultParameter[ContrlCmd.RegainDefaultParameter.Length - 3] = byte.MaxValue;
        }

        /// <summary>
        /// Saves the analog signal acquisition mode and signal type to the INI file, then reruns
        /// initial().
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, the mode key is left as it was. The signal type
            // is still written.
            if (this.radioButton1.Checked)
                INI.WriteIni("SysteamConfig", "模拟信号获取方式", "自动", "./InstrumentConfig.ini");
            if (this.radioButton2.Checked)
                INI.WriteIni("SysteamConfig", "模拟信号获取方式", "手动", "./InstrumentConfig.ini");
            INI.WriteIni("SysteamConfig", "获取信号类别", this.comboBox_Ad_Iteam.Text, "./InstrumentConfig.ini");
            MessageBox.Show("设置成功", "提示");
            this.initial();
        }

        /// <summary>
        /// Relabels the four readout captions for the unit chosen in comboBox23.
        /// </summary>
        private void comboBox23_TextChanged(object sender, EventArgs e)
        {
            string index;
            // Text other than "km/h" or "Hz" returns without changing any label. Either way the
            // two slip captions stay in Hz. Only captions 1 and 4 switch between pulse (Hz) and
            // speed (km/h).
            if ((index = this.comboBox23.Text) != null)
            {
                if (!(index == "km/h"))
                {
                    if (!(index == "Hz"))
                        return;
                    this.label39.Text = "脉冲1(Hz)";
                    this.label40.Text = "左滑移率(Hz)";
                    this.label41.Text = "右滑移率(Hz)";
                    this.label42.Text = "脉冲4(Hz)";
                }
                else
                {
                    this.label39.Text = "速度1(km/h)";
                    this.label40.Text = "左滑移率(Hz)";
                    this.label41.Text = "右滑移率(Hz)";
                    this.label42.Text = "速度4(km/h)";
                }
            }
        }
    }
}
