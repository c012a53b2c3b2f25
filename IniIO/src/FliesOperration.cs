/*
 * Static file and folder helpers for a Windows Forms app. They append timestamped entries to
 * hourly log files, overwrite a fixed CSV report, and read or write text files relative to the
 * startup folder. They also copy and delete files, empty folders recursively, show file and folder
 * pickers, and export a DataTable as CSV. Paths are mostly built by plain string concatenation, so
 * folder arguments often need a trailing separator. Path.Combine with one argument returns it
 * unchanged. Only the two-argument log writer swallows I/O errors; the others let them reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Data;
namespace IniIO
{
    public class FliesOperration
    {

        /// <summary>
        /// 服务器日志执行
        /// </summary>
        /// <param name="RunInfo"></param>
        public static void AfterServiceWriteLogFiles(string RunInfo)
        {
            // A relative folder, resolved against the current working directory.
            string FPath = Path.Combine(".\\AppLog");
            // The name carries the hour, e.g. yyyyMMddHH ending in 14, so all entries from the
            // same hour share one .log file.
            string FileName = FPath + "\\" + DateTime.Now.ToString("yyyyMMddHH") + ".log";
            if (!PathCheck(FPath))
            {
                Directory.CreateDirectory(FPath);
            }
            // AppendText creates the file if it is missing and otherwise appends to its end.
            StreamWriter sw = File.AppendText(FileName);
            // Each entry is a timestamp line followed by the text on its own line.
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":" + Environment.NewLine + RunInfo);
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// 服务器执行
        /// </summary>
        /// <param name="RunInfo">写入信息</param>
        /// <param name="FielName">写入路径</param>
        public static void AfterServiceWriteLogFiles(string RunInfo, string FielName)
        {
            // Any failure here is silently ignored, so logging never interrupts the caller.
            try
            {
                // Despite its name, FielName is used as a folder; the hourly file goes inside it.
                string FPath = Path.Combine(FielName);
                string FileName = FPath + "\\" + DateTime.Now.ToString("yyyyMMddHH") + ".log";
                if (!PathCheck(FPath))
                {
                    Directory.CreateDirectory(FPath);
                }
                StreamWriter sw = File.AppendText(FileName);
                // Unlike the one-argument overload, the timestamp has milliseconds and the text
                // stays on the same line.
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + ":" + RunInfo);
                sw.Flush();
                sw.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// 服务器写入报表
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="FielName"></param>
        public static void AfterServiceWriteCSV(string Content, string FielName)
        {
            string FPath = Path.Combine(FielName);
            string FileName = FPath + "\\" + "财务信息.csv";
            if (!PathCheck(FPath))
            {
                Directory.CreateDirectory(FPath);
            }
            // append is false, so each call replaces the whole file with Content.
            StreamWriter sw = new StreamWriter(FileName, false, System.Text.Encoding.GetEncoding("utf-8"));
            sw.WriteLine(Content);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// 判断路径是否存在
        /// </summary>
        /// <param name="Fpath"></param>
        /// <returns></returns>
        public static bool PathCheck(string Fpath)
        {
            string path = Path.Combine(Fpath);
            return Directory.Exists(path);
        }
        /// <summary>
        /// 向.log或.txt文件写数据
        /// </summary>
        /// <param name="WriteInfo">写入的数据</param>
        /// <param name="WriteFile">写入的文件名称</param>
        /// <param name="sFilePath">写入的路径</param>
        public static void TextWrite(string WriteInfo, string WriteFile, string sFilePath)
        {
            PathCheck(sFilePath);
            // The path is StartupPath + sFilePath + WriteFile with no separators added, so
            // sFilePath must start and end with one, e.g. \Log\ plus a.txt.
            StreamWriter sw = new StreamWriter(Application.StartupPath + sFilePath + WriteFile, true);
            // The timestamp is followed directly by the text, with no separator between them.
            sw.WriteLine("Content:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + WriteInfo);
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// 读文本文件内数据
        /// </summary>
        /// <param name="ReadFiles">文件名>路径</param>
        /// <returns></returns>
        public static string TextRead(string ReadFiles)
        {
            string context = null;
            // ReadFiles is appended directly to the startup folder, so it must begin with a
            // separator. With false as the second argument, byte-order marks are not used to pick
            // the encoding.
            StreamReader sr = new StreamReader(Application.StartupPath + ReadFiles, false);
            context = sr.ReadToEnd().ToString();
            sr.DiscardBufferedData();
            sr.Close();
            return context;
        }
        /// <summary>
        /// 以日期时间 创建文件
        /// </summary>
        /// <param name="FilePath">文件夹路径</param>
        /// <param name="TextNameType">创建文件名:例如: .log or .txt</param>
        /// <param name="WriteInfo">添加写入数据</param>
        public static void CreateFile(string FilePath, string TextNameType, string WriteInfo)
        {
            string FPath = Path.Combine(FilePath);
            // TextNameType is appended straight to FilePath. If FilePath ends in a separator, it
            // becomes the file name inside that folder; otherwise it extends the last path
            // segment.
            string FileName = FPath + TextNameType;
            if (!PathCheck(FPath))
            {
                Directory.CreateDirectory(FPath);
            }
            StreamWriter sw = File.AppendText(FileName);
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":" + Environment.NewLine + WriteInfo);
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="CopyBeforePath">文件复制目录</param>
        /// <param name="CopyFileName">文件复制名</param>
        /// <param name="CopyToPath">文件要复制到的目录</param>
        /// <param name="CopyToName">文件要复制到的名</param>
        public static void FilesCopy(string CopyBeforePath, string CopyFileName, string CopyToPath, string CopyToName)
        {
            string FPath = CopyBeforePath + CopyFileName;
            string FToPath = CopyToPath + CopyToName;
            // If the source folder is missing, nothing happens and nothing is reported.
            if (PathCheck(CopyBeforePath))
            {
                // An existing target is never overwritten; a message is shown instead. File.Copy
                // still throws if the source file itself is missing.
                if (!File.Exists(FToPath))
                {
                    File.Copy(FPath, FToPath);
                }
                else
                {
                    MessageBox.Show("已经存在");
                }
            }
        }
        /// <summary>
        /// 删除指定文件
        /// </summary>
        /// <param name="FPath">文件路径</param>
        /// <param name="DelFlie">文件名:带后缀.log .txt</param>
        public static void DeleteFile(string FPath, string DelFlie)
        {
            string path = Path.Combine(FPath);
            // FPath and DelFlie are concatenated, so FPath needs a trailing separator.
            string FileName = Path.Combine(FPath + DelFlie);
            if (Directory.Exists(path))
            {
                // File.Delete does nothing when the file is absent; the folder check avoids its
                // exception for a missing folder.
                File.Delete(FileName);
            }
        }
        /// <summary>
        /// 删除文件夹中内容
        /// </summary>
        /// <param name="DFiles">文件夹路径</param>
        public static void DeleteFolder(string DFiles)
        {
            DFiles = Path.Combine(DFiles);
            if (Directory.Exists(DFiles)) //如果存在这个文件夹删除之 
            {
                // Only the folder's contents are removed; the folder DFiles itself remains.
                foreach (string d in Directory.GetFileSystemEntries(DFiles))
                {
                    if (File.Exists(d))      //如果指定文件夹有文件存在删除之
                    {
                        FileInfo fi = new FileInfo(d);
                        // The read-only flag is cleared first because File.Delete fails on
                        // read-only files.
                        if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                            fi.Attributes = FileAttributes.Normal;
                        File.Delete(d); //删除文件
                    }
                    else//递归删文件夹
                    {
                        DirectoryInfo d1 = new DirectoryInfo(d);
                        // A non-empty subfolder is emptied by recursion first, because the
                        // non-recursive Directory.Delete below only removes empty folders.
                        if (d1.GetFileSystemInfos().Length != 0)
                        {
                            DeleteFolder(d1.FullName);
                        }
                        Directory.Delete(d); //删除无文件文件夹   
                    }
                }
            }
        }
        /// <summary>
        /// 打开文件对话框
        /// </summary>
        public static string OpenFileDialog()
        {
            string StrFilepath = null;
            OpenFileDialog OpenFlieDlg = new OpenFileDialog();
            // Returns null when the dialog is cancelled.
            if (DialogResult.OK == OpenFlieDlg.ShowDialog())
            {
                StrFilepath = OpenFlieDlg.FileName;
                return StrFilepath;
            }
            return StrFilepath;
        }

        /// <summary>
        /// 打开文件夹对话框
        /// </summary>
        public static string SavaFilePath()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择文件路径";
            string StrFolderPath = null;
            // The chosen folder is returned, or null if the dialog is cancelled.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                StrFolderPath = fbd.SelectedPath;
                DirectoryInfo theFolder = new DirectoryInfo(StrFolderPath);
                FileInfo[] fileInfo = theFolder.GetFiles();
            }
            return StrFolderPath;
        }
        /// <summary>
        /// 结合SqlServer客户机与数据库同步后 保存CSV文件
        /// </summary>
        /// <param name="dt">要导出的数据</param>
        /// <param name="fullPath">文件路径</param>
        /// <param name="SaveName">文件名</param>
        public static void SaveCSV(DataTable dt, string fullPath, string SaveName)
        {
            if (fullPath != null)
            {
                // The name given to DeleteFile is SaveName without its first two characters, while
                // the new file uses the full SaveName. A SaveName shorter than two characters
                // throws here.
                string filename = SaveName.Remove(0, 2);
                DeleteFile(fullPath, filename);
                // FileMode.Create truncates any existing file at this path.
                FileStream fs = new FileStream(fullPath + SaveName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                string data = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Header names are written as they are, without the quoting applied to cell
                    // values below.
                    data += dt.Columns[i].ColumnName.ToString();
                    if (i < dt.Columns.Count - 1)
                    {
                        data += ",";
                    }
                }
                sw.WriteLine(data);
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    data = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // A DBNull cell becomes an empty string through ToString.
                        string str = dt.Rows[a][j].ToString();

                        // Quotes are doubled first and the value is then wrapped, so a"b becomes
                        // "a""b" and 1,2 becomes "1,2".
                        str = str.Replace("\"", "\"\"");
                        //含逗号 引号 换行符的需要放到引号中
                        if (str.Contains(',') || str.Contains('"')
                            || str.Contains('\r') || str.Contains('\n'))
                        {
                            str = string.Format("\"{0}\"", str);
                        }
                        data += str;

                        if (j < dt.Columns.Count - 1)
                        {
                            data += ",";
                        }
                    }
                    sw.WriteLine(data);
                }
                // Closing the writer also closes fs, so the next Close has nothing left to
                // release.
                sw.Close();
                fs.Close();
                MessageBox.Show("数据导出成功！", "提示");
            }
        }

   
        

    }
}
