/*
 * Lists the printers known to the system with the default printer first. The default comes from a
 * shared static PrintDocument whose settings name the default printer until changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace IniIO
{
    /// <summary>
    /// 打印机的简单类
    /// </summary>
    public class LocalPrinter
    {
        private static PrintDocument fPrintDocument = new PrintDocument();
        public static string DefaultPrinter
        {
            get 
            {
                return fPrintDocument.PrinterSettings.PrinterName;
            }
        }
        public static List<string> GetLocalPrinters()
        {
            List<string> printers = new List<string>();
            printers.Add(DefaultPrinter);
            foreach (string sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                // Contains skips the installed entry that equals the default name already added,
                // so that name appears once.
                if (!printers.Contains(sPrinter)) printers.Add(sPrinter);
            }
            return printers;
        }
    }
}
