/*
 * Turns text dates into DateTime values using a fresh culture-independent DateTimeFormatInfo whose
 * short date pattern is yyyy-MM-dd. ConvertToTimeFormat1 turns dots into slashes and then parses
 * the text. ConvertToTimeFormat2 does the same, but first returns a fixed fallback date when the
 * input is shorter than two characters, and it looks at the first two characters. Both methods are
 * static and share no state.
 */
using System;
using System.Globalization;


namespace IniIO
{
    /// <summary>
    /// 全拼音合格证编号格式转换类
    /// </summary>
    public class FormatOhter
    {
        /// <summary>
        /// 对拼音的格式转换方法, 将以"."分隔的日期转换为日期
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime ConvertToTimeFormat1(string str)
        {
            DateTime resultTime=default(DateTime);
            // The parameterless constructor gives a writable, culture-independent format whose
            // date separator is "/". That is why dots are replaced with slashes before parsing: an
            // input shaped like yyyy.MM.dd becomes yyyy/MM/dd.
            DateTimeFormatInfo format = new DateTimeFormatInfo();
            format.ShortDatePattern = "yyyy-MM-dd";
            str = str.Replace(".", "/");
            // Text that cannot be read as a date throws FormatException to the caller, and a null
            // str fails earlier at Replace.
            resultTime = System.Convert.ToDateTime(str, format);
            return resultTime;
        }

        /// <summary>
        /// 对拼音的格式转换方法, 将年月日转换为日期
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime ConvertToTimeFormat2(string str)
        {
            DateTime resultTime=default(DateTime);
            // A null str passes the empty-string test and then fails on Length. An empty or
            // one-character str takes the fallback below.
            if (str == string.Empty || str.Length < 2)
            {
                return System.Convert.ToDateTime("2009-06-15");
            }
            DateTimeFormatInfo format = new DateTimeFormatInfo();
            format.ShortDatePattern = "yyyy-MM-dd";
            // The two-digit prefix picks a case. For example, an input starting with "15" sets
            // date to "20" followed by the whole input, and a prefix not listed leaves date empty.
            string val = str.Substring(0, 2);
            string date = string.Empty;
            switch (val)
            {
                case "09":
                    date = "20" + str;
                    break;
                case "10":
                    date = "20" + str;
                    break;
                case "11":
                    date = "20" + str;
                    break;
                case "12":
                    date = "20" + str;
                    break;
                case "13":
                    date = "20" + str;
                    break;
                case "14":
                    date = "20" + str;
                    break;
                case "15":
                    date = "20" + str;
                    break;
                case "16":
                    date = "20" + str;
                    break;
                case "17":
                    date = "20" + str;
                    break;
                case "18":
                    date = "20" + str;
                    break;
                case "19":
                    date = "20" + str;
                    break;
                case "21":
                    date = "20" + str;
                    break;
                case "22":
                    date = "20" + str;
                    break;
                case "23":
                    date = "20" + str;
                    break;
                case "24":
                    date = "20" + str;
                    break;
                case "25":
                    date = "20" + str;
                    break;
                case "26":
                    date = "20" + str;
                    break;
                case "27":
                    date = "20" + str;
                    break;
                case "28":
                    date = "20" + str;
                    break;
                case "29":
                    date = "20" + str;
                    break;
                case "30":
                    date = "20" + str;
                    break;
                case "31":
                    date = "20" + str;
                    break;
                case "32":
                    date = "20" + str;
                    break;
            }
            str = str.Replace(".", "/");
            // As in ConvertToTimeFormat1, unparseable text throws FormatException.
            resultTime = System.Convert.ToDateTime(str, format);
            return resultTime;
        }
    }
}
