/*
 * Reads and writes INI keys through the Win32 profile-string functions, either in the fixed file
 * ./Runconfig.ini or in a path the caller passes. It also splits a comma-ended list of integers
 * into an array and reads the processor ID of the first processor WMI reports. Every member is
 * static and none keeps state between calls, so the read and write overloads can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using System.Management;    //命名空间

namespace IniIO
{
    /// <summary>
    /// INI文件处理
    /// </summary>
    public class INI
    {
        /// <summary>
        /// The Unicode entry points let non-ASCII section, key and value text, such as the Chinese
        /// section names used elsewhere, reach the file as wide characters.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);
        /// <summary>
        /// 写入操作
        /// </summary>
        /// <param name="CatenatePort">要写入的段</param>
        /// <param name="InterfaceName">要写入的键</param>
        /// <param name="WriteData">要写入的内容</param>
        public static void WriteIni(string CatenatePort, string InterfaceName, string WriteData)
        {
            WritePrivateProfileString(CatenatePort, InterfaceName, WriteData, @"./Runconfig.ini");
        }

        /// <summary>
        /// 读取的方法
        /// </summary>
        /// <param name="CatenatePort">要读取的段</param>
        /// <param name="InterfaceName">要读取的键</param>
        /// <returns>读取的内容</returns>
        public static string ReadIni(string CatenatePort, string InterfaceName)
        {
            StringBuilder temp = new StringBuilder();
            int size = 8192;
            temp.Capacity = size;

            // A missing section or key yields the empty default. A value longer than the
            // 8192-character buffer comes back cut to fit, because the API truncates rather than
            // failing.
            GetPrivateProfileString(CatenatePort, InterfaceName, "", temp, size, @"./Runconfig.ini");

            return temp.ToString();
        }
        /// <summary>
        /// 写入操作
        /// </summary>
        /// <param name="CatenatePort">要写入的段</param>
        /// <param name="InterfaceName">要写入的键</param>
        /// <param name="WriteData">要写入的内容</param>
        public static void WriteIni(string CatenatePort, string InterfaceName, string WriteData, string fini)
        {
            WritePrivateProfileString(CatenatePort, InterfaceName, WriteData,fini);
        }
       /// <summary>
        /// 读取的方法,扩展
       /// </summary>
       /// <param name="CatenatePort">要读取的段</param>
       /// <param name="InterfaceName">要读取的键</param>
       /// <returns></returns>
        public static string ReadIni(string CatenatePort, string InterfaceName,string fini)
        {
            StringBuilder temp = new StringBuilder();
            int size = 65536;
            temp.Capacity = size;
            try
            {
                // The larger 65536-character buffer allows longer values, and the result is
                // trimmed of surrounding whitespace, unlike the two-argument ReadIni.
                GetPrivateProfileString(CatenatePort, InterfaceName, "",temp, size, fini);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return temp.ToString().Trim();
        }
        /// <summary>
        /// 将读出的数据转换成数组
        /// </summary>
        /// <param name="DataInfo"></param>
        /// <param name="datalist"></param>
        public static void IniDataToarayy(string DataInfo, out int[] datalist)
        {
            // The array length is the number of commas, so each value must be followed by a comma.
            // "1,2,3," gives [1,2,3], while "1,2,3" gives [1,2] and the last number is not read.
            // An empty string gives an empty array.
            int index = Convert.ToInt32(Regex.Matches(DataInfo, ",").Count);
            datalist = new int[index];
            for (int i = 0; i < datalist.Count(); i++)
            {
                // Each pass parses the text before the first comma, then drops that text and the
                // comma. Non-numeric text throws FormatException from Int32.Parse.
                datalist[i] = Int32.Parse(DataInfo.Substring(0, DataInfo.IndexOf(",")));
                DataInfo = DataInfo.Remove(0, (DataInfo.IndexOf(",") + 1));
            }
        }
        /// <summary>
        /// 获取CPUID
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            try
            {
                string cpuInfo = string.Empty;      //cpuID
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection cpu = mc.GetInstances();
                // Only the first processor instance is read. With no instances, the method returns
                // an empty string.
                foreach (ManagementObject objCPU in cpu)
                {
                    cpuInfo = objCPU.Properties["ProcessorId"].Value.ToString();
                    break;
                }

                cpu = null;
                mc = null;
                return cpuInfo.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
