/*
 * Static helpers for SQL Server access that all share one connection string. Connection settings
 * are first read from ./ProConfig.ini into static fields by AfterSeviceDatabaseInfo or
 * CarAnjianDatabaseInfo. Every GetSqlTableInfo and InserSqlTableInfo call then runs
 * sqlConnectGetInfo, which rebuilds databaseinfo from those fields and test-opens a connection,
 * before DataGet or DataInsert opens a connection of its own with that string. Serial numbers are
 * derived from query results by LshBuilding and AnjLshBuilding, and the region pickers fill combo
 * boxes from a China_Province table. A few members (Decrypt, WindowsModeConnectSql and the list
 * overloads) are instance members and need a SQLServer object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using DevComponents.DotNetBar.Controls;


namespace IniIO
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class SQLServer
    {
        /// <summary>
        /// Connection string read by every query and insert helper; UserModeConnectSql rewrites it
        /// on each sqlConnectGetInfo call, so it follows whatever values the static fields below
        /// hold at that moment.
        /// </summary>
        public static string databaseinfo
        {
            get
            {
                return  DatabaseInfo;
            }

            set
            {
                DatabaseInfo = value;
            }
        }
        /// <summary>
        /// Filled from the ini file; UserModeConnectSql trims all four, so each must be non-null
        /// before any query helper runs, or a NullReferenceException escapes to the caller.
        /// </summary>
        public static string DatabaseName { get => databasename; set => databasename = value; }
        public static string DatabaseIP { get => databaseip; set => databaseip = value; }
        public static string DatabaseLoginUser { get => databaseloginuser; set => databaseloginuser = value; }
        public static string DatabaseLoginPassword { get => databaseloginpassword; set => databaseloginpassword = value; }

        private static string DatabaseInfo;
        private static string databasename;
        private static string databaseip;
        private static string databaseloginuser;
        private static string databaseloginpassword;

        #region 加密解密
        //密钥
        private static string encryptKey = "Key0";  

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt(string str)      
        {
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider(); //key的长度必须是8
            byte[] key = Encoding.Unicode.GetBytes(encryptKey);            //IV长度8
            byte[] data = Encoding.Unicode.GetBytes(str);
            MemoryStream ms = new MemoryStream();
            // The same bytes serve as both key and IV, and Decrypt must derive them identically;
            // the four characters of encryptKey, encoded as UTF-16, give the 8 bytes DES needs, so
            // a key of any other length makes creating the transform fail.
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateEncryptor(key, key), CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            // Output is padded to whole 8-byte blocks: a 3-character string is 6 UTF-16 bytes,
            // padded to 8, which gives 12 Base64 characters.
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Decrypt(string str)  
        {
            // Reverses Encrypt with the same key, IV and UTF-16 decoding. Text that is not Base64
            // makes FromBase64String throw FormatException, and ciphertext made under another key
            // normally fails the padding check at FlushFinalBlock with a CryptographicException.
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            byte[] key = Encoding.Unicode.GetBytes(encryptKey);
            byte[] data = Convert.FromBase64String(str);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, key), CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            return Encoding.Unicode.GetString(ms.ToArray());
        }
        #endregion 
        /// <summary>
        /// 变量输入值
        /// </summary>
        public static void AfterSeviceDatabaseInfo()
        {
            // The ini path is relative, so it resolves against the current working directory;
            // unlike CarAnjianDatabaseInfo, this does not test the connection, so bad values only
            // show up at the first query.
            DatabaseIP = (string)INI.ReadIni("数据库连接", "DatabaseIP", "./ProConfig.ini");
            DatabaseName = (string)INI.ReadIni("数据库连接", "DatabaseName", "./ProConfig.ini");
            DatabaseLoginUser = (string)INI.ReadIni("数据库连接", "DatabaseLoginUser", "./ProConfig.ini");
            DatabaseLoginPassword = (string)INI.ReadIni("数据库连接", "DatabaseLoginPassword", "./ProConfig.ini");
        }

        /// <summary>
        /// 新的ini数据库信息
        /// </summary>
        /// <returns></returns>
        public static bool CarAnjianDatabaseInfo()
        {
            // Reads the same four settings from section SystemConfig under different key names,
            // then test-connects; a failed open reaches the caller as an exception rather than as
            // false.
            DatabaseName = (string)INI.ReadIni("SystemConfig", "数据库名", "./ProConfig.ini");
            DatabaseIP = (string)INI.ReadIni("SystemConfig", "数据库IP", "./ProConfig.ini");
            DatabaseLoginUser = (string)INI.ReadIni("SystemConfig", "LoginName", "./ProConfig.ini");
            DatabaseLoginPassword = (string)INI.ReadIni("SystemConfig", "LoginPassword", "./ProConfig.ini");
            return sqlConnectGetInfo();
        }

        public static bool sqlConnectGetInfo()
        {
            try
            {
                // Only ApplicationException is rewrapped with a fixed message; SqlException, and
                // the NullReferenceException raised by unset fields, pass through unchanged.
                return UserModeConnectSql(DatabaseIP, DatabaseName, DatabaseLoginUser, DatabaseLoginPassword);
            }
            catch (ApplicationException)
            {
                throw new ApplicationException("ini信息获取");
            }
        }

        #region 用户名和windown窗口访问数据库
        /// <summary>
        /// windown模式链接Sql
        /// </summary>
        /// <param name="sqlName">数据名</param>
        /// <param name="TestDatabase">文本框</param>
        /// <param name="prameter">返回可执行语句</param>
        /// <param name="SQLIP">Sqlip地址</param>
        /// <returns></returns>
        public bool WindowsModeConnectSql(ref TextBox TestDatabase, out string prameter, string SQLIP, string sqlName)
        {
            try
            {
                // Windows authentication: no user or password goes into the string. A failed Open
                // throws before prameter is set; otherwise prameter always receives the string.
                string proceSql = "server=" + SQLIP.Trim() + ";database=" + sqlName.Trim() + ";Integrated Security=SSPI";
                using (SqlConnection cn = new SqlConnection(proceSql))
                {
                    cn.Open();
                    if (cn.State == System.Data.ConnectionState.Open)
                    {
                        prameter = proceSql;
                        return true;
                    }
                    prameter = proceSql;
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用户名核实
        /// </summary>
        /// <param name="SQLIP"></param>
        /// <param name="sqlDatabaseName"></param>
        /// <param name="sqlLoginUser"></param>
        /// <param name="sqlPassword"></param>
        /// <returns></returns>
        public static bool UserModeConnectSql( string SQLIP, string sqlDatabaseName, string sqlLoginUser, string sqlPassword)
        {
            try
            {
                // The shared string is assigned before the open attempt, so databaseinfo keeps
                // these values even if the connection then fails. Connect Timeout=5 limits the
                // wait to five seconds.
                databaseinfo = "server=" + SQLIP.Trim() + ";database=" + sqlDatabaseName.Trim() + ";uid=" + sqlLoginUser.Trim() + ";pwd=" + sqlPassword.Trim() + ";Integrated Security=false;Connect Timeout=5";
                using (SqlConnection cn = new SqlConnection(databaseinfo))
                {
                    // The connection is only a probe: the using block closes it right after the
                    // state check, and each later helper opens a connection of its own.
                    cn.Open();
                    if (cn.State == System.Data.ConnectionState.Open)
                    {
                        return true;
                    }
                    return  false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region  CloseSQL-关闭Sql连接
        /// <summary>
        /// 关闭Sql连接
        /// </summary>
        /// <param name="Databaseprameter">连接字符串</param>
        /// <returns></returns>
        public static bool CloseSQL(string Databaseprameter)
        {
            try
            {
                // Builds a new connection object from the string and closes it; an object that was
                // never opened already reports Closed, so this returns true. Connections opened by
                // the helpers are closed by their own using blocks.
                System.Data.SqlClient.SqlConnection SqlConnector = new System.Data.SqlClient.SqlConnection(Databaseprameter);
                SqlConnector.Close();
                //判断Sql是否是关闭错误;
                if (SqlConnector.State == System.Data.ConnectionState.Closed)
                {
                    return true;
                }
                return false;
            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }
        #endregion

        #region e、GetSqlTableInfo-获取Sql数据表的全部信息(重载)
        /// <summary>
        /// e、获取Sql数据表的全部信息(重载)
        /// </summary>
        /// <param name="Getstr">Sql获取语句</param>
        /// <param name="ds">返回数据集信息</param>
        public static void GetSqlTableInfo(string Getstr, out DataSet ds)
        {
            // Order matters: sqlConnectGetInfo refreshes databaseinfo and fails fast if the server
            // cannot be reached, and only then does DataGet run the query. The result is in
            // ds.Tables[0]; a batch that returns several result sets adds tables named Table,
            // Table1 and so on.
            sqlConnectGetInfo();
            DataGet(Getstr, databaseinfo, out ds);
            CloseSQL(databaseinfo);
        }
        public static void GetSqlTableInfo(string Getstr, out DataSet ds,string TableName)
        {
            // The result set is stored under TableName, which AnjLshBuilding and
            // China_ProvinceFilter later look up by that name.
            sqlConnectGetInfo();
            DataGet(Getstr, databaseinfo, out ds, TableName);
            CloseSQL(databaseinfo);
        }
        public static void GetSqlTableInfo(List<string> Getstr, out DataSet ds, string[] TableName)
        {
            // Query i fills the table named TableName[i], so the array needs at least as many
            // entries as the list has queries.
            sqlConnectGetInfo();
            DataGet(Getstr, databaseinfo, out ds, TableName);
            CloseSQL(databaseinfo);
        }


        public static void InserSqlTableInfo(string InsertStr)
        {
           // DataInsert shows a SqlException in a message box and does not rethrow it, so the
           // caller cannot tell whether the insert succeeded.
           sqlConnectGetInfo();
            DataInsert(InsertStr, databaseinfo);
            CloseSQL(databaseinfo);
        }
        public void InserSqlTableInfo(List<string> InsertStr)
        {
            sqlConnectGetInfo();
            DataInsert(InsertStr, databaseinfo);
            CloseSQL(databaseinfo);
        }
        public static void InserSqlTableInfo(string SQLInsertStr, SqlParameter[] parameter)
        {
            // Parameterised variant; inside DataInsert every exception, not only SqlException,
            // ends as a message box.
            sqlConnectGetInfo();
            DataInsert(SQLInsertStr, parameter, databaseinfo);
            CloseSQL(databaseinfo);
        }
        #endregion
        #region 从数据库操作演化的两种取值
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="GetCmd">数据获取SQl语句</param>
        /// <param name="dataset">返回数据集</param>
        /// <param name="DatabaseInfo"></param>
        public static void DataGet(string GetCmd, string DatabaseInfo, out DataSet dataset)
        {
            try
            {
                using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
                {
                    // A connection that has just been constructed is Closed, so this branch opens
                    // it; the using block closes it again when the method leaves.
                    if (SqlConnector.State == System.Data.ConnectionState.Closed)
                    {
                        SqlConnector.Open();
                    }
                    using (SqlCommand command = new SqlCommand(GetCmd, SqlConnector))
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            DataSet ds = new DataSet();
                            // Fill without a table name puts the first result set in a table named
                            // Table; dataset is assigned only after Fill succeeds.
                            adapter.Fill(ds);
                            dataset = ds;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询语句，带Table Name
        /// </summary>
        /// <param name="GetCmd"></param>
        /// <param name="DatabaseInfo"></param>
        /// <param name="dataset"></param>
        /// <param name="TableName"></param>
        public static void DataGet(string GetCmd, string DatabaseInfo, out DataSet dataset,string TableName)
        {
            try
            {
                using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
                {
                    if (SqlConnector.State == System.Data.ConnectionState.Closed)
                    {
                        SqlConnector.Open();
                    }
                    using (SqlCommand command = new SqlCommand(GetCmd, SqlConnector))
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            DataSet ds = new DataSet();
                            // The first result set is named TableName; a second one in the same
                            // batch would become TableName1.
                            adapter.Fill(ds, TableName);
                            dataset = ds;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 多条查询语句，分别填入对应的表
        /// </summary>
        /// <param name="SqlGetstr"></param>
        /// <param name="DatabaseInfo"></param>
        /// <param name="dataset"></param>
        /// <param name="TableName"></param>
        public static void DataGet(List<string> SqlGetstr, string DatabaseInfo, out DataSet dataset, string[] TableName)
        {
            using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
            {
                if (SqlConnector.State == System.Data.ConnectionState.Closed)
                {
                    SqlConnector.Open();
                }
                System.Data.SqlClient.SqlCommand command = new SqlCommand();
                command.Connection = SqlConnector;
                System.Data.SqlClient.SqlDataAdapter Adapter = new SqlDataAdapter();
                DataSet ds = new DataSet();
                try
                {
                    for (int i = 0; i < SqlGetstr.Count; i++)
                    {
                        command.CommandText = SqlGetstr[i];
                        // Empty queries are skipped and get no table, but i still advances, so
                        // each name stays paired with its query. One command and one adapter are
                        // reused throughout, and filling a name that is already present appends
                        // rows to that existing table.
                        if (SqlGetstr[i].Length < 1)
                        {
                            continue;
                        }
                        Adapter.SelectCommand = command;
                        Adapter.Fill(ds, TableName[i]);
                    }
                    dataset = ds;
                }
                catch (SqlException ex)
                {
                    throw ex;
                }
            }
        }
        #endregion

        #region 增加执行方式
        /// <summary>
        /// 普通插入方式
        /// </summary>
        /// <param name="SQLInsertStr"></param>
        /// <param name="DatabaseInfo"></param>
        public static void DataInsert(string SQLInsertStr, string DatabaseInfo)
        {
            try
            {
                using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
                {
                    if (SqlConnector.State == System.Data.ConnectionState.Closed)
                    {
                        SqlConnector.Open();
                    }
                    using (SqlCommand SqlCmmd = new SqlCommand(SQLInsertStr, SqlConnector))
                    {
                        // Runs the single statement outside any transaction.
                        SqlCmmd.ExecuteNonQuery();
                    };
                }
            }
            catch (SqlException ex)
            {
                // A SqlException is only shown and then swallowed; other exceptions, such as an
                // invalid connection string, still propagate.
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// 多项插入
        /// </summary>
        /// <param name="SQLInsertStr"></param>
        /// <param name="DatabaseInfo"></param>
        public void DataInsert(List<string> SQLInsertStr, string DatabaseInfo)
        {
            try
            {
                using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
                {
                    if (SqlConnector.State == System.Data.ConnectionState.Closed)
                    {
                        SqlConnector.Open();
                    }
                    System.Data.SqlClient.SqlCommand SqlCmmd = new SqlCommand();
                    SqlCmmd.Connection = SqlConnector;
                    // All statements share one transaction. If any ExecuteNonQuery throws, Commit
                    // is never reached and disposing the connection rolls back the statements
                    // already run, so the list is applied all or nothing.
                    SqlTransaction tran = SqlConnector.BeginTransaction();
                    SqlCmmd.Transaction = tran;

                    int result = 0;

                    for (int i = 0; i < SQLInsertStr.Count; i++)
                    {
                        string SQLInsert = SQLInsertStr[i];
                        // Statements whose trimmed length is 0 or 1 are skipped; for example " ; "
                        // trims to ";", which has length 1, and is never sent.
                        if (SQLInsert.Trim().Length > 1)
                        {
                            SqlCmmd.CommandText = SQLInsert;
                            result += SqlCmmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 带参数插入
        /// </summary>
        /// <param name="SQLInsertStr">插入语句</param>
        /// <param name="parameter">参数数组</param>
        /// <param name="DatabaseInfo">连接字符串</param>
        public static void DataInsert(string SQLInsertStr, SqlParameter[] parameter, string DatabaseInfo)
        {
            try
            {
                using (SqlConnection SqlConnector = new SqlConnection(DatabaseInfo))
                {
                    if (SqlConnector.State == System.Data.ConnectionState.Closed)
                    {
                        SqlConnector.Open();
                    }
                    using (SqlCommand SqlCmmd = new SqlCommand(SQLInsertStr, SqlConnector))
                    {
                        // AddRange attaches the caller's SqlParameter objects to this command; a
                        // parameter that already belongs to another command's collection makes
                        // AddRange throw.
                        SqlCmmd.Parameters.AddRange(parameter);
                        SqlCmmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception MsgEx)
            {
                // Every failure, including connection and parameter errors, is shown in a message
                // box and swallowed.
                System.Windows.Forms.MessageBox.Show(MsgEx.Message);
            }
        }
        #endregion

        #region 流水号的生成
        /// <summary>
        /// 生成流水号，返回当前最大序号加一
        /// </summary>
        /// <param name="sqlGetcmd"></param>
        /// <param name="ListName"></param>
        /// <returns></returns>
        public static int LshBuilding(string sqlGetcmd,string ListName)
        {
            System.Data.DataSet DataSetlsh = new System.Data.DataSet();
            SQLServer ConIni = new SQLServer();
            SQLServer.GetSqlTableInfo(sqlGetcmd, out DataSetlsh);
            int j = 0;
            // An empty result gives 1, so numbering starts at 1.
            if (!(DataSetlsh.Tables[0].Rows.Count < 1))
            {
                for (int i = 0; i < DataSetlsh.Tables[0].Rows.Count; i++)
                {
                    // The date test always reads row 0, not row i, so a single comparison picks
                    // the slice used for every row. The first 10 characters of ListName, with
                    // dashes removed (yyyy-MM-dd becomes yyyyMMdd), are compared as a number with
                    // today's yyyyMMdd.
                    if (Convert.ToUInt64(DataSetlsh.Tables[0].Rows[0][ListName].ToString().Substring(0, 10).Replace("-", "")) < Convert.ToUInt64(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        // Rows dated before today: the serial is characters 14 to 17 of lsh, so
                        // every lsh needs at least 18 characters or Substring throws
                        // ArgumentOutOfRangeException; non-digit text makes Convert.ToInt16 throw
                        // FormatException.
                        int temp = Convert.ToInt16(DataSetlsh.Tables[0].Rows[i]["lsh"].ToString().Substring(14, 4));
                        j = Convert.ToInt16(DataSetlsh.Tables[0].Rows[i]["lsh"].ToString().Substring(14, 4)) >= j ? temp : j;
                    }
                    else
                    {
                        // Rows dated today or later: the serial is characters 16 to 19, so lsh
                        // needs at least 20 characters; four digits always fit in Int16.
                        int temp = Convert.ToInt16(DataSetlsh.Tables[0].Rows[i]["lsh"].ToString().Substring(16, 4));
                        j = temp >= j ? temp : j;
                    }
                }
                // Largest serial seen plus one: serials 0003, 0012 and 0007 give 13.
                return j = j + 1;
            }
            else
            {
                return j = j + 1;
            }
        }
        /// <summary>
        /// 生成安检单号的流水号（指定表名）
        /// </summary>
        /// <param name="sqlGetcmd"></param>
        /// <param name="ListName"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static int AnjLshBuilding(string sqlGetcmd, string ListName,string tableName)
        {
            // Same algorithm as LshBuilding, except the rows are filled into and read from the
            // table named tableName. If the query returns no result set, Tables[tableName] is null
            // and the Rows access throws NullReferenceException.
            System.Data.DataSet DataSetlsh = new System.Data.DataSet();
            GetSqlTableInfo(sqlGetcmd, out DataSetlsh,tableName);
            int j = 0;
            if (!(DataSetlsh.Tables[tableName].Rows.Count < 1))
            {
                for (int i = 0; i < DataSetlsh.Tables[tableName].Rows.Count; i++)
                {
                    if (Convert.ToUInt64(DataSetlsh.Tables[tableName].Rows[0][ListName].ToString().Substring(0, 10).Replace("-", "")) < Convert.ToUInt64(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        int temp = Convert.ToInt16(DataSetlsh.Tables[tableName].Rows[i]["lsh"].ToString().Substring(14, 4));
                        j = Convert.ToInt16(DataSetlsh.Tables[tableName].Rows[i]["lsh"].ToString().Substring(14, 4)) >= j ? temp : j;
                    }
                    else
                    {
                        int temp = Convert.ToInt16(DataSetlsh.Tables[tableName].Rows[i]["lsh"].ToString().Substring(16, 4));
                        j = temp >= j ? temp : j;
                    }
                }
                return j = j + 1;
            }
            else
            {
                return j = j + 1;
            }
        }
        #endregion

        #region 市级地区的应用
        /// <summary>
        /// 将省份的一一对应制作城市的添加显示处理。
        /// </summary>
        /// <param name="dsget"></param>
        /// <param name="Province"></param>
        /// <param name="ComboxCity"></param>
        public static void China_province(DataSet dsget, string Province, ComboBoxEx ComboxCity)
        {
            // Each row whose trimmed Province equals the argument adds its City text split on '/'.
            // For City "A/B/C" there are n = 2 slashes: the loop adds A and B, and the remaining C
            // is added after the loop. A City without '/' is added once, whole.
            for (int i = 0; i < dsget.Tables["china_province"].Rows.Count; i++)
            {
                if (dsget.Tables["china_province"].Rows[i]["Province"].ToString().Trim() == Province)
                {
                    string temp = dsget.Tables["china_province"].Rows[i]["City"].ToString().Trim();
                    int n = System.Text.RegularExpressions.Regex.Matches(temp, "/").Count;
                    for (int j = 0; j < n + 1; j++)
                    {
                        if (temp.IndexOf("/") != -1)
                        {
                            string temp1 = temp.Substring(0, temp.IndexOf("/"));
                            ComboxCity.Items.Add(temp1);
                            temp = temp.Remove(0, temp.IndexOf("/") + 1);
                        }
                    }
                    ComboxCity.Items.Add(temp);
                    // The selection is reset to the first item after each matching row; if no row
                    // matches, nothing is added and the selection is left unchanged.
                    ComboxCity.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 获取省份的数据
        /// </summary>
        /// <param name="comboBoxEx_Province"></param>
        public static void China_MasterProvice(ComboBoxEx comboBoxEx_Province)
        {
            string temp = string.Empty;
            string temp1 = string.Empty;
            DataSet ds = new DataSet();
            // Only consecutive duplicates are dropped, because temp remembers just the previous
            // row's province; each name appears once only when the server returns the rows grouped
            // by Province.
            GetSqlTableInfo("select * from  China_Province", out ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (temp != ds.Tables[0].Rows[i]["Province"].ToString().Trim())
                {
                    comboBoxEx_Province.Items.Add(ds.Tables[0].Rows[i]["Province"].ToString().Trim());
                    temp = ds.Tables[0].Rows[i]["Province"].ToString().Trim();
                }
            }
            // Removes the last province added. With an empty table the index is -1 and RemoveAt
            // throws ArgumentOutOfRangeException; the combo is never cleared first, so a second
            // call lists every province again.
            comboBoxEx_Province.Items.RemoveAt(comboBoxEx_Province.Items.Count - 1);
        }
        /// <summary>
        /// 界面地区信息的选择根据需要进行制定
        /// </summary>
        /// <param name="filterName"></param>
        /// <param name="ComboxexCity"></param>
        public static void China_ProvinceFilter(string filterName, ComboBoxEx ComboxexCity)
        {
            DataSet ds = null;
            // The table is filled under the name China_Province and read back as china_province;
            // DataSet name lookup falls back to a case-insensitive match, so both names refer to
            // this table.
            GetSqlTableInfo(@"select * from China_Province", out ds, "China_Province");
            // Cleared before the switch, so an unlisted filterName (the default case) leaves the
            // city list empty.
            ComboxexCity.Items.Clear();
            switch (filterName)
            {
                case "直辖市":
                    // Each matching City is added whole here, without the '/' splitting that
                    // China_province applies.
                    for (int i = 0; i < ds.Tables["china_province"].Rows.Count; i++)
                    {
                        if (ds.Tables["china_province"].Rows[i]["Province"].ToString().Trim() == "直辖市")
                            ComboxexCity.Items.Add(ds.Tables["china_province"].Rows[i]["City"].ToString().Trim());
                    }
                    ComboxexCity.SelectedIndex = 0;
                    break;
                case "河北省":
                    // Each case passes the same literal it matched, so every listed name behaves
                    // exactly like China_province(ds, filterName, ComboxexCity).
                    China_province(ds, "河北省", ComboxexCity);
                    break;
                case "山西省":
                    China_province(ds, "山西省", ComboxexCity);
                    break;
                case "辽宁省":
                    China_province(ds, "辽宁省", ComboxexCity);
                    break;
                case "吉林省":
                    China_province(ds, "吉林省", ComboxexCity);
                    break;
                case "黑龙江省":
                    China_province(ds, "黑龙江省", ComboxexCity);
                    break;
                case "江苏省":
                    China_province(ds, "江苏省", ComboxexCity);
                    break;
                case "浙江省":
                    China_province(ds, "浙江省", ComboxexCity);
                    break;
                case "安徽省":
                    China_province(ds, "安徽省", ComboxexCity);
                    break;
                case "福建省":
                    China_province(ds, "福建省", ComboxexCity);
                    break;
                case "江西省":
                    China_province(ds, "江西省", ComboxexCity);
                    break;
                case "山东省":
                    China_province(ds, "山东省", ComboxexCity);
                    break;
                case "河南省":
                    China_province(ds, "河南省", ComboxexCity);
                    break;
                case "湖北省":
                    China_province(ds, "湖北省", ComboxexCity);
                    break;
                case "湖南省":
                    China_province(ds, "湖南省", ComboxexCity);
                    break;
                case "广东省":
                    China_province(ds, "广东省", ComboxexCity);
                    break;
                case "海南省":
                    China_province(ds, "海南省", ComboxexCity);
                    break;
                case "四川省":
                    China_province(ds, "四川省", ComboxexCity);
                    break;
                case "贵州省":
                    China_province(ds, "贵州省", ComboxexCity);
                    break;
                case "云南省":
                    China_province(ds, "云南省", ComboxexCity);
                    break;
                case "陕西省":
                    China_province(ds, "陕西省", ComboxexCity);
                    break;
                case "甘肃省":
                    China_province(ds, "甘肃省", ComboxexCity);
                    break;
                case "青海省":
                    China_province(ds, "青海省", ComboxexCity);
                    break;
                case "西藏自治区":
                    China_province(ds, "西藏自治区", ComboxexCity);
                    break;
                case "广西壮族自治区":
                    China_province(ds, "广西壮族自治区", ComboxexCity);
                    break;
                case "内蒙古自治区":
                    China_province(ds, "内蒙古自治区", ComboxexCity);
                    break;
                case "宁夏回族自治区":
                    China_province(ds, "宁夏回族自治区", ComboxexCity);
                    break;
                case "新疆维吾尔自治区":
                    China_province(ds, "新疆维吾尔自治区", ComboxexCity);
                    break;
                default:
                    break;
            }
        }
        #endregion

    }
}
