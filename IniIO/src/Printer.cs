/*
 * Prints a client-side report. The report is filled with parameters or a data source and rendered
 * as one EMF page per in-memory stream, and the streams are then drawn page by page onto a
 * PrintDocument. The instance fields carry state between these steps, so PrintReport must run
 * before printerReport, and printerReport resets the page index that PrintPage advances. Two
 * prints running at once on one instance would share m_streams and m_currentPageIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;



namespace IniIO
{
    /// <summary>
    /// 打印服务
    /// </summary>
    public class Printer
    {
        /// <summary>
        /// One stream per rendered page, filled by CreateStream during Render and consumed in order
        /// by PrintPage.
        /// </summary>
        private List<Stream> m_streams;
        /// <summary>
        /// Index of the next page to draw; reset to 0 by printerReport and advanced by PrintPage.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Copy count handed to the printer settings; overwritten by each PrintReport call.
        /// </summary>
        private Int16 Printnumber = 1;            //打印份数

        #region  后加入的打印
        /// <summary>
        /// 打印函数，使用报表参数
        /// </summary>
        /// <param name="report"></param>
        /// <param name="rpt"></param>
        /// <param name="ReportPath"></param>
        /// <param name="IsUsePrinter"></param>
        /// <param name="ptNumber"></param>
        public void PrintReport(ref LocalReport report, ref ReportParameter[] rpt, string ReportPath, string IsUsePrinter, short ptNumber)
        {
            try
            {
                Printnumber = ptNumber;
                // ReportPath is set before SetParameters, because the parameters are matched
                // against those declared in that report definition.
                report.ReportPath = ReportPath;
                //设置报表数据
                report.SetParameters(rpt);
                //刷新
                report.Refresh();
                m_streams = new List<Stream>();
                // Pages are letter size, 8.5 by 11 inches, with 0.25-inch margins on every side.
                // EMF output makes Render call CreateStream once per page.
                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>" +
                                    "8.5in" + "</PageWidth><PageHeight>" + "11in" + "</PageHeight>" +
                                    "<MarginTop>0.25in</MarginTop><MarginLeft>0.25in</MarginLeft>" +
                                    "<MarginRight>0.25in</MarginRight><MarginBottom>0.25in</MarginBottom></DeviceInfo>";
                Warning[] warnings;
                //输出打印报表
                report.Render("Image", deviceInfo, CreateStream, out warnings);
                // Rendering leaves each stream positioned at its end, so the streams are rewound
                // before the page handler reads them.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                printerReport(IsUsePrinter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 打印函数，重载
        /// </summary>
        /// <param name="report"></param>
        /// <param name="rds"></param>
        /// <param name="ReportPath"></param>
        /// <param name="IsUsePrinter"></param>
        /// <param name="ptNumber"></param>
        public void PrintReport(ref LocalReport report, ref ReportDataSource rds, string ReportPath, string IsUsePrinter, short ptNumber)
        {
            try
            {
                Printnumber = ptNumber;
                report.ReportPath = ReportPath;
                // A data source with the same name is replaced, so calling this twice with the same
                // report keeps only the newest source.
                foreach (ReportDataSource old in report.DataSources.Where(d => d.Name == rds.Name).ToList())
                    report.DataSources.Remove(old);
                report.DataSources.Add(rds); 
                report.Refresh();
                m_streams = new List<Stream>();
                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>" +
                                    "8.5in" + "</PageWidth><PageHeight>" + "11in" + "</PageHeight>" +
                                    "<MarginTop>0.25in</MarginTop><MarginLeft>0.25in</MarginLeft>" +
                                    "<MarginRight>0.25in</MarginRight><MarginBottom>0.25in</MarginBottom></DeviceInfo>";
                Warning[] warnings;
                //输出打印报表
                report.Render("Image", deviceInfo, CreateStream, out warnings);
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                printerReport(IsUsePrinter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建流的方法
        /// </summary>
        /// <param name="name"></param>
        /// <param name="fileNameExtension"></param>
        /// <param name="encoding"></param>
        /// <param name="mimeType"></param>
        /// <param name="willSeek"></param>
        /// <returns></returns>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            try
            {
                Stream stream = new MemoryStream();
                // The stream is recorded so that printing can later read the pages in the order
                // Render produced them.
                m_streams.Add(stream);
                return stream;
            }
            catch (ApplicationException ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }

        /// <summary>
        /// 打印机打印
        /// </summary>
        /// <param name="IsUsePrinter">打印机名称</param>
        public void printerReport(string IsUsePrinter)
        {
            try
            {
                m_currentPageIndex = 0;
                // With nothing rendered, the method returns silently without printing.
                if (m_streams == null || m_streams.Count == 0)
                {
                    return;
                }
                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = IsUsePrinter;// 打印机名称  
                // An unknown printer name makes the settings invalid, so the user gets a message
                // box and nothing is printed.
                if (!printDoc.PrinterSettings.IsValid)
                {
                    MessageBox.Show("系统未配置打印机，请选择正确的打印机！", "提示");
                    return;
                }
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Copies is set after the handler is attached and before Print, which raises
                // PrintPage once per page until HasMorePages is false.
                printDoc.PrinterSettings.Copies = Printnumber;
                printDoc.Print();
            }
            catch (ApplicationException ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }
        /// <summary>
        /// 打印函数
        /// </summary>
        /// <param name="o"></param>
        /// <param name="ev"></param>
        public void PrintPage(object o, PrintPageEventArgs ev) 
        {
            try
            {
                // Each page's EMF is drawn stretched to the full page bounds; the 0.25-inch
                // margins are already part of the rendered image.
                m_streams[m_currentPageIndex].Position = 0;
                System.Drawing.Imaging.Metafile printpage = new System.Drawing.Imaging.Metafile(m_streams[m_currentPageIndex]);

                ev.PageSettings.Landscape = false;  //判断纸张是否横向

                ev.Graphics.DrawImage(printpage, ev.PageBounds);
                // Streams are closed once drawn, so the same rendering cannot be printed again
                // without calling PrintReport first.
                m_streams[m_currentPageIndex].Close();
                m_currentPageIndex++;
                // For example, with 3 streams, the index is 3 after the third page, so
                // HasMorePages becomes false and the print job ends.
                ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
            }
            catch (ApplicationException ex)
            {
                throw new ApplicationException(ex.ToString());
            }  
        }
        #endregion
    }
}
