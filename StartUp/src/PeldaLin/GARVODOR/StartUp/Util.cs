/*
 * Provides static data-access helpers over one shared connection, command and adapter chosen from
 * the configured database type, plus helpers for clearing folders, extracting zip files and
 * dragging windows. The static constructor builds the shared objects once through
 * RebuildConnection, and the public query and update methods reuse them, setting the command text
 * on each call. TransfferData reads a fixed list of tables from the configured source database and
 * turns each row into an insert statement. It replays those statements into a local SQLite file,
 * rewrites the configuration to SQLite and rebuilds the shared objects, so later calls go to the
 * new store. DoUpDataBase runs a list of statements and hands XML-shaped entries to
 * UpdateBolbFromXmlFile, which relies on the connection that DoUpDataBase opened.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.SQLite;
using System.Xml;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

namespace PeldaLin.GARVODOR.StartUp
{
    public class Util
    {

        /// <summary>
        /// These are Win32 values that EnableClientAreaMoveable combines: WM_SYSCOMMAND is the
        /// message, and SC_MOVE + HTCAPTION gives 0xF012 as its wParam.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// P/Invoke declarations into user32 for window activation, messaging, placement and mouse
        /// capture.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("User32.dll", EntryPoint = "SetWindowPos")]
        public static extern bool SetWindowPos(IntPtr hwnd, IntPtr
hWndInsertAfter, int x, int y, int cx, int cy, uint nFlags);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Runs once, before the first use of any Util member, so the shared connection, command
        /// and adapter exist before any query method touches them.
        /// </summary>
        static Util()
        {
            RebuildConnection();
        }

        /// <summary>
        /// Reads the database type and connection string from ReadConfigSrv and creates matching
        /// provider objects for the three shared fields, matching the type without regard to case.
        /// For an unrecognized type it shows an error box and calls Application.Exit, leaving the
        /// fields as they were (null on the first run), which TestConnection reports as false.
        /// </summary>
        private static void RebuildConnection()
        {
            string databaseTypestr = ReadConfigSrv.GetDataBaseTypeStr();
            string dbconnectstring = ReadConfigSrv.GetDatabaseConnectString();

            switch (databaseTypestr.ToLower())
            {
                case "access":
                    connection = new OleDbConnection(dbconnectstring);
                    dbcommand = new OleDbCommand();
                    dbadapter = new OleDbDataAdapter();
                   
                    break;
                case "sqlserver":
                    connection = new SqlConnection(dbconnectstring);
                    dbcommand = new SqlCommand();
                    dbadapter = new SqlDataAdapter();
                    break;

                case "oracle":
                    connection = new OracleConnection(dbconnectstring);
                    dbcommand = new OracleCommand();
                    dbadapter = new OracleDataAdapter();
                    break;
                case "sqlite":
                    connection = new SQLiteConnection(dbconnectstring);
                    dbcommand = new SQLiteCommand();
                    dbadapter = new SQLiteDataAdapter();
                    break;

                default:
                    MessageBox.Show("不支持的系统配置信息，请联系厂商！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    break;
            }

        }
        /// <summary>
        /// Returns true for any configured type other than sqlite, compared without regard to case;
        /// for example "SQLite" gives false and "SqlServer" gives true.
        /// </summary>
        public static bool IsNeedDataTransffer()
        {
            string databaseTypestr = ReadConfigSrv.GetDataBaseTypeStr();
            //数据库类型变化则表示需要进行数据转移
            return (databaseTypestr.ToLower() != "sqlite");
        }

        /// <summary>
        /// Builds one literal INSERT statement for the row, with values written inline rather than
        /// as parameters; TransfferData uses it to replay source rows into SQLite. Columns keep the
        /// table's order, and auto-increment, null, DBNull and blank-text values are left out of
        /// both lists. Example: columns Id (auto), Name "O'Neil", Flag true and Amt 3.5 into table
        /// T give insert into T(Name,Flag,Amt)values('O''Neil',1,3.5);
        /// </summary>
        private static string GetInsertSegment(DataRow dr, string desttablename)
        {
            string insertsegment = "";
            string valuesegment = "values(";
            DataTable tb = dr.Table;
            insertsegment = "insert into " + desttablename + "(";
            string val;

            foreach (DataColumn dc in tb.Columns)
            {
                // The blank test uses the trimmed text, so a value of only spaces is skipped as
                // well; because any column can drop out, the column list can differ from row to
                // row.
                if (dc.AutoIncrement || dr[dc] == null || dr[dc] == System.DBNull.Value
                    || string.IsNullOrEmpty(dr[dc].ToString().Trim()))
                {
                    continue;
                }

                insertsegment += dc.ColumnName;
                insertsegment += ",";


                val = "";
                // The type is matched on its full name: only Int32, Double and Decimal go in
                // unquoted, and every other type, including other integer widths, falls to the
                // quoted default branch.
                switch (dc.DataType.ToString().ToLower())
                {
                    case "system.int32":
                    case "system.double":
                    case "system.decimal":
                        val = dr[dc].ToString();
                        break;
                    // Booleans are written as 1 or 0.
                    case "system.boolean":
                        if ((bool)dr[dc])
                        {
                            val = "1";
                        }
                        else
                        {
                            val = "0";
                        }
                        break;
                    case "system.datetime":
                        DateTime dt = (DateTime)dr[dc];
                        // FFF drops trailing zero digits of the fraction, so half a second past
                        // noon gives 12:00:00.5, and a whole second gives no fraction and no dot.
                        val = "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.FFF") + "'";
                        break;
                    default:
                        // Text is trimmed and each single quote is doubled so the value stays
                        // inside the quoted literal.
                        val = "'" + dr[dc].ToString().Trim().Replace("'", "''") + "'";
                        break;
                }

                valuesegment += val + ",";
            }
            //最后一个逗号去掉，
            insertsegment = insertsegment.TrimEnd(',');
            valuesegment = valuesegment.TrimEnd(',');
            insertsegment += ")";
            valuesegment += ")";
            insertsegment += valuesegment;
            insertsegment += ";";

            return insertsegment;
        }

        /// <summary>
        /// Opens the local SQLite file under ..\data beside the base directory. In one transaction
        /// it sets the listed column of every row in each listed table to nsrdzdah, since the
        /// UPDATE has no WHERE clause. Returns true with a success message after the commit, or
        /// false with the exception text; the connection is closed either way.
        /// </summary>
        public static bool UpdateDZDAH(string nsrdzdah, out string msg)
        {
            string conStr = "Data Source=" + System.AppDomain.CurrentDomain.BaseDirectory + @"..\data\gsidp.db;Version=3;password=<db-password>";
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(conStr);
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.Connection = conn;

            System.Data.SQLite.SQLiteTransaction transaction = null;
            try
            {
                conn.Open();
                string oldpassword = "<db-password>";
                // ChangePassword is given the same value the connection string opened with, so the
                // file keeps that key.
                conn.ChangePassword(oldpassword);//加密

                //批量更新sqlite的电子档案号

                Hashtable tablenames = new Hashtable();
                // Maps a table name to the column to overwrite; one pair is listed here, and the
                // loop below walks whatever pairs the table holds.
                tablenames.Add("T05001","CTaxRegCode");
                IDictionaryEnumerator myenum = tablenames.GetEnumerator();
                transaction = conn.BeginTransaction();//开启事务
                // The parameter is added once, outside the loop, and is reused by every statement,
                // since each one refers to @nsrdzdah.
                cmd.Parameters.AddWithValue("@nsrdzdah", nsrdzdah);
                while (myenum.MoveNext())
                {
                    string updatetablename = myenum.Key.ToString();//表名
                    string dzdahfieldname=myenum.Value.ToString();//字段名称
                    string sql = "update " + updatetablename + " set " + dzdahfieldname + " =@nsrdzdah";//更新电子档案号的sql
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                msg = "更新电子档案号成功！";
                transaction.Commit();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;

            }
            finally
            {
                conn.Close();
            }
            return true;
        }
        /// <summary>
        /// Runs in two phases. The first reads every listed table from the configured source
        /// through the shared objects and turns each row into an insert string, keyed by table
        /// name; a failure here returns false before the SQLite file is touched. The second replays
        /// all strings into the local SQLite file inside one transaction, logging bad rows instead
        /// of stopping. It then switches the configuration to SQLite and commits only if that write
        /// succeeds. On success the shared objects are rebuilt from the configuration as it now
        /// stands.
        /// </summary>
        public static bool TransfferData(out string outmsg)
        {
            bool flag=true;
            outmsg = string.Empty;
            // These are the source tables copied by the migration; each must exist in the source
            // database, or the whole read phase fails and returns false.
            string[] tablenames = new string[]{"GARVODOR_CCSBMX",
                    "GARVODOR_CCSZSSMSE",
                    "GARVODOR_CRJJL_WJ",
                    "GARVODOR_FP_SGFPYB_KJ",
                    "GARVODOR_FP_SGFPYB_QT",
                    "GARVODOR_GCSDMXB",
                    "GARVODOR_GDZYSJCSJ",
                    "GARVODOR_ID",
                    "GARVODOR_KJYWRJCXX",
                    "GARVODOR_NSRXX",
                    "GARVODOR_NSRXX_GD",
                    "GARVODOR_NSRXX_GD_ZG",
                    "GARVODOR_NSRXX_WJ",
                    "GARVODOR_QTRZDW_WJ",
                    "GARVODOR_UserRole",
                    "GARVODOR_SYSTEM",
                    "GARVODOR_Users",
                    "GARVODOR_WJRYMSMXB",
                    "GARVODOR_WJRYXJMXB",
                    "TblCarShipInfo",
                    "T05001",
                    "T05002",
                    "T05003",
                    "T05004",
                    "T05005",
                    "T05006",
                    "T05007",
                    "T05008",
                    "T05009",
                    "T05010",
                    "T05011",
                    "T05012",
                    "T05013",
                    "T05014",
                    "T05015",
                    "T05016",
                    "T05017",
                    "T05018",
                    "T06001"
            };
            Hashtable tableinsertsqls = null;
            try
            {
                connection.Open();
                dbcommand.Connection = connection;
                dbadapter.SelectCommand = dbcommand;
                DataSet ds = null;
                tableinsertsqls = new Hashtable();//key 表名  value 插入语句
                //sqlserver,access,oracle
                foreach (string tablename in tablenames)
                {
                    ds = new DataSet();
                    dbcommand.CommandText = "select * from " + tablename;
                    //需要加条件是否使用的是sqlserver到sqlite,sqlserver到sqlite时t05开头的表做过滤
                    if (tablename.IndexOf("T05") >= 0)
                    {
                        // Tables whose name contains T05 anywhere are limited by CreatedTime, with
                        // the date literal written in each source's own syntax: #...# for Access,
                        // a DATE literal for Oracle, and a plain string for anything else, such as
                        // SQL Server.
                        string sourcetype = ReadConfigSrv.GetDataBaseTypeStr().ToLower();
                        dbcommand.CommandText += sourcetype == "access" ? " where CreatedTime>=#2015-04-01#"
                            : (sourcetype == "oracle" ? " where CreatedTime>=DATE '2015-04-01'" : " where CreatedTime>='20150401'");
                    }
                    dbcommand.ExecuteNonQuery();
                    dbadapter.Fill(ds);
                    // Tables with no rows get no entry, so the second phase never sees them.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        continue;
                    }
                    List<string> insertsqllist = new List<string>();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string sqlval = GetInsertSegment(dr, tablename);
                        insertsqllist.Add(sqlval);
                    }
                    // Hashtable.Add throws on a duplicate key, so each table name must appear only
                    // once in the list above; the error would end this phase with false.
                    tableinsertsqls.Add(tablename, insertsqllist);
                }

            }
            catch (Exception ex)
            {
                outmsg = ex.Message + "\r\n" + ex.StackTrace;
                return false;
            }
            finally
            {
                connection.Close();
            }
            // The target path is resolved from the application's base directory, while the
            // connection string written to the configuration below uses the relative ..\data path
            // instead.
            string conStr = "Data Source=" + System.AppDomain.CurrentDomain.BaseDirectory + @"..\data\gsidp.db;Version=3;password=<db-password>";
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(conStr);
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.Connection = conn;

            System.Data.SQLite.SQLiteTransaction transaction = null;

            try
            {
                conn.Open();
                string oldpassword = "<db-password>";
                conn.ChangePassword(oldpassword);//加密
                transaction = conn.BeginTransaction();
                // Tables are replayed in Hashtable order, which is not the order of the array
                // above; the order of rows within a table is kept.
                IDictionaryEnumerator myenum = tableinsertsqls.GetEnumerator();
                while (myenum.MoveNext() )
                {
                    // rownum restarts at 1 for each table and counts every statement, whether it
                    // failed or not, so the logged number is the row's position in that table's
                    // read.
                    int rownum=1;
                    List<string> insertsqllist = (List<string>)myenum.Value;
                    string updatetablename = (string)myenum.Key;
                    foreach (string tmpsql in insertsqllist)
                    {
                        cmd.CommandText = tmpsql;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failing row does not stop the migration: a message with the table,
                            // row number and SQL goes to the login log and, through a parameter,
                            // into DbError, and a failure of that log insert is ignored as well.
                            string outmess = "表" + updatetablename + "的第" + rownum + "行出错:" + ex.Message+"sql语句为："
                                +tmpsql;
                            cmd.CommandText = @"insert into DbError(ErrType,ErrMessage,ErrTime,SCBZ,ModuleNA)values('InitDB',@ErrMessage,'"
                            + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF") + "','N','SqliteInsert')";
                            cmd.Parameters.AddWithValue("@ErrMessage", outmess);
                            Program.WriteLoginLog("TransfferData执行sql出错："+outmess);
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {  }
                            // Parameters are cleared so that the @ErrMessage value does not stay
                            // attached to the next insert statement.
                            cmd.Parameters.Clear();
                        }
                        rownum++;

                    }
                }
                // The configuration is switched before the commit; if writing the type fails, the
                // transaction is rolled back and none of the migrated rows stay in the SQLite
                // file.
                flag = ReadConfigSrv.WriteDatabaseTypeString("SQLite");
                Program.WriteLoginLog("写入config文件结果：" + flag.ToString());
                if (flag)
                {
                    ReadConfigSrv.WriteDatabaseDriverString("SQLite");
                    string connectstr = @"Data Source=..\data\gsidp.db;Version=3;password=<db-password>";
                    ReadConfigSrv.WriteDatabaseConnectString(connectstr);
                    // The commit follows the driver and connection-string writes, whose results
                    // are not checked; only the type write decides between commit and rollback.
                    transaction.Commit();
                    string outmess = "数据迁移成功";
                    // After the commit, a success row is logged in DbError and the SFZZLX clean-up
                    // below runs; any exception from this block is ignored, and the migration is
                    // still reported as successful.
                    cmd.CommandText = @"insert into DbError(ErrType,ErrMessage,ErrTime,SCBZ,ModuleNA)values('InitDB','"
                    + outmess + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF") + "','N','SqliteInsert')";
                    try
                    {
                        cmd.ExecuteNonQuery();

                        //迁移后将纳税人身份证件类型为90（其他）将IEDP_NSRXX表号码类型为9的数据补齐：
                        Hashtable hsh = new Hashtable();
                        // Maps an old SFZZLX code to a new one; no new code is also an old key, so
                        // this loop rewrites a row at most once, whatever order the Hashtable
                        // yields.
                        hsh.Add("10", "201");
                        hsh.Add("30", "202");
                        hsh.Add("40", "204");
                        hsh.Add("20", "208");
                        hsh.Add("60", "208");
                        hsh.Add("70", "208");
                        hsh.Add("90", "210");
                        hsh.Add("99", "208");
                        //7.3号升级时已经切出string8(SFZZLX) string20(WJRYBZ)两个字段，将存量数据补齐；
                        cmd.CommandText = @"update GARVODOR_NSRXX SET SFZZLX='202' where SFZZLX='90' and WJRYBZ='N'";
                        cmd.ExecuteNonQuery();



                        foreach (DictionaryEntry en in hsh)
                        {
                            string key = en.Key.ToString();
                            string val = en.Value.ToString();
                            cmd.CommandText = @"update GARVODOR_NSRXX SET SFZZLX='" + val + "' where SFZZLX='" + key + "'";
                            //状态为外籍人员的不变成非有效 其他（9其他）转类型时需加他的条件
                            if (key.Equals("90"))
                            {
                                cmd.CommandText += " and WJRYBZ='Y'";
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    string outmess = "数据迁移失败，错误信息：配置信息写入失败";
                    flag = false;
                    outmsg = outmess;
                }               

            }
            catch (Exception ex)
            { 
                // Any error outside the per-row catch, including a failure to open the file or to
                // commit, ends here with false and the exception text, and the shared objects are
                // then not rebuilt.
                flag=false;
                outmsg=ex.Message+"\r\n"+ex.StackTrace;
                
            }
            finally
            {
                conn.Close();
            }            
            if (flag)
            {
                // The shared objects are rebuilt only after success, so the shared connection
                // keeps pointing at the source database when the migration fails.
                RebuildConnection();
            }
            return flag;
        }

        /// <summary>
        /// 递归清空某个目录
        /// </summary>
        /// <param name="dirctory"></param>
        /// <remarks>
        /// 此方法会删除文件夹内的所有文件，如果某个文件正在使用的话会引发一个错误
        /// </remarks>
        public static bool ClearDir(string dirctory, out string msg)
        {
            // Empties the folder but keeps it. First every file in the whole tree is deleted, then
            // each top-level subfolder is removed through DeleteDir, which by then meets only
            // empty folders. A missing folder counts as success. The first file or folder that
            // cannot be listed or deleted stops the work with false and a message, and anything
            // already deleted stays deleted.
            if (Directory.Exists(dirctory))//是否存在文件夹
            {
                //扩充一个文件名数组:用于检索文件名

                string[] fileNames = null;
                try
                {
                    fileNames = Directory.GetFiles(dirctory, "*.*", SearchOption.AllDirectories);
                }
                catch (Exception ex)
                {
                    msg = string.Format("检索目录：{0}失败，原因：{1}", dirctory, ex.Message);
                    return false;
                }
                //检测出文件个数
                if (fileNames != null && fileNames.Length > 0)
                {
                    //将文件删除

                    foreach (string fileName in fileNames)
                    {
                        try
                        {
                            // Resetting the attributes clears a read-only flag, which would make
                            // File.Delete fail; a failure here is ignored and left for the delete
                            // to report.
                            File.SetAttributes(fileName, FileAttributes.Archive | FileAttributes.Normal);
                        }
                        catch
                        {
                        }
                        try
                        {
                            File.Delete(fileName);//如果文件被使用将出错，无法删除;
                        }
                        catch (Exception ex)
                        {

                            msg = string.Format("无法删除文件：{0}，原因：{1}", fileName, ex.Message);
                            return false;
                        }
                    }

                }
                //扩充一个文件夹名称数组:用于检索文件夹名

                string[] dirNames = Directory.GetDirectories(dirctory, "*.*", SearchOption.TopDirectoryOnly);
                //检出文件夹

                foreach (string dirName in dirNames)
                {
                    // DoEvents lets the UI process its messages between folders, so a form stays
                    // responsive during a long clear.
                    Application.DoEvents();
                    if (!DeleteDir(dirName, out msg))
                    {
                        return false;
                    }

                }

            }
            msg = string.Empty;
            return true;
           
        }

        /// <summary>
        /// Removes a folder tree depth-first, deleting all subfolders before the folder itself,
        /// because Directory.Delete without the recursive flag removes only an empty folder. It
        /// deletes no files, so any file left in the tree makes it fail with a message; a missing
        /// folder counts as success.
        /// </summary>
        private static bool DeleteDir(string dirName, out string msg)
        {
            if (Directory.Exists(dirName))//判断目录是否存在，若存在则进入，若不存在则跳出

            {
                string[] dirNames = null;
                try
                {
                    dirNames = Directory.GetDirectories(dirName, "*.*", SearchOption.TopDirectoryOnly);
                }
                catch (Exception ex)
                {
                    msg = string.Format("检索目录：{0}失败，原因：{1}", dirName, ex.Message);
                    return false;
                }

                //如果存在子目录，继续遍历

                if (dirNames != null && dirNames.Length > 0)
                {
                    foreach (string itemName in dirNames)
                    {
                        Application.DoEvents();
                        if (!DeleteDir(itemName, out msg))
                        {
                            return false;
                        }
                    }


                }
                try
                {
                    Directory.Delete(dirName);
                }
                catch (Exception ex)
                {
                    msg = string.Format("无法删除目录：{0}，原因：{1}", dirName, ex.Message);
                    return false;
                }

            }
            msg = string.Empty;
            return true;


        }
        /// <summary>
        /// 清空并删除一个文件夹
        /// </summary>
        /// <param name="dirctory"></param>
        public static bool ClearAndDeleteDir(string dirctory,out string msg)
        {
            // Clears the folder through ClearDir, then deletes the now empty folder itself; a
            // missing folder counts as success, and when the final delete fails the message names
            // only the path, not the cause.
            if (Directory.Exists(dirctory))
            {
                if (!ClearDir(dirctory,out msg))
                {
                    return false;
                }
                try
                {
                    Directory.Delete(dirctory);
                }
                catch
                {
                    msg = string.Format("无法删除目录：{0}", dirctory);
                    return false;
                }

            }

            msg = string.Empty;

            return true;
            
        }
        /// <summary>
        /// These provider objects are shared by every data method below and are set by
        /// RebuildConnection; because there is only one command, each call overwrites its text,
        /// connection and parameters.
        /// </summary>
        private static IDbConnection connection;//字段：连接对象
        private static IDbCommand dbcommand;//字段：命令对象
        private static IDbDataAdapter dbadapter;//字段：数据适配对象


        /// <summary>
        /// Runs one parameterized non-query on the shared command and returns false if adding the
        /// parameters or executing fails. Open failures are swallowed, so a connection that is
        /// already open is used as it is, and the connection is closed afterwards whenever it is
        /// not null.
        /// </summary>
        public static bool UpdateWithParamters(string sql, IDataParameter[] sqlparams)
        {
            bool flag = true;
            try
            {
                connection.Open();
            }
            catch
            { }
            dbcommand.Connection = connection;
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            try
            {
                // Parameters from the previous call are cleared first; the IDataParameter objects
                // passed in must belong to the current provider's type, or adding them fails.
                dbcommand.Parameters.Clear();
                foreach (IDataParameter param in sqlparams)
                {
                    dbcommand.Parameters.Add(param);
                }

                dbcommand.ExecuteNonQuery();
            }
            catch
            {
                flag = false;
            }
            if (connection != null)
            {
                connection.Close();
            }
            return flag;

        }

        /// <summary>
        /// Reads one binary column from the first row that sql returns and gives back its bytes, or
        /// null when there is no row, the value is empty or anything fails; bolbfieldorder is the
        /// zero-based column index.
        /// </summary>
        public static byte[] GetBolbData(string sql, int bolbfieldorder)
        {
            try
            {
                connection.Open();
            }
            catch
            { }
            MemoryStream ms = new MemoryStream();
            dbcommand.Connection = connection;
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;

            try
            {
                // SequentialAccess streams the row in column order, so the earlier columns are
                // read first to advance to the blob column, and the blob itself is read in chunks
                // rather than loaded whole.
                IDataReader idr = dbcommand.ExecuteReader(CommandBehavior.SequentialAccess);
                int n = 0;
                long startIndex = 0;
                long length;
                long bufferSize = 1000;
                byte[] imageBytes = new byte[bufferSize];
                if (idr.Read())
                {
                    while (n < bolbfieldorder)
                    {
                        idr.GetValue(n);
                        n++;
                    }
                    // In the chunk loop, a 2500-byte value is read as 1000, 1000 and 500 bytes at
                    // offsets 0, 1000 and 2000, and the fourth GetBytes returns 0, which ends the
                    // loop.
                    length = idr.GetBytes(n, startIndex, imageBytes, 0, (int)bufferSize);

                    while (length > 0)
                    {
                        ms.Write(imageBytes, 0, (int)length);
                        startIndex += length;
                        length = idr.GetBytes(n, startIndex, imageBytes, 0, (int)bufferSize);
                    }
                }
                idr.Close();
            }
            catch
            { };
            if (ms.Length > 0)
            {
                return ms.ToArray();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Applies rows from an XML file to the table that the node's SQL attribute selects, then
        /// saves them through the shared adapter. The FILE attribute is a path under the startup
        /// folder; its root element holds one child per row, and each row holds one element per
        /// column, named like the column. BLOBFIELDS is a comma-separated list of columns whose
        /// text is base64. The caller must have opened the connection and set it on the command,
        /// and every error, including a missing attribute, is swallowed.
        /// </summary>
        private static void UpdateBolbFromXmlFile(XmlNode updatebolbxmlnode,bool isinsert)
        {
            
            dbcommand.CommandText = updatebolbxmlnode.Attributes["SQL"].Value;
            dbadapter.SelectCommand = dbcommand;
            DataSet ds = new DataSet();
            try
            {
                dbcommand.ExecuteNonQuery();
                dbadapter.Fill(ds);
                DataTable dt = ds.Tables[0];
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities that the file references are not
                // fetched while it loads.
                doc.XmlResolver = null;
                doc.Load(System.Windows.Forms.Application.StartupPath + "\\" + updatebolbxmlnode.Attributes["FILE"].Value);
                XmlNode node = null;
                XmlNodeList rows = doc.DocumentElement.ChildNodes;
                string blobfileds = updatebolbxmlnode.Attributes["BLOBFIELDS"].Value;
                char[]sp={','};
                string[] blobfieldarr = blobfileds.Split(sp);

                // Insert mode adds one new DataRow per XML row; every column of the selected table
                // must have an element, because the first missing one returns before Update, and
                // then nothing from the file is saved.
                if (isinsert)
                {
                    foreach (XmlNode row in rows)
                    {
                        DataRow drow = dt.NewRow();

                        foreach (DataColumn dc in dt.Columns)
                        {
                            node = row.SelectSingleNode(dc.ColumnName);
                            if (node == null)
                            {
                                return;
                            }
                            string nodevalue = node.InnerText;
                            object valueobject = null;
                            bool isblobfield = false;
                            foreach (string str in blobfieldarr)
                            {
                                // Blob columns are matched by name without regard to case and
                                // their text is base64-decoded; all other values are converted to
                                // the column's type with Convert.ChangeType, so "12" becomes 12
                                // for an Int32 column.
                                if (str.Equals(dc.ColumnName, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    isblobfield = true;
                                    break;
                                }
                            }
                            if (isblobfield)
                            {
                                valueobject = Convert.FromBase64String(nodevalue);
                            }
                            else
                            {
                                valueobject = Convert.ChangeType(nodevalue, dc.DataType);
                            }
                            drow[dc.ColumnName] = valueobject;

                        }
                        dt.Rows.Add(drow);
                    }
                }
                else
                {
                    // Update mode pairs rows by position, so the nth selected row takes its values
                    // from the nth XML row and the SQL's row order must match the file. Here a
                    // column is decoded as base64 when its type is byte[], and BLOBFIELDS is not
                    // consulted.
                    foreach (DataRow drow in dt.Rows)
                    {
                        
                        foreach (DataColumn dc in dt.Columns)
                        {
                            XmlNode row = rows[dt.Rows.IndexOf(drow)];
                            node = row == null ? null : row.SelectSingleNode(dc.ColumnName);
                            if (node == null)
                            {
                                return;
                            }
                            string nodevalue = node.InnerText;
                            object valueobject = null;
                            if (dc.DataType == typeof(byte[]))
                            {
                                valueobject = Convert.FromBase64String(nodevalue);
                            }
                            else
                            {
                                valueobject = Convert.ChangeType(nodevalue, dc.DataType);
                            }

                            drow[dc] = valueobject;

                        }
                        
                    }
                }
                // A command builder on the adapter lets Update generate insert and update commands
                // from the select; no builder is created for other types, such as Oracle.
                string databaseTypestr = ReadConfigSrv.GetDataBaseTypeStr();
                switch (databaseTypestr.ToLower())
                {
                    case "access":
                        OleDbCommandBuilder cmdBuilder = new OleDbCommandBuilder((OleDbDataAdapter)dbadapter);

                        break;
                    case "sqlserver":
                        SqlCommandBuilder sqlCmd = new SqlCommandBuilder((SqlDataAdapter)dbadapter);

                        break;
                    case "sqlite":
                        SQLiteCommandBuilder sqliteCmd = new SQLiteCommandBuilder((SQLiteDataAdapter)dbadapter);
                        break;

                    default:
                        break;
                }

                dbadapter.Update(ds);
            }
            catch
            { }
        }

        /// <summary>
        /// Runs a select on the shared objects and returns the first result table. The table is
        /// empty when the query matches no rows, and the result is null when the query fails, since
        /// failures are swallowed and leave the DataSet without tables.
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            try
            {
                connection.Open();
            }
            catch
            { }
            dbcommand.Connection = connection;
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            dbadapter.SelectCommand = dbcommand;
            DataSet ds = new DataSet();
            try
            {
                dbcommand.ExecuteNonQuery();
                dbadapter.Fill(ds);
            }
            catch
            { }
            finally
            {

                if (connection != null)
                {
                    connection.Close();
                }
            }
           
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 执行一系列sqlserver的sql语句
        /// </summary>
        /// <param name="sqllist">需要执行的sqlserver的sql语句列表</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool DoUpDataBase(List<string> sqllist)
        {
            // flag is never set to false, so the method returns true however many statements fail.
            bool flag = true;
            try
            {
                connection.Open();
            }
            catch
            { }
            dbcommand.CommandType = CommandType.Text;
            dbcommand.Connection = connection;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            
            bool isxmlsql = true;
            // Each entry is first tried as XML. If it parses, it is never run as SQL: an
            // insertfromxml or updatefromxml root goes to UpdateBolbFromXmlFile, and any other
            // root is ignored. Entries that fail to parse, as plain SQL does, run on the shared
            // command with their errors ignored.
            foreach (string tmpsql in sqllist)
            {
                isxmlsql = true;
                try
                {
                    doc.LoadXml(tmpsql);
                    isxmlsql = false;
                    // The root is cloned because the same XmlDocument is reloaded for the next
                    // entry.
                    XmlNode xmlnode = doc.DocumentElement.CloneNode(true);
                    if (xmlnode.Name.Equals("insertfromxml", StringComparison.CurrentCultureIgnoreCase))
                    {
                        UpdateBolbFromXmlFile(xmlnode, true);
                    }
                    else if (xmlnode.Name.Equals("updatefromxml", StringComparison.CurrentCultureIgnoreCase))
                    {
                        UpdateBolbFromXmlFile(xmlnode, false);
                    }
                    
                }
                catch
                { }
                if (isxmlsql)
                {
                    dbcommand.CommandText = tmpsql;
                    try
                    {
                        dbcommand.ExecuteNonQuery();
                    }
                    catch
                    { }
                }
            }
            if (connection != null)
            {
                connection.Close();
            }
            return flag;
        }

        /// <summary>
        /// Reports whether the shared connection can be opened, and closes it again in every case.
        /// If Open throws because the connection was already open, the state check still reports
        /// true; any other failure gives false, and a null connection gives false straight away.
        /// </summary>
        public static bool TestConnection()
        {
            if (connection == null)
            {
                return false;
            }
            bool flag = true;
            try
            {
                connection.Open();

            }
            catch
            {
                if (connection.State == ConnectionState.Open)
                {
                    flag = true;
                }
                else
                {
                    flag = false;

                }
                

            }
            finally
            {
                connection.Close();

            }
            return flag;
        }

        /// <summary>
        /// 解压zip文件
        /// </summary>
        /// <param name="zipFile">zip文件名（全路径）</param>
        /// <param name="rootPath">解压目录（全路径）</param>
        public static void ExtractZip(string zipFile, string rootPath)
        {
             // Streams the archive entry by entry and skips any entry whose path would resolve
             // outside rootPath. For each other entry it creates the entry's folder under rootPath
             // and copies its data in 2048-byte reads until Read returns 0. Entries with no file
             // name, such as folder entries ending in a slash, only create the folder, and
             // File.Create overwrites files that already exist.
             using (ZipInputStream s = new ZipInputStream(File.OpenRead(zipFile)))
             {
                  ZipEntry theEntry;
                  while ((theEntry = s.GetNextEntry()) != null)
                  {
                      if (!IsInsideRoot(rootPath, theEntry.Name))
                      {
                          continue;
                      }
                      string directoryName = Path.GetDirectoryName(theEntry.Name);
                      string fileName = Path.GetFileName(theEntry.Name);
        
                       // 生成解压目录
                       if (directoryName.Length > 0)
                       {
                           if (!Directory.Exists(rootPath + @"\" + directoryName))
                           {
                               Directory.CreateDirectory(rootPath + @"\" + directoryName);
                           }
                       }
        
                       // 解压文件到指定的目录
                       if (fileName != String.Empty)
                       {
                           using (FileStream streamWriter = File.Create(rootPath +
 @"\" + theEntry.Name))
 {
                               int size = 2048;
                               byte[] data = new byte[2048];
                                while (true)
                                {
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                      streamWriter.Write(data, 0, size);
                                     }
                                    else
                                    {
                                        break;
                                    }
                                 }
                            }
                            
                       }
                   }
             }
                
        }

        /// <summary>
        /// Both paths are normalized with GetFullPath, which resolves .. segments, and the root
        /// gets a trailing backslash so that only true children pass. With root C:\out, the entry
        /// sub\a.txt gives C:\out\sub\a.txt and passes, while ..\outx\a.txt gives C:\outx\a.txt,
        /// which does not start with C:\out\ and is rejected. The comparison ignores case, as
        /// Windows paths do.
        /// </summary>
        private static bool IsInsideRoot(string rootPath, string entryName)
        {
            string basePath = Path.GetFullPath(rootPath + @"\");
            string fullPath = Path.GetFullPath(rootPath + @"\" + entryName);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Starts a window move as if the caption were being dragged. Mouse capture is released
        /// first, since otherwise the control holding it keeps receiving the mouse input. Then
        /// WM_SYSCOMMAND with 0xF012 hands the move to the system.
        /// </summary>
        public static void EnableClientAreaMoveable(IntPtr hWnd)
        {
            ReleaseCapture();
            SendMessage(hWnd, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
