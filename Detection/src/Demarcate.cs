/*
 * Calibrates eight instrument channels from a received data frame, keeping the results both in the
 * shared UseData arrays and in ./InstrumentConfig.ini. Zeroing reads every channel's raw signal
 * into UseData.PB_Zero but persists only the selected channel's value, under its channel key.
 * Calibration divides an entered reference value by the live signal minus that channel's zero,
 * which it reads back from the INI file rather than from memory, then stores the resulting ratio
 * in UseData.PB_Ratio and under a separate key. A channel must therefore be zeroed and saved
 * before it is calibrated. The third method loads a channel's saved zero from the INI file back
 * into PB_Zero.
 */
using System;
using IniIO;
using System.Windows.Forms;

namespace Detection
{
    /// <summary>
    /// 标定类
    /// </summary>
    public class Demarcate
    {
        #region 运控
        #region 零点
        /// <summary>
        /// 零点清除
        /// </summary>
        public static void ty_cjk_Clear(string MasterKey, string ChildKey, byte[] InstrumentReciveData)
        {
            // Every exception is swallowed, including from a malformed frame or a failed INI
            // write, so the caller cannot tell whether anything was saved. If a later channel
            // throws, PB_Zero is left partly updated.
            try
            {
                // All eight zeros are refreshed from the same frame whichever channel is selected.
                // One call therefore overwrites every channel's in-memory zero, while the switch
                // below persists only one.
                UseData.PB_Zero[0] = DataResolve.ChannelSignal("1", InstrumentReciveData);
                UseData.PB_Zero[1] = DataResolve.ChannelSignal("2", InstrumentReciveData);
                UseData.PB_Zero[2] = DataResolve.ChannelSignal("3", InstrumentReciveData);
                UseData.PB_Zero[3] = DataResolve.ChannelSignal("4", InstrumentReciveData);
                UseData.PB_Zero[4] = DataResolve.ChannelSignal("5", InstrumentReciveData);
                UseData.PB_Zero[5] = DataResolve.ChannelSignal("6", InstrumentReciveData);
                UseData.PB_Zero[6] = DataResolve.ChannelSignal("7", InstrumentReciveData);
                UseData.PB_Zero[7] = DataResolve.ChannelSignal("8", InstrumentReciveData);

                // ChildKey must be "通道1" to "通道8"; any other key updates memory but writes
                // nothing.
                switch (ChildKey)
                {
                    // The zero is stored as text, and the other two methods read it back with
                    // short.Parse. The saved text must therefore parse as a short, or those reads
                    // throw.
                    case "通道1": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[0].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道2": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[1].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道3": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[2].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道4": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[3].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道5": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[4].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道6": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[5].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道7": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[6].ToString().Trim(), "./InstrumentConfig.ini"); break;
                    case "通道8": INI.WriteIni(MasterKey, ChildKey, UseData.PB_Zero[7].ToString().Trim(), "./InstrumentConfig.ini"); break;
                }


            }
            catch
            { }
        }
        #endregion
        #region 标定
        /// <summary>
        /// 数字轮滑标定函数
        /// </summary>
        public static void ty_cjk_Demarcate(string MasterKey, string DemarcateChannel, string DemarcateValue, string DemarcateRatio, byte[] InstrumentReciveData)
        {
            // Only an empty string triggers the prompt; whitespace passes this check and then
            // fails in float.Parse.
            if (DemarcateValue.Length != 0)
            {
                // With no frame, the method returns silently, showing neither message.
                if (InstrumentReciveData != null)
                {
                    // Parse failures here are not caught: they propagate to the caller, and the
                    // success message is then skipped. The channel name picks both the signal
                    // index and the array slot. For example, "通道3" reads signal "3" into slot 2.
                    switch (DemarcateChannel)
                    {
                        case "通道1":
                            // The zero is read back from the INI file under the channel key, so
                            // the channel must have been zeroed and saved first or short.Parse
                            // throws. If the signal equals the zero, the float division gives
                            // infinity rather than throwing.
                            UseData.PB_Ratio[0] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("1", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            // The ratio goes under the key named by DemarcateRatio, not under the
                            // channel key, so the zero and the ratio sit side by side in the same
                            // section. Example: reference 100, live signal 1250 and stored zero
                            // 250 give 100 / 1000 = 0.1, which is written as "0.1".
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[0].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        // Cases 2 to 8 repeat channel 1 with the signal index and slot shifted.
                        // Any change to the formula or keys must be made in all eight.
                        case "通道2":
                            UseData.PB_Ratio[1] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("2", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[1].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        case "通道3":
                            UseData.PB_Ratio[2] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("3", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[2].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        case "通道4":
                            UseData.PB_Ratio[3] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("4", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[3].ToString().Trim(), "./InstrumentConfig.ini");
                            break;
                        case "通道5":
                            UseData.PB_Ratio[4] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("5", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[4].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        case "通道6":
                            UseData.PB_Ratio[5] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("6", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[5].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        case "通道7":
                            UseData.PB_Ratio[6] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("7", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[6].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                        case "通道8":
                            UseData.PB_Ratio[7] = float.Parse(DemarcateValue.Trim()) / (DataResolve.ChannelSignal("8", InstrumentReciveData) - short.Parse(INI.ReadIni(MasterKey, DemarcateChannel, "./InstrumentConfig.ini")));
                            INI.WriteIni(MasterKey, DemarcateRatio, UseData.PB_Ratio[7].ToString().Trim(), "./InstrumentConfig.ini");

                            break;
                    }
                    // Shown after the switch, so an unrecognised channel name still reports
                    // success without changing anything.
                    MessageBox.Show("标定成功！", "提示");
                }
            }
            else//未输入标定点
            {
                // Nothing is parsed or written on this path.
                MessageBox.Show("请输入标定点", "提示");
            }
        }
        #endregion

        #region 标定Ratio参数
        /// <summary>
        /// 标定读取Ratio参数
        /// </summary>
        public static void ty_cjk_DemrcateRatioRead(string MasterKey, string ChildKey)
        {
            // Loads a saved zero back into memory, keyed the same way ty_cjk_Clear writes it. No
            // exception is caught, so a missing or non-numeric entry makes short.Parse throw to
            // the caller. A key outside "通道1" to "通道8" changes nothing.
            switch (ChildKey)
            {
                // Example: if "通道1" holds "250" in the given section, PB_Zero[0] becomes 250.
                case "通道1": UseData.PB_Zero[0] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道2": UseData.PB_Zero[1] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道3": UseData.PB_Zero[2] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道4": UseData.PB_Zero[3] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道5": UseData.PB_Zero[4] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道6": UseData.PB_Zero[5] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道7": UseData.PB_Zero[6] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
                case "通道8": UseData.PB_Zero[7] = short.Parse(INI.ReadIni(MasterKey, ChildKey, "./InstrumentConfig.ini")); break;
            }
        }
        #endregion

        #endregion
    }
    /// <summary>
    /// Declares no members, so it carries no state or behavior here.
    /// </summary>
    public class PB
    {
       
    }
}
