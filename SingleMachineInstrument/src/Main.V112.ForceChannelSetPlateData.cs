/*
 * Links the form to the force-measuring instrument. It sends each bench's channel assignments from
 * combo boxes to the device and shows relay channel answers. It also turns 24-byte instrument
 * frames into raw counts, voltages and zero-corrected plate or curb-weight values. DeviceType
 * chooses the bench branch in each switch that tests it. PBandZBZL checks a frame from Com_Recive,
 * stores it in InstrumentReciveData and decodes it with ChannelSignal; pb_ty_CLEAR and
 * GetInstrumentGDSate read that same stored frame, so zeroing before any frame is decoded gives
 * every offset 0.
 */
using System;
using System.Windows.Forms;
namespace SingleMachineInstrument
{
    public partial class Main : Form
    {
        #region 设置仪表通道号
        #region 检验台使用仪表通道设置
        /// <summary>
        /// For the selected bench type, writes each measuring point's chosen channel (the combo box
        /// text) into its SetInnerParaUse_Force command array, then passes those arrays to Sendmcu
        /// with a log label for richTextBox_ConfigShowMsg. In every branch all
        /// SettingArrayValidByte8 calls come before the Sendmcu calls, so each command is filled
        /// before it is sent.
        /// </summary>
        public void SetForceUseNum()
        {
            // type is set to 3 in every branch and is only passed on to SettingArrayValidByte8.
            int type = 0;
            string s=DeviceType;
            switch (s)
            {
                // Motorcycle bench: its four points (left and right brake, left and right wheel
                // weight) read the same zdt combo boxes as the brake bench, so both bench types
                // share one set of channel choices.
                case "摩托车检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_zdt_left_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_zdt_right_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, type, comboBox_AD_zdt_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, type, comboBox_AD_zdt_right_weight_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置摩托车左制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置摩托车右制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置摩托车左轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置摩托车右轮重使用通道", true);
                    break;
                // Brake bench adds Force5 and Force6 for the left and right wheel weight of the
                // combined weight-and-brake layout, read from the lzfh combo boxes.
                case "制动检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_zdt_left_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_zdt_right_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, type, comboBox_AD_zdt_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, type, comboBox_AD_zdt_right_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force5, type, comboBox_AD_zdt_lzfh_left_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force6, type, comboBox_AD_zdt_lzfh_right_weight_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置制动台左制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置制动台右制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置制动台左轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置制动台右轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force5, richTextBox_ConfigShowMsg, "设置制动台左轮重（轮重制动复合）使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force6, richTextBox_ConfigShowMsg, "设置制动台右轮重（轮重制动复合）使用通道", true);
                    break;
                // Side-slip bench sets only two points, the left and right plate.
                case "侧滑检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_ch_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_ch_right_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置侧滑台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置测滑台右板使用通道", true);
                    break;
                // Axle-weight bench maps left, right and front plate to Force1, Force2 and Force3.
                case "轮重检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_lz_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_lz_right_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, type, comboBox_AD_lz_front_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置轮重台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置轮重台右板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置轮重台前板使用通道", true);
                    break;
                case "悬架检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_xj_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_xj_right_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置悬架台左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置悬架台右板使用通道", true);
                    break;
                // Plate bench: Force1 to Force8 take the front and rear brake and weight channels
                // from eight separate combo boxes.
                case "平板检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_pb_leftFront_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_pb_rightFront_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, type, comboBox_AD_pb_leftFront_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force4, type, comboBox_AD_pb_rightFront_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force5, type, comboBox_AD_pb_leftback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force6, type, comboBox_AD_pb_rightback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force7, type, comboBox_AD_pb_leftback_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force8, type, comboBox_AD_pb_rightback_weight_use_num.Text);
                    // Force11, Force12, Force9 and Force10 read the same combo boxes as the
                    // left-rear and right-rear brake and weight points (Force5 to Force8). The
                    // motorcycle front and rear points sent below therefore always carry those
                    // rear channels.
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force11, type, comboBox_AD_pb_leftback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force12, type, comboBox_AD_pb_rightback_brake_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force9, type, comboBox_AD_pb_leftback_weight_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force10, type, comboBox_AD_pb_rightback_weight_use_num.Text);
                    // Sends Force1 to Force8 first, then the four motorcycle commands in the order
                    // 11, 12, 9, 10, the same order in which they were filled.
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置平板左前制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置平板右前制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置平板左前轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force4, richTextBox_ConfigShowMsg, "设置平板右前轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force5, richTextBox_ConfigShowMsg, "设置平板左后制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force6, richTextBox_ConfigShowMsg, "设置平板右后制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force7, richTextBox_ConfigShowMsg, "设置平板左后轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force8, richTextBox_ConfigShowMsg, "设置平板右后轮重使用通道", true);
                    //摩托车使用前后采集卡
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force11, richTextBox_ConfigShowMsg, "设置摩托车前制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force12, richTextBox_ConfigShowMsg, "设置摩托车后制动使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force9, richTextBox_ConfigShowMsg, "设置摩托车前轮重使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force10, richTextBox_ConfigShowMsg, "设置摩托车后轮重使用通道", true);
                    break;
                // Curb-weight bench: left, right and front plate, laid out like the axle-weight
                // bench but read from the zbzl combo boxes.
                case "整备质量检验台":
                    type = 3;    //3通道 KT内阻+SJ电压+RK热电阻
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force1, type, comboBox_AD_zbzl_left_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force2, type, comboBox_AD_zbzl_right_use_num.Text);
                    InstrumentDATAmanage.SettingArrayValidByte8(ContrlCmd.SetInnerParaUse_Force3, type, comboBox_AD_zbzl_front_use_num.Text);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force1, richTextBox_ConfigShowMsg, "设置整备质量左板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force2, richTextBox_ConfigShowMsg, "设置整备质量右板使用通道", true);
                    Sendmcu(ContrlCmd.SetInnerParaUse_Force3, richTextBox_ConfigShowMsg, "设置整备质量前板使用通道", true);
                    break;
                // Any other DeviceType, including the speed bench that the relay method handles,
                // sends nothing.
                default:
                    break;
            }
        }
        #endregion
        #endregion

        #region 设置继电器通道号
        /// <summary>
        /// Shows a relay channel number reported by the device in the combo box that NameCode
        /// selects. Type 1 answers are routed by DeviceType. Type 2 answers (NameCode 17 or 18)
        /// update the shared combo boxes whatever the bench. Any other Type, or a NameCode that a
        /// branch does not test, changes nothing.
        /// </summary>
        public void GetRelayUseNumAnswer(Byte[] ReceiveBuffer, Byte NameCode, Byte Type)
        {
            // BeginInvoke queues the work on the UI thread and returns at once, so the caller is
            // not held up. The lambda reads ReceiveBuffer when it runs, not when it is queued.
            this.BeginInvoke(new Action(() =>
            {
                switch (Type)
                {
                    case 1:
                        switch (DeviceType)
                        {
                            case "摩托车检验台":
                                // The value is always the byte at Length - 3, the third byte from
                                // the end: for a 10-byte buffer that is index 7. A buffer shorter
                                // than 3 bytes throws inside the UI callback, not in the caller.
                                if (NameCode == 1)
                                { comboBox_Relay_zdt_up.Text = ReceiveBuffer[ReceiveBuffer.Length-1-2].ToString(); }
                                if (NameCode == 2)
                                { comboBox_Relay_zdt_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 3)
                                { comboBox_Relay_zdt_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 4)
                                { comboBox_Relay_zdt_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 5)
                                { comboBox_Relay_zdt_YY_up100.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 6)
                                { comboBox_Relay_zdt_YY_up40.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 7)
                                { comboBox_Relay_zdt_YY_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                break;
                            // Same NameCode mapping as the motorcycle bench, writing to the same
                            // combo boxes.
                            case "制动检验台":
                                if (NameCode == 1)
                                { comboBox_Relay_zdt_up.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 2)
                                { comboBox_Relay_zdt_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 3)
                                { comboBox_Relay_zdt_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 4)
                                { comboBox_Relay_zdt_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 5)
                                { comboBox_Relay_zdt_YY_up100.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 6)
                                { comboBox_Relay_zdt_YY_up40.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 7)
                                { comboBox_Relay_zdt_YY_dwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                break;
                            // Speed bench handles only NameCodes 1 and 2, for its two air
                            // controls.
                            case "速度检验台":
                                if (NameCode == 1)
                                { comboBox_Relay_sdt_airup.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 2)
                                { comboBox_Relay_sdt_airdwon.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                break;
                            // Side-slip bench reacts only to NameCode 8.
                            case "侧滑检验台":
                                if (NameCode == 8)
                                { comboBox_Relay_cht_backdcf.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                break;
                            // Suspension bench uses NameCodes 3 and 4 as the brake bench does, but
                            // writes to its own motor combo boxes.
                            case "悬架检验台":
                                if (NameCode == 3)
                                { combobox_xjt_Relay_L_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                if (NameCode == 4)
                                { combobox_xjt_Relay_R_motor.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Type 2 does not look at DeviceType, so these two boxes update on every
                    // bench.
                    case 2:
                        if (NameCode == 17)
                        { combobox_all_Relay_gd_dw1.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                        if (NameCode == 18)
                        { combobox_all_Relay_gd_dw2.Text = ReceiveBuffer[ReceiveBuffer.Length - 1 - 2].ToString(); }
                        break;
                }
            }));
        }
        #endregion

        #region 设置其他值
        /// <summary>
        /// Parses the trimmed text box as a float and writes its four bytes into array[5] to
        /// array[8] in BitConverter order: on a little-endian machine, 1.0 gives 00 00 80 3F. array
        /// must hold at least 9 elements. Convert.ToSingle uses the current culture and throws on
        /// text that is not a number, before array is touched.
        /// </summary>
        public void FloatToBytes(Byte[] array, System.Windows.Forms.TextBox textbox)
        {
            Byte[] data = new Byte[4];//存放float类型转换为byte[]类型的临时数据
            float score = Convert.ToSingle(textbox.Text.Trim());
            data = BitConverter.GetBytes(score);
            array[5] = data[0]; array[6] = data[1];
            array[7] = data[2]; array[8] = data[3];
        }
        #endregion

        /// <summary>
        /// Copies bytes 1 to 6 of the last stored frame into Instrument_GD1 to Instrument_GD6. Byte
        /// 0 is not copied, and the frame must hold at least 7 bytes.
        /// </summary>
        public void GetInstrumentGDSate()
        {
            Instrument_GD1 = InstrumentReciveData[1];
            Instrument_GD2 = InstrumentReciveData[2];
            Instrument_GD3 = InstrumentReciveData[3];
            Instrument_GD4 = InstrumentReciveData[4];
            Instrument_GD5 = InstrumentReciveData[5];
            Instrument_GD6 = InstrumentReciveData[6];
        }



        #region 各检验台设置力值位置清零
        #region 制动台
        /// <summary>
        /// Sends the brake bench's force-clear command. A ProtocolVersion of exactly "0" selects
        /// the protocol-0 command, and any other string selects the other one.
        /// </summary>
        public void zdt_setForceCLR()
        {
            #region 仪表清零
            if (ProtocolVersion == "0")
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_ForceClear_Protocol0, richTextBox_ConfigShowMsg, "仪表清零", true);
            }
            else
            {
                SendInstrument(EveroneInstrumentCMD.zdtInstrument_ForceClear_Protocol_1, richTextBox_ConfigShowMsg, "仪表清零", true);
            }
            #endregion
        }
        #endregion
        #endregion

        /// <summary>
        /// 通道采集数值
        /// </summary>
        public Int16 ChannelSignal(string test, Byte[] data24)
        {
            // Decodes channel test ("1" to "8") from a frame of at least 24 bytes: channel n is
            // byte 2n-1 (low) plus byte 2n (high). Example: channel "3" with data24[5] = 0x34 and
            // data24[6] = 0x12 gives 0x1234 = 4660. Any exception is rethrown as a plain Exception
            // that carries the original's text.
            try
            {
                Int16 intdata = new Int16();
                // A null frame, a frame under 24 bytes or a channel string outside "1" to "8" all
                // return 0. Callers cannot tell these cases from a real zero reading.
                if (data24 != null)
                {
                    if (data24.Length >= 24)
                    {
                        switch (test)
                        {
                            case "1":
                                // The sum is an int. In an unchecked context the Int16 cast turns
                                // values from 0x8000 upward negative: low 0x00 with high 0x80
                                // gives -32768.
                                intdata = (Int16)((data24[1] + (data24[2] << 8)));
                                break;
                            case "2":
                                intdata = (Int16)((data24[3] + (data24[4] << 8)));
                                break;
                            case "3":
                                intdata = (Int16)(data24[5] + (data24[6] << 8));
                                break;
                            case "4":
                                intdata = (Int16)(data24[7] + (data24[8] << 8));
                                break;
                            case "5":
                                intdata = (Int16)(data24[9] + (data24[10] << 8));
                                break;
                            case "6":
                                intdata = (Int16)(data24[11] + (data24[12] << 8));
                                break;
                            case "7":
                                intdata = (Int16)(data24[13] + (data24[14] << 8));
                                break;
                            case "8":
                                intdata = (Int16)(data24[15] + (data24[16] << 8));
                                break;
                            default:
                                intdata = 0;
                                break;
                        }
                    }
                }

                return intdata;
            }
            catch (Exception EX) { throw new Exception(EX.ToString()); };
        }
        /// <summary>
        /// 平板设置零点
        /// </summary>
        public void pb_ty_CLEAR()
        {
            // Stores the current raw reading of each of the eight configured plate points as its
            // zero; PB_USchannel[i] holds the channel string for point i. Indices 0 to 3 are the
            // brake points and 4 to 7 the weight points, in the order PBandZBZL subtracts them.
            PB_Zero[0] = ChannelSignal(PB_USchannel[0], InstrumentReciveData);
            PB_Zero[1] = ChannelSignal(PB_USchannel[1], InstrumentReciveData);
            PB_Zero[2] = ChannelSignal(PB_USchannel[2], InstrumentReciveData);
            PB_Zero[3] = ChannelSignal(PB_USchannel[3], InstrumentReciveData);
            PB_Zero[4] = ChannelSignal(PB_USchannel[4], InstrumentReciveData);
            PB_Zero[5] = ChannelSignal(PB_USchannel[5], InstrumentReciveData);
            PB_Zero[6] = ChannelSignal(PB_USchannel[6], InstrumentReciveData);
            PB_Zero[7] = ChannelSignal(PB_USchannel[7], InstrumentReciveData);

            #region 零点写入ini
            // Writes each offset as text to ./InstrumentConfig.ini, a path relative to the current
            // working directory, under section 平板制动. Index 2 is stored as the left-rear brake and
            // index 4 as the left-front weight, matching the plate branch below.
            IniIO.INI.WriteIni("平板制动", "左前制动零点", PB_Zero[0].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右前制动零点", PB_Zero[1].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "左后制动零点", PB_Zero[2].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右后制动零点", PB_Zero[3].ToString().Trim(), "./InstrumentConfig.ini");

            IniIO.INI.WriteIni("平板制动", "左前轮重零点", PB_Zero[4].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右前轮重零点", PB_Zero[5].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "左后轮重零点", PB_Zero[6].ToString().Trim(), "./InstrumentConfig.ini");
            IniIO.INI.WriteIni("平板制动", "右后轮重零点", PB_Zero[7].ToString().Trim(), "./InstrumentConfig.ini");
            #endregion
        }
        public void PBandZBZL()
        {
            #region 计算采集电压值
            // Volts per count: SamplingVoltage spread over the 32768 positive steps of a signed
            // 16-bit reading. If SamplingVoltage were 5, a count of 16384 would show as 2.500.
            float VolSacle = AoutMation.MCU_51.SamplingVoltage / 32768f;//一位数字量的电压值
            #endregion
            #region 获取串口数据
            // A frame is handled only when Com_Recive has byte 2 at index 0 and byte 3 at index
            // 23, a 24-byte frame. Reading index 23 needs at least 24 entries in Com_Recive.
            if (Com_Recive[0] == 2 && Com_Recive[23] == 3)
            {
                // A new 24-byte array is made for each frame, so this field always points to the
                // latest frame. The previous array is not modified here.
                InstrumentReciveData = new Byte[24];
                //提取中间有效数据用于计算
                if (EverOneInstrumentDataResolve(ref InstrumentReciveData))
                {
                    #region AD1--AD8
                    // AD1 to AD8 are the raw channels in fixed order, used for display only. The
                    // PB_USchannel mapping used for the computed values does not affect them.
                    Int16 AD1 = ChannelSignal("1", InstrumentReciveData);
                    Int16 AD2 = ChannelSignal("2", InstrumentReciveData);
                    Int16 AD3 = ChannelSignal("3", InstrumentReciveData);
                    Int16 AD4 = ChannelSignal("4", InstrumentReciveData);
                    Int16 AD5 = ChannelSignal("5", InstrumentReciveData);
                    Int16 AD6 = ChannelSignal("6", InstrumentReciveData);
                    Int16 AD7 = ChannelSignal("7", InstrumentReciveData);
                    Int16 AD8 = ChannelSignal("8", InstrumentReciveData);
                    #endregion
                    // Checks the length again because the ref call may have replaced the array;
                    // any other length skips all processing.
                    if (InstrumentReciveData.Length == 24)
                    {
                        switch (DeviceType)
                        {
                            case "平板检验台":
                                #region 平板制动值
                                // Each value is (raw - zero) × ratio converted to Int16: raw 1200,
                                // zero 200 and ratio 2 give 2000. Indices 0 to 3 are LF, RF, LB
                                // and RB brake; 4 to 7 are the weights in the same order.
                                AoutMation.MCU_51.pb_LFbrake = (Int16)((ChannelSignal(PB_USchannel[0], InstrumentReciveData) - PB_Zero[0]) * PB_Ratio[0]);
                                AoutMation.MCU_51.pb_RFbrake = (Int16)((ChannelSignal(PB_USchannel[1], InstrumentReciveData) - PB_Zero[1]) * PB_Ratio[1]);
                                AoutMation.MCU_51.pb_LBbrake = (Int16)((ChannelSignal(PB_USchannel[2], InstrumentReciveData) - PB_Zero[2]) * PB_Ratio[2]);
                                AoutMation.MCU_51.pb_RBbrake = (Int16)((ChannelSignal(PB_USchannel[3], InstrumentReciveData) - PB_Zero[3]) * PB_Ratio[3]);

                                AoutMation.MCU_51.pb_LFweight = (Int16)((ChannelSignal(PB_USchannel[4], InstrumentReciveData) - PB_Zero[4]) * PB_Ratio[4]);
                                AoutMation.MCU_51.pb_RFweight = (Int16)((ChannelSignal(PB_USchannel[5], InstrumentReciveData) - PB_Zero[5]) * PB_Ratio[5]);
                                AoutMation.MCU_51.pb_LBweight = (Int16)((ChannelSignal(PB_USchannel[6], InstrumentReciveData) - PB_Zero[6]) * PB_Ratio[6]);
                                AoutMation.MCU_51.pb_RBweight = (Int16)((ChannelSignal(PB_USchannel[7], InstrumentReciveData) - PB_Zero[7]) * PB_Ratio[7]);
                                // PB_Recordguochengdata runs only after all eight plate values for
                                // this frame have been stored.
                                PB_Recordguochengdata();

                                //< 平板空闲模式下，循环显示数据
                                this.Invoke(new Action(() =>
                                {
                                    // Invoke blocks this thread until the UI thread has shown the
                                    // raw counts, the voltages to three decimals and the hex text
                                    // with frequency2.
                                    textBox_PB_AD1.Text = AD1.ToString();
                                    textBox_PB_AD2.Text = AD2.ToString();
                                    textBox_PB_AD3.Text = AD3.ToString();
                                    textBox_PB_AD4.Text = AD4.ToString();
                                    textBox_PB_AD5.Text = AD5.ToString();
                                    textBox_PB_AD6.Text = AD6.ToString();
                                    textBox_PB_AD7.Text = AD7.ToString();
                                    textBox_PB_AD8.Text = AD8.ToString();
                                    textBox_PB_Volt1.Text = (AD1 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt2.Text = (AD2 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt3.Text = (AD3 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt4.Text = (AD4 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt5.Text = (AD5 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt6.Text = (AD6 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt7.Text = (AD7 * VolSacle).ToString("0.000");
                                    textBox_PB_Volt8.Text = (AD8 * VolSacle).ToString("0.000");
                                    textBox_Hex.Text = "PB空闲模式实时返回数据（Hex）：" + hexList + "频率：" + frequency2 + "Hz";
                                }));
                                #endregion
                                break;
                            case "整备质量检验台":
                                // Curb weight uses only the first three entries of the plate
                                // arrays, for left, right and front. Each result is kept as a
                                // string with two decimals: raw 1200, zero 200 and ratio 2 give
                                // "2000.00".
                                zbzl_Lweight = ((float)((ChannelSignal(PB_USchannel[0], InstrumentReciveData) - PB_Zero[0]) * PB_Ratio[0])).ToString("0.00");
                                zbzl_Rweight = ((float)((ChannelSignal(PB_USchannel[1], InstrumentReciveData) - PB_Zero[1]) * PB_Ratio[1])).ToString("0.00");
                                zbzl_Fweight = ((float)((ChannelSignal(PB_USchannel[2], InstrumentReciveData) - PB_Zero[2]) * PB_Ratio[2])).ToString("0.00");
                                //< 平板空闲模式下，循环显示数据
                                this.Invoke(new Action(() =>
                                {
                                    // Same display as the plate branch, written into the
                                    // curb-weight text boxes.
                                    textBox_ZB_AD1.Text = AD1.ToString();
                                    textBox_ZB_AD2.Text = AD2.ToString();
                                    textBox_ZB_AD3.Text = AD3.ToString();
                                    textBox_ZB_AD4.Text = AD4.ToString();
                                    textBox_ZB_AD5.Text = AD5.ToString();
                                    textBox_ZB_AD6.Text = AD6.ToString();
                                    textBox_ZB_AD7.Text = AD7.ToString();
                                    textBox_ZB_AD8.Text = AD8.ToString();
                                    textBox_ZB_Volt1.Text = (AD1 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt2.Text = (AD2 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt3.Text = (AD3 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt4.Text = (AD4 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt5.Text = (AD5 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt6.Text = (AD6 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt7.Text = (AD7 * VolSacle).ToString("0.000");
                                    textBox_ZB_Volt8.Text = (AD8 * VolSacle).ToString("0.000");
                                    textBox_Hex.Text = "整备通用采集卡实时数据（Hex）：" + hexList + "频率：" + frequency2 + "Hz";
                                }));
                                break;
                            // Other bench types decode the frame but update nothing.
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                {
                    // Without a valid header and trailer, one leading byte is dropped, so later
                    // calls slide forward until a frame lines up. An empty buffer is left as it
                    // is.
                    if (Com_Recive.Count > 0)
                    {
                        Com_Recive.RemoveAt(0);
                    }
                }
            }
            #endregion
        }
    }
}
