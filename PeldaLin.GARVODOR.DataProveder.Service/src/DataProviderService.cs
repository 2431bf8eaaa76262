/*
 * Wraps one ADO.NET connection, command and data adapter behind helpers for queries, non-query
 * statements, stored procedures and saving DataSet changes. These objects are built for the
 * provider named in a DataBaseSection: SQL Server, ODBC, OLE DB, Oracle or SQLite. The constructor
 * loads the section and SetDataAccess builds the three objects; UpdateDbConnection rebuilds them
 * from another section. Most helpers open the connection through OpenConnection, point the shared
 * command at new text, run it and close the connection in a finally block, while GetDataReader and
 * GetBolbData leave it open. Batch and DataSet saves run in a transaction held in the transaction
 * field. Many failures are logged through WriteUpdateError and reported as false, null, -1 or an
 * empty DataSet, depending on the helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Diagnostics;
using PeldaLin.GARVODOR.AppConfigService;
using System.Windows.Forms;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.BaseClasses;
using System.Collections.Generic;
using System.Data.Common;

namespace PeldaLin.GARVODOR.DataProveder.Service
{
    ///<summary>
    /// 模块名称：公用组件
    /// 摘    要：数据库访问辅助类,该类从数据库配置文件加载配置参数,从中可以得到数据库连接需要的数据.
    ///</summary>
    public class DataProviderService
    {
        /// <summary>
        /// Configuration section that selects the provider. Every provider switch in this class
        /// reads DataBaseProvider from it, and GetConnectionString and GetDbFactory treat null as
        /// no configuration.
        /// </summary>
        protected DataBaseSection customsec;
        /// <summary>
        /// The one connection shared by every helper. OpenConnection opens it on demand, and most
        /// helpers close it again in their finally blocks.
        /// </summary>
        protected IDbConnection connection;
        /// <summary>
        /// A single command reused by all calls. Each helper overwrites CommandText and
        /// CommandType, and the parameter helpers clear and refill Parameters, so anything one call
        /// leaves behind is seen by the next unless it is overwritten.
        /// </summary>
        protected IDbCommand dbcommand;
        /// <summary>
        /// Transaction begun by the most recent transactional helper, attached to
        /// dbcommand.Transaction for the statements that helper runs.
        /// </summary>
        protected IDbTransaction transaction;
        /// <summary>
        /// Provider-specific adapter. Helpers point its SelectCommand at dbcommand before Fill, and
        /// command builders attach to it so that Update can generate insert, update and delete
        /// commands.
        /// </summary>
        protected IDbDataAdapter dbadapter;
        /// <summary>
        /// Copied from customsec.ConnectionString by the constructor and by UpdateDbConnection
        /// before SetDataAccess builds the connection from it.
        /// </summary>
        protected string connString;
        /// <summary>
        /// Copied into dbcommand.CommandTimeout by most execution helpers. This class never assigns
        /// it, so it keeps its default of 0 unless a derived class sets it.
        /// </summary>
        protected int cmdtimeout;

        /// <summary>
        /// 送出错误信息到Log中.
        /// </summary>
        /// <param name="errInfo"></param>
        protected void WriteUpdateError(string errInfo)
        {
            //写入文件
            try
            {
                // Logs in two places: first an appended entry in ErrorLog.txt in the log folder
                // beside the executable, then, if the connection is open, a row in the DbError
                // table. The file step creates the file when it is absent and swallows any
                // failure, such as a missing log folder, so a file error does not reach the
                // caller.
                FileStream fs;
                if (File.Exists(Application.StartupPath + "\\log\\ErrorLog.txt") == false)
                {
                    fs = new FileStream(Application.StartupPath + "\\log\\ErrorLog.txt", FileMode.Create);
                    fs.Close();
                }
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\ErrorLog.txt", true);
                sw.WriteLine("--------------------- " + DateTime.Now.ToString() + "-------------------\r\n");
                sw.WriteLine("数据库错误：" + errInfo);
                sw.Close();
            }
            catch (Exception cee)
            {
                //允许写文件失败，并且不处理
            }

            //写入数据库
            if (connection.State == ConnectionState.Open)
            {
                // Callers invoke this from their catch blocks before their finally closes the
                // connection, so it is normally still open here. The message is embedded as a
                // literal with each single quote doubled, e.g. it's becomes it''s. FFF drops
                // trailing zeros, so 120 ms is written as .12.
                this.dbcommand.CommandText = "insert into DbError(ErrType,ErrMessage,ErrTime,SCBZ,ModuleNA)values('DBErr','"
                                             + (errInfo ?? string.Empty).Replace("'", "''")
                                             + "','"
                                             + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF")
                                             + "','N','Biz')";
                // CommandType is saved and restored because the caller may have set
                // StoredProcedure. CommandText is not restored, so after this call it holds the
                // insert statement.
                CommandType oldcmdtype = dbcommand.CommandType;
                dbcommand.CommandType = CommandType.Text;
                dbcommand.Connection = connection;
                try
                {
                    // A failed insert is ignored so that an error while logging does not replace
                    // the failure the caller is reporting.
                    dbcommand.ExecuteNonQuery();
                }
                catch
                {
                }
                dbcommand.CommandType = oldcmdtype;
            }
        }

        // 非调试模式下的记录错误方式
        protected void WriteUpdateError_notDebug(string errInfo)
        {
            //写入文件
            try
            {
                // Same file logging as WriteUpdateError but without the DbError insert, so it does
                // not touch the shared command or connection.
                FileStream fs;
                if (File.Exists(Application.StartupPath + "\\log\\ErrorLog.txt") == false)
                {
                    fs = new FileStream(Application.StartupPath + "\\log\\ErrorLog.txt", FileMode.Create);
                    fs.Close();
                }
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\log\\ErrorLog.txt", true);
                sw.WriteLine("--------------------- " + DateTime.Now.ToString() + "-------------------\r\n");
                sw.WriteLine("数据库错误：" + errInfo);
                sw.Close();
            }
            catch (Exception cee)
            {
                //允许写文件失败，并且不处理
            }
        }

        /// <summary>
        /// Reads DataBaseSection through the ApplicationCfg singleton and builds the provider
        /// objects. ReadDataBaseConfig runs outside the try, so an exception there propagates to
        /// whoever constructs the object.
        /// </summary>
        protected DataProviderService()
        {
            //得到数据库设置，得到连接字符串.
            customsec = this.ReadDataBaseConfig();

            try
            {
                // A null section or an unsupported provider throws inside this try and ends in
                // dialog 1010100 and Application.Exit. Application.Exit only asks the message
                // loops to close and then returns, so the constructor still completes, possibly
                // with the access objects unset.
                connString = customsec.ConnectionString;
                SetDataAccess();
            }
            catch (Exception e)
            {
                MessageDialog.Show(1010100);    //如果配置文件出错则直接出错并且退出程序...
                Application.Exit();
            }
        }

        /// <summary>
        /// 设置带有事务管理的数据库访问对象.
        /// ReadOnly
        /// </summary>
        protected void SetMsSqlAccess()
        {
            // Replaces all three access objects with SQL Server client types. Binding the command
            // to the connection is left to SetDataAccess.
            connection = new SqlConnection(connString);
            dbcommand = new SqlCommand();
            dbadapter = new SqlDataAdapter();
        }

        /// <summary>
        /// 设置带有事务管理的数据库访问对象.
        /// ReadOnly
        /// </summary>
        protected void SetOracleAccess()
        {
            connection = new OracleConnection(connString);
            dbcommand = new OracleCommand();
            dbadapter = new OracleDataAdapter();
        }

        /// <summary>
        /// 设置带有事务管理的数据库访问对象.
        /// ReadOnly
        /// </summary>
        protected void SetOdbcAccess()
        {
            connection = new System.Data.Odbc.OdbcConnection(connString);
            dbcommand = new System.Data.Odbc.OdbcCommand();
            dbadapter = new System.Data.Odbc.OdbcDataAdapter();
        }

        /// <summary>
        /// 设置带有事务管理的数据库访问对象.
        /// ReadOnly
        /// </summary>
        protected void SelOleDbAccess()
        {
            connection = new OleDbConnection(connString);
            dbcommand = new OleDbCommand();
            dbadapter = new OleDbDataAdapter();
        }

        /// <summary>
        /// 设置带有事务管理的数据库访问对象.
        /// ReadOnly
        /// </summary>
        protected void SetSqliteDbAccess()
        {
            connection = new System.Data.SQLite.SQLiteConnection(connString);
            dbcommand = new System.Data.SQLite.SQLiteCommand();
            dbadapter = new System.Data.SQLite.SQLiteDataAdapter();
        }

        /// <summary>
        /// 在运行过程中动态的切换数据连接,此时可以通过更改配置文件的指向而改变连接
        /// </summary>
        /// <param name="newSection"></param>
        public bool UpdateDbConnection(DataBaseSection newSection)
        {
            // Trace.Assert only reports a null section and then execution continues. The section
            // and string are replaced outside the try, so a null section throws a
            // NullReferenceException to the caller rather than returning false.
            System.Diagnostics.Trace.Assert(newSection != null);
            customsec = newSection;
            connString = customsec.ConnectionString;
            try
            {
                // Only failures in SetDataAccess, such as an unsupported provider, become dialog
                // 1010100 and a false result. Unlike the constructor, the application is not asked
                // to exit.
                SetDataAccess();
            }
            catch (Exception e)
            {
                MessageDialog.Show(1010100);    //如果配置文件出错则直接出错并且退出程序...
                return false;
            }
            return true;
        }

        //=============================================================================/
        //========================  QUERY  HELPER  ====================================/
        /// <summary>
        /// 在数据库中执行sql语句(INSERT UPDATE DELETE)
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool Update(DataSet ds, string tableName)
        {
            // Saves the DataSet's pending changes to tableName inside a transaction; the result
            // has the meaning described for UpdateDataSetWithTransaction.
            return UpdateDataSetWithTransaction(ds, tableName);
        }

        /// <summary>
        /// 得到数据库连接字符串
        /// </summary>
        /// <returns></returns>
        public string GetConnectionString()
        {
            // An empty string means no section is loaded, not an empty configured string.
            if (customsec != null)
                return connString;
            else
                return string.Empty;
        }

        /// <summary>
        /// 设置数据库访问对象
        /// </summary>
        protected virtual void SetDataAccess()
        {
            // Dispatches on the configured provider to one of the five builder methods. Any other
            // DBDriver value throws a plain Exception, which the constructor and
            // UpdateDbConnection catch.
            switch (customsec.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    SetMsSqlAccess();
                    break;
                case DBDriver.ODBC:
                    SetOdbcAccess();
                    break;
                case DBDriver.OLE:
                    SelOleDbAccess();
                    break;
                case DBDriver.ORACLE:
                    SetOracleAccess();
                    break;
                case DBDriver.SQLITE:
                    SetSqliteDbAccess();
                    break;
                default:
                    throw new Exception();
            }
            // Binds the new command to the new connection; helpers that later set only CommandText
            // rely on this binding.
            dbcommand.Connection = connection;
        }

        /// <summary>
        /// Builds a parameter of the provider's own type with the given name, DbType and value. It
        /// uses the same switch as SetDataAccess so the parameter fits the command built there, and
        /// an unknown provider throws.
        /// </summary>
        protected virtual DbParameter CreateDbParamter(string name, DbType dbtype, Object value)
        {
            DbParameter dbparameter;
            switch (customsec.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    dbparameter = new SqlParameter(name, dbtype); dbparameter.Value = value;
                    break;
                case DBDriver.ODBC:
                    dbparameter = new System.Data.Odbc.OdbcParameter(name, dbtype); dbparameter.Value = value;
                    break;
                case DBDriver.OLE:
                    dbparameter = new OleDbParameter(name, dbtype); dbparameter.Value = value;
                    break;
                case DBDriver.ORACLE:
                    dbparameter = new OracleParameter(name, dbtype); dbparameter.Value = value;
                    break;
                case DBDriver.SQLITE:
                    dbparameter = new System.Data.SQLite.SQLiteParameter(name, dbtype); dbparameter.Value = value;
                    break;
                default:
                    throw new Exception();
            }
            return dbparameter;
        }

        /// <summary>
        /// Maps the runtime type of a value to a DbType by its full type name: 5 to Int32, 2.5 to
        /// Double, 2.5f to Decimal, "ab" to AnsiString, a byte array to Binary. Any other type,
        /// such as long, decimal or DBNull, throws a plain Exception, and a null value throws a
        /// NullReferenceException at GetType.
        /// </summary>
        protected virtual DbParameter CreateParameter(string paramName, Object paramValue)
        {
            /*
             * 参数类型只支持数字,日期,字符串,Blob四种类型,如果不符合类型则直接抛出错误。
             * */
            Type type = paramValue.GetType();

            DbParameter dbparameter;
            switch (type.ToString())
            {
                case "System.Int32":
                    dbparameter = this.CreateDbParamter(paramName, DbType.Int32, paramValue);
                    break;
                case "System.Single":
                    dbparameter = this.CreateDbParamter(paramName, DbType.Decimal, paramValue);
                    break;
                case "System.Double":
                    dbparameter = this.CreateDbParamter(paramName, DbType.Double, paramValue);
                    break;
                case "System.DateTime":
                    dbparameter = this.CreateDbParamter(paramName, DbType.DateTime, paramValue);
                    break;
                case "System.Boolean":
                    dbparameter = this.CreateDbParamter(paramName, DbType.Boolean, paramValue);
                    break;
                case "System.Byte[]":
                    dbparameter = this.CreateDbParamter(paramName, DbType.Binary, paramValue);
                    break;
                case "System.String":
                    dbparameter = this.CreateDbParamter(paramName, DbType.AnsiString, paramValue);
                    break;
                default:
                    throw new Exception();
            }
            return dbparameter;
        }

        /// <summary>
        /// 加载读取数据库配置
        /// </summary>
        /// <returns></returns>
        private DataBaseSection ReadDataBaseConfig()
        {
            // Looks the section up under the name DataBaseSection in the application configuration
            // singleton; the result becomes customsec.
            return Singleton<ApplicationCfg>.Instance.GetCustomSection<DataBaseSection>("DataBaseSection");
        }
        #region 获取数据访问

        /// <summary>
        /// Returns the shared factory instance for the configured provider so callers can create
        /// compatible objects themselves. Returns null when there is no section or the provider is
        /// unknown, where SetDataAccess would throw.
        /// </summary>
        public virtual DbProviderFactory GetDbFactory()
        {
            if (customsec == null)
                return null;
            switch (customsec.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    return System.Data.SqlClient.SqlClientFactory.Instance;
                case DBDriver.ODBC:
                    return System.Data.Odbc.OdbcFactory.Instance;
                case DBDriver.OLE:
                    return System.Data.OleDb.OleDbFactory.Instance;
                case DBDriver.ORACLE:
                    return System.Data.OracleClient.OracleClientFactory.Instance;
                case DBDriver.SQLITE:
                    return System.Data.SQLite.SQLiteFactory.Instance;
                default:
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// 得到数据阅读器
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public virtual IDataReader GetDataReader(string sql)
        {
            // Returns a reader over the shared connection, which stays open so the caller can
            // read. The caller closes the reader, and the connection remains open until a later
            // helper or CloseConnection closes it. A failed open shows dialog 1010101 and a failed
            // query is logged; both return null.
            IDataReader dbreader = null;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);
                return null;
            }
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            try
            {
                dbreader = dbcommand.ExecuteReader();
            }
            catch (Exception e)
            {
                WriteUpdateError("数据查询出错,查询语句:" + sql + "异常信息:" + e.Message);
            }
            return dbreader;
        }

        /// <summary>
        /// 返回指定位置的bolb数据
        /// </summary>
        /// <param name="sql">sql语句如果有indexorder为1那返回的字段序号从1开始</param>
        /// <param name="bolbfieldorder">图片字段的编号（从0开始）.</param>
        /// <returns></returns>
        public byte[] GetBolbData(string sql, int bolbfieldorder)
        {
            // Reads only the first row and returns the bytes of the zero-based column
            // bolbfieldorder. Returns null when the query fails, yields no row, the column index
            // is beyond FieldCount or the content is empty.
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);
                return null;
            }
            MemoryStream outbuffer = new MemoryStream();
            dbcommand.Connection = connection;
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;

            IDataReader dr = null;
            try
            {
                // SequentialAccess streams large columns but requires columns to be read in order.
                // That is why the loop reads and discards each earlier column with GetValue before
                // it reaches the blob.
                dr = dbcommand.ExecuteReader(CommandBehavior.SequentialAccess);
                int index = 0;
                long FileOffSet = 0;
                byte[] dabytebuffer = new byte[1000];
                if (dr.Read())
                {
                    while (index < dr.FieldCount)
                    {
                        if (index == bolbfieldorder)
                        {
                            // Copies the blob in 1000-byte chunks, moving the offset forward by
                            // each count. A 2500-byte value gives reads of 1000, 1000 and 500,
                            // then GetBytes returns 0 and the loop stops.
                            long bytecount = dr.GetBytes(index, FileOffSet, dabytebuffer, 0, 1000);
                            while (bytecount > 0)
                            {
                                outbuffer.Write(dabytebuffer, 0, (int)bytecount);
                                FileOffSet = FileOffSet + bytecount;
                                bytecount = dr.GetBytes(index, FileOffSet, dabytebuffer, 0, 1000);
                            }
                            break;
                        }
                        dr.GetValue(index);
                        index++;
                    }
                }
                dr.Close();
            }
            catch
            {

            }
            finally
            {
                // Closes the reader if the try exited early. The connection itself is left open by
                // this method.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // Exceptions were swallowed above, so an empty buffer is the only failure signal; it
            // is returned as null rather than an empty array.
            if (outbuffer.Length > 0)
                return outbuffer.ToArray();
            return null;
        }

        /// <summary>
        /// Delegate body for DoQuery. It fills a fresh DataSet through whatever SelectCommand
        /// DoQuery has just attached, so it only works after DoQuery sets dbadapter.SelectCommand.
        /// </summary>
        private DataSet FillData()
        {
            DataSet ds = new DataSet();
            this.dbadapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <param name="sql"></param>
        public DataSet QueryData(string sql)
        {
            // Returns null when opening or the query fails, with the error logged by DoQuery, so
            // callers can tell a failure from an empty result.
            DataSet ds = new DataSet();
            if (!this.DoQuery<DataSet>(new Excute<DataSet>(this.FillData), CommandType.Text, sql, ref ds))
                return null;
            return ds;
        }

        /// <summary>
        /// 返回DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetTable(string sql)
        {
            // Returns the first result table; null covers both a failed query and a query that
            // produced no table.
            DataSet ds = QueryData(sql);
            if (ds == null)
                return null;
            if (ds.Tables.Count > 0)
                return ds.Tables[0];

            return null;
        }

        /// <summary>
        /// 执行非数据返回类型的sql命令(excute sql) Insert//Update,Create,Delete
        /// </summary>
        /// <param name="sql"></param>
        public bool ExcuteCommandWithNonData(string sql)
        {
            // Runs one statement without a transaction; false means it failed and was logged.
            return DoUpdate(sql);
        }

        /// <summary>
        /// 执行非数据返回类型的sql命令(excute sql) Insert//Update,Create,Delete
        /// </summary>
        /// <param name="sqllist"></param>
        public bool ExcuteCommandWithNonData(string[] sqllist)
        {
            // All statements run in one transaction. A null array gets past the assert's report
            // and then fails inside DoUpdate's try, which gives a rolled-back, logged false.
            Trace.Assert(sqllist != null);
            return DoUpdate(sqllist);
        }

        /// <summary>
        /// Shared runner for the read helpers. It opens the connection, points the command and the
        /// adapter's SelectCommand at the text, runs func and closes the connection in finally. On
        /// failure it logs and returns false, and rest keeps the value the caller passed in.
        /// Parameters already on dbcommand are left in place, which is how InitlizeProcedure's
        /// parameters reach ExecuteProcedure.
        /// </summary>
        private bool DoQuery<T>(Excute<T> func, CommandType cmdtype, string sql, ref T rest)
        {
            bool result = true;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }

            #region 执行语句
            dbcommand.CommandText = sql;
            dbcommand.CommandType = cmdtype;
            dbadapter.SelectCommand = dbcommand;
            dbcommand.CommandTimeout = this.cmdtimeout;
            try
            {
                // func runs while the connection is open and the command is configured; its value
                // is stored only if it returns without throwing.
                rest = func();
            }
            catch (Exception err)
            {
                result = false;
                WriteUpdateError("数据查询出错,查询语句:" + sql + "异常信息:" + err.Message);
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Works like DoUpdate(string) but hands the exception message back through errmsg instead
        /// of writing it to the log file and DbError table. errmsg stays empty on success and on a
        /// failed open.
        /// </summary>
        public bool DoUpDateWithNonTans(string sql, out string errmsg)
        {
            bool result = true;
            errmsg = string.Empty;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            dbcommand.CommandTimeout = this.cmdtimeout;
            #region 执行语句
            try
            {
                dbcommand.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                errmsg = err.Message;
                result = false;
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Runs one non-query statement outside any transaction and, on failure, logs the statement
        /// with the error text.
        /// </summary>
        private bool DoUpdate(string sql)
        {
            bool result = true;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);
                return false;
            }
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            dbcommand.CommandTimeout = this.cmdtimeout;
            #region 执行语句
            try
            {
                dbcommand.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                result = false;
                WriteUpdateError("更新数据出错,更新语句:" + sql + "异常信息:" + err.Message);
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Runs the statements in array order inside one transaction. The first failing statement
        /// stops the loop and rolls back the ones already run. An empty array commits an empty
        /// transaction and returns true.
        /// </summary>
        private bool DoUpdate(string[] sqllist)
        {
            bool result = true;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }

            dbcommand.CommandType = CommandType.Text;
            dbcommand.CommandTimeout = this.cmdtimeout;
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;

            #region 执行语句

            try
            {
                for (int i = 0; i < sqllist.Length; i++)
                {
                    dbcommand.CommandText = sqllist[i];
                    dbcommand.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            catch (Exception err)
            {
                try
                {
                    // A failed rollback is ignored so that the original error is still logged and
                    // false is returned.
                    transaction.Rollback();
                }
                catch
                {
                }
                result = false;
                // CommandText still holds the failing statement here. It is read into the message
                // before WriteUpdateError overwrites CommandText with its own insert.
                WriteUpdateError("更新数据出错,更新语句:" + dbcommand.CommandText + "异常信息:" + err.Message);
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }

        /// <summary>
        /// 执行DML或DDL的sql语句并返回受影响的行数。参数不用图转换。
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="pa"></param>
        /// <returns></returns>
        public int DoUpdateParameter(string sql, IDbDataParameter[] pa)
        {
            // Returns the affected row count, 0 when the connection cannot be opened and -1 when
            // execution throws; failures are not logged. The given parameters replace any already
            // on the shared command and stay attached after the call.
            int rows = 0;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);
                return rows;
            }
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            dbcommand.Parameters.Clear();
            foreach (IDbDataParameter param in pa)
            {
                dbcommand.Parameters.Add(param);
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            try
            {
                rows = dbcommand.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                rows = -1;
            }
            finally
            {
                connection.Close();
            }
            return rows;
        }

        /// <summary>
        /// 执行DML,DDL语句但是返回数据集...
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="pa"></param>
        /// <returns></returns>
        public DataSet DoDataSet(string sql, IDbDataParameter[] pa)
        {
            // Fills a DataSet from parameterised text and swallows failures. A failed open returns
            // a DataSet with no tables, and a failed fill returns whatever Fill produced before it
            // threw, so callers cannot tell these apart from a query that returned no rows.
            DataSet ds = new DataSet();
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);
                return ds;
            }
            dbcommand.CommandText = sql;
            dbcommand.CommandType = CommandType.Text;
            dbcommand.Parameters.Clear();
            foreach (IDbDataParameter param in pa)
            {
                dbcommand.Parameters.Add(param);
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            dbadapter.SelectCommand = dbcommand;
            try
            {
                dbadapter.Fill(ds);
            }
            catch (Exception err)
            {
            }
            finally
            {
                connection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Runs func once per statement inside one transaction. rest keeps only the last
        /// statement's result, and any failure rolls back all statements and logs the one that was
        /// running.
        /// </summary>
        private bool DoQuery<T>(Excute<T> func, CommandType cmdtype, string[] sqllist, ref T rest)
        {
            bool result = true;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }

            dbcommand.CommandType = cmdtype;
            dbcommand.CommandTimeout = this.cmdtimeout;
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;

            #region 执行语句

            try
            {
                foreach (string sql in sqllist)
                {
                    dbcommand.CommandText = sql;
                    dbadapter.SelectCommand = dbcommand;
                    rest = func();
                }
                transaction.Commit();
            }
            catch (Exception err)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
                result = false;
                WriteUpdateError("数据查询出错,查询语句:" + dbcommand.CommandText + "异常信息:" + err.Message);
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Flattens a row into log text by putting a pipe before each non-null item. Values 1, "a"
        /// and DBNull give |1|a|, because DBNull is not null and prints as empty.
        /// </summary>
        private string geterr_row(DataRow dr)
        {
            string ret = "";
            foreach (Object obj in dr.ItemArray)
            {
                if (obj != null)
                {//有时还会有空值
                    ret = ret + "|" + obj.ToString();
                }
            }
            return ret;
        }

        /// <summary>
        /// 执行更新返回DataSet,并且使用Transaction事物
        /// </summary>
        /// <param name="cmdtype">执行的命令类型</param>
        /// <param name="sql">执行的命令语句</param>
        /// <param name="ds">待更新的数据集</param>
        /// <param name="tablename">表结构对应的表名</param>
        /// <returns></returns>
        public bool ComplexExcuWithTrans(CommandType cmdtype, string sql, DataSet ds, string tablename)
        {
            // Saves the pending changes in ds and then runs sql, both in one transaction, so the
            // statement is committed only if the DataSet update succeeded. Only
            // DBConcurrencyException is caught, rolled back and turned into false. Any other
            // exception leaves the method after the finally closes the connection.
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            // The 1=0 filter returns no rows. The select only gives the command builder the
            // table's columns and keys, from which it derives the insert, update and delete
            // commands; tablename is concatenated into the text as given.
            dbcommand.CommandText = "select * from "+tablename+" where 1=0";
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;
            #region 执行语句
            try
            {
                if (ds.HasChanges() == true)
                {
                    dbadapter.SelectCommand = dbcommand;
                    DataSet dsselect = new DataSet();
                    dbadapter.Fill(dsselect);
                    // The builder attaches itself to the adapter when it is constructed, so its
                    // return value is not needed for dbadapter.Update to use the generated
                    // commands.
                    CreateCommandBuilder(customsec.DataBaseProvider, dbadapter);
                    dbadapter.Update(ds);
                }
                // sql runs after the DataSet update and before the commit, using the caller's
                // cmdtype.
                dbcommand.CommandText = sql;
                dbcommand.CommandType = cmdtype;
                dbcommand.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (DBConcurrencyException exc)
            {//更新未成功
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
                return false;
            }
            finally
            {
                 connection.Close();
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 根据不同的数据库类型，创建CommandBuilder
        /// 因为执行数据库修改操作的时候，必须用到DbCommandBuilder
        /// </summary>
        /// <param name="drivertype">数据库类型</param>
        /// <param name="adapter">DataAdapter</param>
        /// <returns>返回的DbCommandBuilder</returns>
        private DbCommandBuilder CreateCommandBuilder(DBDriver drivertype, IDataAdapter adapter)
        {
            // Wraps the adapter in the provider's command builder. The cast requires the adapter
            // to be the matching provider type that SetDataAccess built, and a driver not listed
            // returns null.
            DbCommandBuilder commandbuilder = null;
            switch (drivertype)
            {
                case DBDriver.MS_SQL:
                    commandbuilder = new SqlCommandBuilder((SqlDataAdapter)adapter);
                    break;
                case DBDriver.OLE:
                    commandbuilder = new OleDbCommandBuilder((OleDbDataAdapter)adapter);
                    break;
                case DBDriver.ORACLE:
                    commandbuilder = new OracleCommandBuilder((OracleDataAdapter)adapter);
                    break;
                case DBDriver.ODBC:
                    commandbuilder = new System.Data.Odbc.OdbcCommandBuilder((System.Data.Odbc.OdbcDataAdapter)adapter);
                    break;
                case DBDriver.SQLITE:
                    commandbuilder = new System.Data.SQLite.SQLiteCommandBuilder((System.Data.SQLite.SQLiteDataAdapter)adapter);
                    break;
            }
            return commandbuilder;
        }
        private DbCommandBuilder CreateCommandBuilder(DBDriver drivertype)
        {
            // Creates a builder not bound to any adapter, so its DataAdapter must be assigned
            // separately; a driver not listed returns null.
            DbCommandBuilder commandbuilder = null;
            switch (drivertype)
            {
                case DBDriver.MS_SQL:
                    commandbuilder = new SqlCommandBuilder();
                    break;
                case DBDriver.OLE:
                    commandbuilder = new OleDbCommandBuilder();
                    break;
                case DBDriver.ORACLE:
                    commandbuilder = new OracleCommandBuilder();
                    break;
                case DBDriver.ODBC:
                    commandbuilder = new System.Data.Odbc.OdbcCommandBuilder();
                    break;
                case DBDriver.SQLITE:
                    commandbuilder = new System.Data.SQLite.SQLiteCommandBuilder();
                    break;
            }
            return commandbuilder;
        }

        /// <summary>
        /// 以下是基于4.0所以DATASET的特点是：服务端使用hasChanges 判断是否需要客户端提交，若changed为true视为需要提交，客户端在执行
        /// update操作，可以将该参数设置为true,当返回的数据中指定key字段不为空，那么服务端对比提交的改变集总指定的key的字段进行比较，
        /// 如果发生了冲突会产生异常，这样提醒各端使用人"数据已被修改，请重新取数据..."若服务端的参数为空那么客户端无法检查冲突
        /// 但是却可以取得服务端最新的数据...取决于客服端收到的数据将返回的dataset按照ROW进行处理
        /// </summary>
        /// <param name="ds"> 待更新的DATASET</param>
        /// <param name="tablename"> 表名的String</param>
        /// <returns></returns>
        public bool UpdateDataSetWithTransaction(DataSet ds, string tablename)
        {
            // Returns true after the commit, including when there is nothing to save (null ds,
            // empty tablename or no changes), in which case an empty transaction is committed. A
            // concurrency conflict on a row rolls back every row already sent and logs that row's
            // values. Other exceptions propagate after the connection is closed.
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;
            DataSet dsTemp = new DataSet();
            DbCommandBuilder DBCommandBuilder = null;
            #region 执行语句
            try
            {
                if (ds != null && !string.IsNullOrEmpty(tablename) && ds.HasChanges() == true)
                {
                    // The zero-row select on tablename supplies the schema from which the command
                    // builder generates this table's modification commands.
                    dbcommand.CommandText = "select * from " + tablename + " where 1=0";
                    dbadapter.SelectCommand = dbcommand;
                    dbadapter.Fill(dsTemp);
                    DBCommandBuilder = CreateCommandBuilder(customsec.DataBaseProvider, dbadapter);
                    // With SetAllValues false, the generated UPDATE statements set only the
                    // columns whose values changed, not every column.
                    DBCommandBuilder.SetAllValues = false;
                    dbadapter.Update(ds);
                    // Marks the caller's DataSet as unchanged so that a second call does not
                    // resend the same rows.
                    ds.AcceptChanges();
                }
                transaction.Commit();
                return true;
            }
            catch (DBConcurrencyException DbConcurrencyExc)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }

                this.WriteUpdateError("更新数据出错,错误值信息:" + this.geterr_row(DbConcurrencyExc.Row) + "异常信息:" + DbConcurrencyExc.Message);
                return false;
            }
            finally
            {
                connection.Close();
            }
            #endregion
        }
        /// <summary>
        /// 处理复杂的对系统来说必须要统一处理。所以必须要统一交给事务进行处理。
        /// </summary>
        /// <param name="updatecoments"></param>
        /// <param name="prarams"></param>
        /// <returns></returns>
        public bool UpdateDataComplix(List<object> updatecoments, string[] prarams)
        {
            // Processes a mixed list in order inside one transaction: each string runs as a text
            // statement, and each DataSet takes the next name from prarams as its table. With
            // items ["update A…", dsX, "delete B…", dsY] and prarams ["TX","TY"], dsX saves to TX
            // and dsY to TY. Objects of any other type are skipped.
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;
            DataSet dsTemp = new DataSet();
            int dataseIndex = 0;
            #region 执行语句
            try
            {
                for (int i = 0; i < updatecoments.Count; i++)
                {
                    object core = updatecoments[i];
                    if (core is string)
                    {//System Update
                        dbcommand.CommandText = core.ToString();
                        dbcommand.CommandType = CommandType.Text;
                        dbcommand.ExecuteNonQuery();
                    }
                    else if (core is DataSet)
                    {
                        // The index advances for every DataSet, even one skipped for having no
                        // changes, so prarams needs one name per DataSet in list order. Too few
                        // names throws, and the whole list is rolled back and logged.
                        string tablename = prarams[dataseIndex++];
                        if (core != null && !String.IsNullOrEmpty(tablename) && ((DataSet)core).HasChanges() == true)
                        {
                             dbcommand.CommandText = "select * from " + tablename + " where 1=0";
                            dbadapter.SelectCommand = dbcommand;
                            dbadapter.Fill(dsTemp);
                            this.CreateCommandBuilder(customsec.DataBaseProvider, dbadapter);
                            dbadapter.Update((DataSet)core);
                        }
                    }

                }
                transaction.Commit();
                return true;
            }
            catch (DBConcurrencyException DbConcurrencyExc)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
                this.WriteUpdateError("更新数据出错,错误值信息:" + this.geterr_row(DbConcurrencyExc.Row) + "异常信息:" + DbConcurrencyExc.Message);
                return false;
            }
            catch (Exception ex)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
                this.WriteUpdateError("更新数据出错,更新语句:" + dbcommand.CommandText + "异常信息:" + ex.Message);
                return false;
            }
            finally
            {
                connection.Close();
            }
            #endregion
        }
        /// <summary>
        /// Saves ds[i] to tablename[i] for each table name in one transaction. The loop runs over
        /// tablename.Length, so ds needs at least that many entries. Null or unchanged DataSets are
        /// skipped, and a concurrency conflict rolls back everything and returns false. Other
        /// exceptions propagate after the connection closes.
        /// </summary>
        public bool UpdateDataSetsWithTransaction(DataSet[] ds, string[] tablename)
        {
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }
            dbcommand.CommandTimeout = this.cmdtimeout;
            transaction = connection.BeginTransaction();
            dbcommand.Transaction = transaction;
            DataSet dsTemp = new DataSet();
            #region 执行语句
            try
            {
                for (int i = 0; i < tablename.Length; i++)
                {
                    if (ds[i] != null && ds[i].HasChanges() == true)
                    {
                        dbcommand.CommandText = "select * from " + tablename[i].ToString() + " where 1=0";
                        dbadapter.SelectCommand = dbcommand;
                        dbadapter.Fill(dsTemp);
                        this.CreateCommandBuilder(customsec.DataBaseProvider, dbadapter);
                        dbadapter.Update(ds[i]);
                    }
                }
                transaction.Commit();
                return true;
            }
            catch (DBConcurrencyException DbConcurrencyExc)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }

                this.WriteUpdateError("更新数据出错,错误值信息:" + this.geterr_row(DbConcurrencyExc.Row) + "异常信息:" + DbConcurrencyExc.Message);
                return false;
            }
            finally
            {
                connection.Close();
            }
            #endregion
        }

        /// <summary>
        /// Runs func and then executes the same command text once more with ExecuteNonQuery,
        /// without a transaction. An exception returns false with no logging and no dialog; only a
        /// failed open shows one.
        /// </summary>
        private bool DoQueryWithoutTransaction<T>(Excute<T> func, CommandType cmdtype, string sql, ref T rest)
        {
            bool result = true;
            if (!this.OpenConnection())
            {
                MessageDialog.Show(1010101);//----同步事件
                return false;
            }

            #region 执行语句
            dbcommand.CommandText = sql;
            dbcommand.CommandType = cmdtype;
            dbadapter.SelectCommand = dbcommand;
            dbcommand.CommandTimeout = this.cmdtimeout;
            try
            {
                rest = func();
                dbcommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return result = false;
            }
            finally
            {
                connection.Close();
            }
            #endregion
            return result;
        }


        /// <summary>
        /// The success flag is ignored, so a failure returns an empty or partly filled DataSet
        /// rather than the null that QueryData returns.
        /// </summary>
        public DataSet QueryDataWithoutTranscation(string sql)
        {
            DataSet ds = new DataSet();
            this.DoQueryWithoutTransaction<DataSet>(new Excute<DataSet>(this.FillData), CommandType.Text, sql, ref ds);
            return ds;
        }

        private void InitlizeProcedure(string proceduName, params object[] inputs)
        {
            List<string> paramNames = new List<string>();
            List<object> paramValus = new List<object>();
            if (inputs.Length > 0)
            {
                int paramNameCount = (int)inputs[0];
                for (int j = 1; j <= paramNameCount; j++)
                {
                    paramNames.Add((string)inputs[j]);
                }

                for (int k = paramNameCount + 1; k < inputs.Length; k++)
                {
                    paramValus.Add(inputs[k]);
                }
                if (paramNames.Count != paramValus.Count)
                {
                    throw new Exception();
                }
            }
            // Parameters are built through CreateParameter, so each value must have a type it
            // maps.
            dbcommand.Parameters.Clear();
            for (int i = 0; i < paramNames.Count; i++)
            {
                dbcommand.Parameters.Add(CreateParameter(paramNames[i], paramValus[i]));
            }
        }

        /// <summary>
        /// Parameterless operation that DoQuery runs while the connection is open. A delegate bound
        /// to dbcommand.ExecuteNonQuery or ExecuteScalar targets the command object that is held
        /// when the delegate is created.
        /// </summary>
        private delegate T Excute<T>();


        /// <summary>
        /// Returns what ExecuteNonQuery reports for the procedure, or -1 when opening or execution
        /// fails, because rest then keeps its initial value. Parameters are set before DoQuery
        /// opens the connection.
        /// </summary>
        public int ExecuteProcedure(string proceduName, params object[] inputs)
        {
            int rest = -1;
            this.InitlizeProcedure(proceduName, inputs);
            this.DoQuery<int>(new Excute<int>(this.dbcommand.ExecuteNonQuery), CommandType.StoredProcedure, proceduName, ref rest);
            return rest;
        }

        /// <summary>
        /// Fills a DataSet from the procedure's result sets; a failure leaves the DataSet empty
        /// rather than null.
        /// </summary>
        public DataSet ExecuteProcedureWithData(string proceduName, params object[] inputs)
        {
            DataSet ds = new DataSet();
            this.InitlizeProcedure(proceduName, inputs);
            // The command type passed here is StoredProcedure, so the parameters are bound to proceduName.
            this.DoQuery<DataSet>(new Excute<DataSet>(this.FillData), CommandType.StoredProcedure, proceduName, ref ds);
            return ds;
        }


        /// <summary>
        /// Returns the first column of the first row; null both when the query fails and when it
        /// returns no rows.
        /// </summary>
        public object GetScalar(string sql)
        {
            object iValue = null;
            this.DoQuery<object>(new Excute<object>(this.dbcommand.ExecuteScalar), CommandType.Text, sql, ref iValue);
            return iValue;
        }

        /// <summary>
        /// 有些USER HIT DATASET模式需要Client doesn't close the connection,such as oracle
        /// </summary>
        public void CloseConnection()
        {
            // Closes the shared connection; GetDataReader and GetBolbData leave it open, so this
            // is one way to close it after them.
            this.connection.Close();
        }

        public virtual void CloseAndClear()
        {
            // Closes the connection and, for SQL Server, Oracle and SQLite, clears that
            // connection's pool so pooled physical connections are discarded. With no section it
            // just returns. For ODBC or OLE DB it throws NotImplementedException after the
            // connection is already closed.
            this.connection.Close();
            if (customsec == null)
                return;
            switch (customsec.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    System.Data.SqlClient.SqlConnection.ClearPool(this.connection as SqlConnection);
                    break;
                case DBDriver.ORACLE:
                    ClearOraclePool();
                    break;
                case DBDriver.SQLITE:
                    System.Data.SQLite.SQLiteConnection.ClearPool(this.connection as System.Data.SQLite.SQLiteConnection);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        // Mono's System.Data.OracleClient has no ClearPool: kept in its own method so CloseAndClear compiles there.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearOraclePool()
        {
            System.Data.OracleClient.OracleConnection.ClearPool(this.connection as OracleConnection);
        }

        /// <summary>
        /// Works only for SQL Server: it lists sessions with sp_who and kills the ones that pass
        /// the filter below; other providers throw NotImplementedException. If sp_who fails, ds has
        /// no tables and Tables[0] throws. Each kill opens and closes the connection through
        /// ExcuteCommandWithNonData.
        /// </summary>
        public virtual void KillProcess()
        {
            switch (customsec.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    // DoQuery opens the connection itself and closes it afterwards, so the
                    // connection is closed again once sp_who has run.
                    this.OpenConnection();
                    // No inputs are passed, so InitlizeProcedure only clears leftover parameters
                    // before sp_who runs.
                    DataSet ds = this.ExecuteProcedureWithData("sp_who");
                    DataTable dt = ds.Tables[0];
                    foreach (DataRow row in dt.Rows)
                    {
                        // Only sessions whose hostname is non-empty are passed to kill. Each call
                        // runs kill as a text statement with the session id.
                        if (!string.IsNullOrEmpty(row["hostname"].ToString()))
                        {
                            this.ExcuteCommandWithNonData("kill " + row["spid"].ToString().Trim());
                        }

                    }
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Calls Open only from Closed or Broken. In any other state it just reports whether the
        /// state is Open, so a connection that is still Connecting returns false. Exceptions from
        /// Open are not caught here and reach the calling helper before its try block.
        /// </summary>
        public bool OpenConnection()
        {
            if (connection.State == ConnectionState.Broken
                || connection.State == ConnectionState.Closed)
                connection.Open();
            return connection.State == ConnectionState.Open;
        }

        /// <summary>
        /// Creates a new, unopened connection for the given section without touching this
        /// instance's shared objects. A provider not listed returns null, and a null section
        /// throws.
        /// </summary>
        public IDbConnection BuildConnectionWithConfig(DataBaseSection section)
        {
            IDbConnection conn = null;
            switch (section.DataBaseProvider)
            {
                case DBDriver.MS_SQL:
                    conn = new SqlConnection(section.ConnectionString);
                    break;
                case DBDriver.ODBC:
                    conn = new System.Data.Odbc.OdbcConnection(section.ConnectionString);
                    break;
                case DBDriver.OLE:
                    conn = new System.Data.OleDb.OleDbConnection(section.ConnectionString);
                    break;
                case DBDriver.ORACLE:
                    conn = new System.Data.OracleClient.OracleConnection(section.ConnectionString);
                    break;
                case DBDriver.SQLITE:
                    conn = new System.Data.SQLite.SQLiteConnection(section.ConnectionString);
                    break;
            }
            return conn;
        }
        public IDbConnection CurrentDbConnection
        {
            // Exposes the shared connection; the helpers above decide when it is open.
            get { return connection; }
        }
    }
}
