/*
 * Wraps OLE DB access to an Access database in static methods that share one stored connection
 * string. OpenDb has to run first: it builds that string from a folder path, keeps it in the
 * static field and opens a test connection. Every read and write then opens its own short-lived
 * connection from the stored string. Reads either copy rows into a caller's DataTable or fill a
 * new DataSet, and writes run a non-query with or without parameters. Most methods show errors in
 * a message box instead of throwing; the list-based read does not catch them.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System;
using System.Data;

namespace IniIO
{
    public class AccessDatabase
    {
        /// <summary>
        /// Assigned only by OpenDb and null until then, so any read or write called earlier uses a
        /// null connection string.
        /// </summary>
        static string ConectStr = null;
        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="path">路径</param>
        public static bool OpenDb(string path)
        {
            try
            {

                // The folder path is joined with a fixed file name, so a path of C:\Data gives a
                // data source of C:\Data\CarSecurity.mdb.
                string connMdbStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source =" + path + "\\CarSecurity.mdb;Persist Security Info=false";
                // Stored before the test open, so the string stays in place even when OpenDb goes
                // on to return false.
                ConectStr = connMdbStr;
                OleDbConnection myConnection = new OleDbConnection(connMdbStr);
                // The connection is opened and closed at once only to prove the file can be
                // reached; no connection is kept.
                myConnection.Open();
                myConnection.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
                
            }
        }
        /// <summary>
        /// 抓取数据
        /// </summary>
        /// <param name="getSql">执行语句</param>
        /// <param name="dt">抓取后的data</param>
        public static void ReadOleData(string getSql, ref DataTable dt)
        {
            try
            {
                 OleDbConnection  myConnection = new OleDbConnection(ConectStr);
                 OleDbCommand myCommand = myConnection.CreateCommand();

                myCommand.CommandText = getSql;
                myConnection.Open();

                OleDbDataReader dr = myCommand.ExecuteReader();

                if (dr.HasRows)
                {
                    // Columns are added only when the query returns rows, named after the reader's
                    // fields; a name already in dt throws and ends up in the catch below.
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        dt.Columns.Add(dr.GetName(i));
                    }
                    // Existing rows are cleared only in the non-empty case, so an empty result
                    // leaves earlier rows of dt untouched.
                    dt.Rows.Clear();
                }
                while (dr.Read())
                {
                    DataRow dr1 = dt.NewRow();
                    for (int j = 0; j < dr.FieldCount; j++)
                    {
                        // Values are copied by position, so dt's first columns must line up with
                        // the reader's fields in order.
                        dr1[j] = dr[j];
                    }
                    dt.Rows.Add(dr1);
                }
                myCommand.Dispose();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                // After a failure dt keeps whatever columns and rows were added before it.
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Fills a new DataSet whose single result table is named TableName.
        /// </summary>
        public static void ReadOleData(string getSql, out DataSet Dsget, string TableName)
        {
            try
            {
                using (OleDbConnection sqlCon = new OleDbConnection(ConectStr))
                {


                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }
                    using (OleDbCommand cmd = new OleDbCommand(getSql, sqlCon)) 
                    {
                        using (OleDbDataAdapter sda = new OleDbDataAdapter(cmd))
                        {
                            DataSet ds = new System.Data.DataSet();
                            // Fill creates the table named TableName inside ds, holding the
                            // query's columns and rows.
                            sda.Fill(ds, TableName);
                            Dsget = ds;
                        }
                    }
                   
                    sqlCon.Close(); //释放资源
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取Access数据库时:" + ex.Message, "提示");
                // An out parameter must be set on every path, so a failed read hands back null.
                Dsget = null;
            }
        }
        /// <summary>
        /// Runs each query in the list against one connection, putting results in one DataSet. The
        /// table for query i is named TableName[i], so the array needs at least as many entries as
        /// the list.
        /// </summary>
        public static void ReadOleData(System.Collections.Generic.List<string> SqlGetstr, out System.Data.DataSet dataset, string[] TableName)
        {


            using (OleDbConnection sqlCon = new OleDbConnection(ConectStr))
            {


                if (sqlCon.State == ConnectionState.Closed)
                {
                    sqlCon.Open();
                }

                OleDbCommand sqlCmd = new OleDbCommand();
                sqlCmd.Connection = sqlCon;
                OleDbDataAdapter da = new OleDbDataAdapter();
                DataSet ds = new System.Data.DataSet();

                try
                {
                    for (int i = 0; i < SqlGetstr.Count; i++)
                    {
                        sqlCmd.CommandText = SqlGetstr[i];
                        // An empty query string is skipped, but its index is still used, so later
                        // queries keep their matching table names.
                        if (SqlGetstr[i].Length < 1)
                        {
                            continue;
                        }
                        da.SelectCommand = sqlCmd;
                        da.Fill(ds, TableName[i]);
                    }
                    dataset = ds;
                }
                catch (System.Data.SqlClient.SqlException ext)
                {
                    // Only SqlException is caught here; exceptions from the OLE DB provider are of
                    // other types and pass up to the caller unchanged.
                    throw ext;
                }

            }

        }
        /// <summary>
        /// 带参数的写入操作
        /// </summary>
        public static void WriteOleData(string strInsert, OleDbParameter[] parameter)
        {
            try
            {
                using (OleDbConnection sqlCon = new OleDbConnection(ConectStr))
                {


                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }
                    {
                        using (OleDbCommand cmd = new OleDbCommand(strInsert, sqlCon))
                        {
                            // The parameters are added in array order; OLE DB binds them to ?
                            // markers by position, not by name.
                            cmd.Parameters.AddRange(parameter);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据写入数据库时：" + ex.Message);
            }

        }
        /// <summary>
        /// 直接写入操作
        /// </summary>
        public static void WriteOleData(string strInsert)
        {
            try
            {
                using (OleDbConnection sqlCon = new OleDbConnection(ConectStr))
                {

                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }

                    using (OleDbCommand cmd = new OleDbCommand(strInsert, sqlCon))
                    {
                        // The count of affected rows is discarded, and errors only show a message.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message);
            }
        }
    }
}
