/*
 * Holds static state shared across the program: the latest frame's decoded text and hex string,
 * frame counters for each decoding path, and zero and ratio tables for eight channels. DataResolve
 * writes the text, hex strings and counters as frames arrive. zb_ty_init fills PB_Ratio from the
 * 整备质量 section of ./InstrumentConfig.ini.
 */
using IniIO;

namespace Detection
{
    public class UseData
    {
        /// <summary>
        /// Overwritten by each frame decoded through either EverOneInstrumentDataResolve overload,
        /// so it holds only the latest frame's text.
        /// </summary>
        public static string asciiToGb2312String = "0";
        /// <summary>
        /// 接收仪器数据帧数
        /// </summary>
       public static int frequency = 0;

       /// <summary>
       /// 接收仪器数据帧十六进制数数
       /// </summary>
       public static string Bk_hexList = "0";
       /// <summary>
       /// 采样频率
       /// </summary>
       public static int SamplingVolatge = 10;
       /// <summary>
       /// 比例系数
       /// </summary>
       public static float VolatgeScale = 0;
       /// <summary>
       /// 零点
       /// </summary>
       public static short[] PB_Zero = new short[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

       /// <summary>
       /// 标定系数
       /// </summary>
       public static float[] PB_Ratio = new float[] { 1, 1, 1, 1, 1, 1, 1, 1 };

       /// <summary>
       /// Backing field for zb_Bk_hexList; unlike the other hex strings, it starts as null rather
       /// than "0".
       /// </summary>
       private static string zb_bk;

       public static string zb_Bk_hexList
       {
           get { return zb_bk; }
           set { zb_bk = value; }
       }

       public static string yk_Bk_hexList = "0";

       public static int zb_frequency = 0;
       /// <summary>
       /// 接收仪器数据帧数
       /// </summary>
       public static int yk_frequency = 0;

       /// <summary>
       /// 整备质量初始化
       /// </summary>
       public static void zb_ty_init()
       {
           try
           {
               // Ratios are read in channel order, 1 to 8. If a read or parse throws, the empty
               // catch skips the remaining reads. Earlier channels keep their new ratios, and
               // later ones keep their previous values (1 at start).
               PB_Ratio[0] = float.Parse(INI.ReadIni("整备质量", "通道Ratio1", "./InstrumentConfig.ini"));
               PB_Ratio[1] = float.Parse(INI.ReadIni("整备质量", "通道Ratio2", "./InstrumentConfig.ini"));
               PB_Ratio[2] = float.Parse(INI.ReadIni("整备质量", "通道Ratio3", "./InstrumentConfig.ini"));
               PB_Ratio[3] = float.Parse(INI.ReadIni("整备质量", "通道Ratio4", "./InstrumentConfig.ini"));
               PB_Ratio[4] = float.Parse(INI.ReadIni("整备质量", "通道Ratio5", "./InstrumentConfig.ini"));
               PB_Ratio[5] = float.Parse(INI.ReadIni("整备质量", "通道Ratio6", "./InstrumentConfig.ini"));
               PB_Ratio[6] = float.Parse(INI.ReadIni("整备质量", "通道Ratio7", "./InstrumentConfig.ini"));
               PB_Ratio[7] = float.Parse(INI.ReadIni("整备质量", "通道Ratio8", "./InstrumentConfig.ini"));
           }
           catch
           { }
       }
    }
}
