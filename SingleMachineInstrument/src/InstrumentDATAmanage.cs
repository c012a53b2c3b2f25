/*
 * Writes a decimal setting string into one byte of a settings array, with positions counted back
 * from the array's end.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using IniIO;
namespace SingleMachineInstrument
{
   public class InstrumentDATAmanage
    {
        /// <summary>
        /// SettingBit counts from the end of the array. With an 8-byte array, SettingBit 1 writes
        /// index 7 and SettingBit 8 writes index 0. The trimmed text is parsed as UInt16 and then
        /// cast to byte, so "300" stores 44 (300 − 256), while negative text or text above 65535
        /// throws.
        /// </summary>
        static public void SettingArrayValidByte8(byte[] SettingArray, int SettingBit, string DataString)//值占1个字节时
        {
            SettingArray[SettingArray.Length - SettingBit] = (byte)Convert.ToUInt16(DataString.Trim());

        }

        public void vd()
        { 
            int a = 0;
            int ii = 0;
            int jj = 0;
            string s1;
            string s2;
            while (a == 1)
            {
                if (a == 1)
                {
                    s1 = "1";
                    s2 = "2";
                    ii++;
                    jj++;
                    if (jj == 20)
                    {
                        ii = 0;
                    }
                }
                if (ii == 10)
                {
                    ii = 0;
                }
                if (jj == 20)
                {
                    jj = 0;
                }
            }
        }
    }
}
