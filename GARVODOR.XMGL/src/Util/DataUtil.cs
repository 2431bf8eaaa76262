/*
 * Loads data in three ways: NHibernate criteria and query by example, HQL or native SQL run
 * through NHibernate, and raw SQL whose result columns are copied by reflection onto new instances
 * of a given type. Each query opens a session from the holder exposed by ActiveRecordEx and
 * releases it before returning, so no session outlives a call. Methods that return Array copy the
 * result list into an array whose element type is the requested type, so callers can cast it to a
 * typed array. ExecuteSQLObject turns simple filter and order strings into criteria for
 * ActiveRecordEx.FindAllEx. The Field helpers turn DBNull into an empty string or zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using Castle.ActiveRecord;
using NHibernate.Expression;
using System.IO;
using Nullables;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;


namespace GARVODOR.XMGL.Util
{
    public class DataUtil
    {
        public DataUtil()
        { }
        /// <summary>
        /// 根据Object的对象查找数据库
        /// 属性是NULL不做为查询条件
        /// </summary>
        /// <param name="o">要查询的对象</param>
        /// <returns>返回数据库的值</returns>
        public static IList GetResultBasisObject(object o)
        {
            IList list = null;
            // The session is created for the probe's runtime type, so the holder supplies the
            // factory that maps that class.
            ISession session = Models.ActiveRecordEx._holder.CreateSession(o.GetType());
            try
            {
                // Example.Create builds the match from o's own property values; a probe with only
                // Name set returns every row whose Name equals it.
                list = session.CreateCriteria(o.GetType()).Add(Example.Create(o)).List();
            }
            finally
            {
                // Released in finally, so the session goes back to the holder even when the
                // criteria query throws.
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }

            return list;
        }


        /// <summary>
        /// 根据Object的对象查找数据
        /// 返回数据类型是Array
        /// </summary>
        /// <param name="o">要查询的对象</param>
        /// <returns>返回Array</returns>
        public static Array GetResultBasisObject_Array(object o)
        {
            Array list = null;
            ISession session = Models.ActiveRecordEx._holder.CreateSession(o.GetType());
            try
            {
                IList tmp = session.CreateCriteria(o.GetType()).Add(Example.Create(o)).List();
                // The array's element type is o's runtime type, so it can be cast to that typed
                // array; with no matches it is an empty array, not null.
                list = Array.CreateInstance(o.GetType(), tmp.Count);
                for (int i = 0; i < tmp.Count; i++)
                {
                    list.SetValue(tmp[i], i);
                }
    
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
return list;
        }


        /// <summary>
        /// 执行Hibernate查询语句-SQL语句
        /// 返回类型是Array
        /// </summary>
        /// <param name="query">Hibernate查询语句</param>
        /// <param name="type">查询数据的类型</param>
        /// <returns></returns>
        public static Array ExecuteSQLByHQL_Array(string query,Type type)
        {
            Array oArray = null;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                // Native SQL query that returns entities of type under the alias from
                // util.GetTypeString(type), so the SQL must name its entity columns through that
                // same alias.
                IQuery qury = session.CreateSQLQuery(query, util.GetTypeString(type), type);
                IList list = qury.List(); ;
                // Copying into a typed array throws InvalidCastException in SetValue if any result
                // is not of type.
                oArray = Array.CreateInstance(type, list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    oArray.SetValue(list[i], i);
                }
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            return oArray;
           
        }
        /// <summary>
        /// 执行Hibernate查询语句
        /// 返回Array格式
        /// </summary>
        /// <param name="query">Hibernate查询语句</param>
        /// <param name="type">查询数据的类型</param>
        /// <returns>返回 Array格式</returns>
        public static Array Find_Array(string query, Type type)
        {
            Array oArray = null;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                // session.Find runs the string as HQL; type only picks the session factory and the
                // array element type, so every result must be of that type.
                IList list = session.Find(query);
                oArray = Array.CreateInstance(type, list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    oArray.SetValue(list[i], i);
                }
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            return oArray;

        }

        /// <summary>
        ///  执行Hibernate-查询语句
        /// </summary>
        /// <param name="query">Hibernate查询语句</param>
        /// <param name="type">查询的数据类型</param>
        /// <returns>返回IList格式</returns>
        public static IList Find(string query, Type type)
        {
            IList result = null;
            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                // Returns NHibernate's list as is; type only selects which session factory runs
                // the HQL.
                result = session.Find(query);
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }

            return result;

        }

        /// <summary>
        /// 执行Hibernate查询语句-SQL语句
        /// </summary>
        /// <param name="query">Hibernate查询语句</param>
        /// <param name="type">查询数据的类型</param>
        /// <returns></returns>
        public static IList ExecuteSQLByHQL(string query, Type type)
        {
            IList list = null;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                // The same native SQL call as ExecuteSQLByHQL_Array, but the list is returned
                // without copying it into an array.
                IQuery qury = session.CreateSQLQuery(query, util.GetTypeString(type), type);
                list = qury.List(); ;
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            return list;

       }

        /// <summary>
        /// 执行Hibernate查询语句-SQL语句
        /// 返回类型是Array
        /// </summary>
        /// <param name="query">Hibernate查询语句</param>
        /// <param name="type">查询数据的类型</param>
        /// <returns></returns>
        public static Array ExecuteSQLByHibernate(string query, Type type)
        {
            IList list=new System.Collections.ArrayList();
            Array oArray = null;

            // A new session factory is built from the configuration registered for
            // ActiveRecordBase on every call and closed in finally, so this query does not go
            // through the holder's sessions.
            Configuration conf = Models.ActiveRecordEx._holder.GetConfiguration(typeof(ActiveRecordBase));
            NHibernate.Engine.ISessionFactoryImplementor factory = (NHibernate.Engine.ISessionFactoryImplementor)conf.BuildSessionFactory();
            // The command comes from the configured driver, so it matches the provider that the
            // configuration names.
            IDbCommand command = factory.ConnectionProvider.Driver.CreateCommand();       //获取当前会话的ise.jdbc.driver对象
            command.CommandText = query;         //设置command 的sql语句
            IDbConnection conn = factory.OpenConnection();       //当前会话打开sql链接
            try
            {
                command.Connection = conn;

                IDataReader dataReader = command.ExecuteReader();    //执行command 返回dataReader
                DataTable schema = dataReader.GetSchemaTable(); //获取列信息
                // SetProperty with IgnoreCase lets a column NAME set a public property Name; a
                // column with no matching writable property makes InvokeMember throw, which ends
                // the whole call.
                BindingFlags bf = BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase;
                //-------BINDFLAGS 的意思分别是忽略大小写，对象设置属性，公共对象
                while (dataReader.Read())  //开始赋值
                {
                    //对象的创建
                    object obj = Activator.CreateInstance(type);   //尽量不要用assembly.CreateInstance() 包含类元数据更多。对象越小越好
                    // Row i of the schema table describes reader ordinal i, so the name and
                    // GetValue(i) refer to the same column.
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        //循环判断slqQuery在 Enity类中是否有对应的属性
                        string name = schema.Rows[i]["ColumnName"].ToString();
                        // DBNull columns are skipped, so the property keeps whatever the
                        // parameterless constructor gave it.
                        if (!(dataReader.GetValue(i) is System.DBNull))
                        {

                            // Unlike ExecuteSQL, the value is not passed through
                            // util.DataBaseValueTran, so the provider's value type goes straight
                            // to the property setter.
                            type.InvokeMember(name, bf, null, obj, new object[] { dataReader.GetValue(i) });
                            //最好不使用 GetReflectionProperty类  用默认的type.InvokeMenbetr()方法返回Object。                             
                        }
                    }
                    list.Add(obj);
                }
                dataReader.Close();   //关闭datareader
                //-------对  Object循环赋值end------------

            oArray = Array.CreateInstance(type, list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    oArray.SetValue(list[i], i);
                }


            }
            finally
            {
                // The connection and the per-call factory are closed even when the query or a
                // property set throws.
                factory.CloseConnection(conn);  //关闭当前连接
                factory.Close();
            }

            return oArray;
        }

       /// <summary>
       /// 在指定条件下查询满足条件的记录集
       /// </summary>
       /// <param name="Filter">条件</param>
       /// <param name="Order">排序</param>
       /// <param name="type">类型</param>
       /// <returns>返回查询出来的记录集</returns>
        public static Array ExecuteSQLObject(string Filter, string Order, Type type)
        {
            Order[] orders = null;
            ICriterion[] criterions = null;
            // When an order is given and Filter is empty, Filter becomes 1=1, so FindAllEx still
            // receives one SQL criterion together with the orders.
            if (!util.StringIsEmpty(Order))
            {
                if (util.StringIsEmpty(Filter))
                {
                    Filter = "1=1";
                }
                // Lowercase keywords are upper-cased first, so "Name desc, Id" splits into "Name
                // DESC" and " Id", giving Order.Desc("Name") and then Order.Asc("Id").
                Order = Order.Replace("desc", "DESC");
                Order = Order.Replace("asc", "ASC");
                //检索条件和排序关键字
                string[] strOrder = Order.Split(',');
                orders = new Order[strOrder.Length];
                for (int i = 0; i < strOrder.Length; i++)
                {
                    // Any part without DESC is treated as ascending, and an explicit ASC is
                    // stripped first; the trimmed text is used as the property name.
                    if (strOrder[i].Contains("DESC"))
                    {
                        strOrder[i] = strOrder[i].Replace("DESC", "").Trim();
                        orders[i] = NHibernate.Expression.Order.Desc(strOrder[i]);
                    }
                    else
                    {
                        strOrder[i] = strOrder[i].Replace("ASC", "").Trim();
                        orders[i] = NHibernate.Expression.Order.Asc(strOrder[i]);
                    }
                }
            }
            if (!util.StringIsEmpty(Filter))
            {
                // Only a lowercase " and " with a space on each side separates conditions, so
                // "Age>3 and Sex=1" gives two criteria, which FindAll applies together.
                Filter = Filter.Replace(" and ", "|");
                string[] strFilter = Filter.Split('|');
                criterions = new ICriterion[strFilter.Length];
                for (int i = 0; i < strFilter.Length; i++)
                {
                    // Each piece is passed as a raw SQL fragment, so it must use database column
                    // names, not property names.
                    criterions[i] = Expression.Sql(strFilter[i]);
                }
            }
            // Without an order, only the filter criteria are passed.
            if (util.StringIsEmpty(Order))
            {
                return Models.ActiveRecordEx.FindAllEx(type, criterions);

            }
            else
            {
                if (util.StringIsEmpty(Filter))
                {
                    return Models.ActiveRecordEx.FindAllEx(type);
                }
                return Models.ActiveRecordEx.FindAllEx(type, orders, criterions);
            }

        }

        public static IList ExecuteSQLObjectList(string Filter, string Order, Type type)
        {
            IList list = new System.Collections.ArrayList();
            // The cast to object[] relies on array covariance, so it holds when type is a
            // reference type such as an entity class.
            object[] objarray = (object[])ExecuteSQLObject(Filter, Order, type);
            for (int i = 0; i < objarray.Length; i++)
            {
                list.Add(objarray[i]);
            }
            return list;
        }




        /// <summary>
        /// 执行修改语句-SQL
        /// </summary>
        /// <param name="query">更新SQL语句</param>
        /// <param name="type">更新的数据类型</param>
        /// <returns></returns>
        public static int UpdateSQL(string query, Type type)
        {
            // Stays -1 when any step throws; otherwise it holds the count that ExecuteNonQuery
            // reports.
            int result = -1;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                // The statement runs directly on the session's ADO.NET connection instead of
                // through NHibernate's query API.
                IDbCommand comm = session.Connection.CreateCommand();
                comm.CommandText = query;
                IDbConnection conn = session.Connection;
                comm.Connection = conn;
                result = comm.ExecuteNonQuery();
                // There is no finally, so the session is released here on success and in the catch
                // on failure.
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            catch
            {
                // The exception is discarded after the session is released, and the method returns
                // -1.
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            return result;

        }
       
        
        /// <summary>
        /// Maps rows the same way as ExecuteSQL; a statement that returns no rows never enters the
        /// read loop and yields an empty array.
        /// </summary>
        public static Array  ExecuteUpdateSQL(string query, Type type)
        {
            IList list = new System.Collections.ArrayList();
            Array oArray = null;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                IDbCommand comm = session.Connection.CreateCommand();
                comm.CommandText = query;
                IDbConnection conn = session.Connection;
                comm.Connection = conn;
                IDataReader dataReader = comm.ExecuteReader();    //执行command 返回dataReader
                DataTable schema = dataReader.GetSchemaTable(); //获取列信息
                BindingFlags bf = BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase;
                //-------BINDFLAGS 的意思分别是忽略大小写，对象设置属性，公共对象
                while (dataReader.Read())  //开始赋值
                {
                    //对象的创建
                    object obj = Activator.CreateInstance(type);   //尽量不要用assembly.CreateInstance() 包含类元数据更多。对象越小越好
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        //循环判断slqQuery在 Enity类中是否有对应的属性
                        string name = schema.Rows[i]["ColumnName"].ToString();
                        if (!(dataReader.GetValue(i) is System.DBNull))
                        {

                            // util.DataBaseValueTran receives the target type and column name as
                            // well as the value, so any conversion to the property's type happens
                            // there before the reflective set.
                            object objValue = util.DataBaseValueTran(type, name, dataReader.GetValue(i));
                            type.InvokeMember(name, bf, null, obj, new object[] { objValue });
                            //最好不使用 GetReflectionProperty类  用默认的type.InvokeMenbetr()方法返回Object。                             
                        }
                    }
                    list.Add(obj);
                }
                dataReader.Close();   //关闭datareader
                //-------对  Object循环赋值end------------

                oArray = Array.CreateInstance(type, list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    oArray.SetValue(list[i], i);
                }

               
            }
            finally
            {
                // Releasing in finally covers failures in both the reader and the reflective
                // setters.
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }

            return oArray;

                           
        }

        /// <summary>
        /// 执行DataReaer-SQL语句
        /// </summary>
        /// <param name="query">查询的SQl语句</param>
        /// <param name="type">返回数据类型</param>
        /// <returns>返回的类型是Array</returns>
        public static Array ExecuteSQL(string query, Type type)
        {
            // Rows are collected in this list first, because the reader gives no row count in
            // advance for sizing the typed array.
            IList list = new System.Collections.ArrayList();
            Array oArray = null;

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                IDbCommand comm = session.Connection.CreateCommand();
                comm.CommandText = query;
                IDbConnection conn = session.Connection;
                comm.Connection = conn;
                IDataReader dataReader = comm.ExecuteReader();    //执行command 返回dataReader
                DataTable schema = dataReader.GetSchemaTable(); //获取列信息
                BindingFlags bf = BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase;
                //-------BINDFLAGS 的意思分别是忽略大小写，对象设置属性，公共对象
                while (dataReader.Read())  //开始赋值
                {
                    //对象的创建
                    object obj = Activator.CreateInstance(type);   //尽量不要用assembly.CreateInstance() 包含类元数据更多。对象越小越好
                    // Row i of the schema table describes reader ordinal i; for example, columns
                    // ID=5 and NAME=DBNull set only the property matching ID, through
                    // DataBaseValueTran.
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        //循环判断slqQuery在 Enity类中是否有对应的属性
                        string name = schema.Rows[i]["ColumnName"].ToString();
                        // Read once and reused for both the DBNull test and the conversion.
                        object objValue = dataReader.GetValue(i);
                        if (!(objValue is System.DBNull))
                        {
                            objValue=util.DataBaseValueTran(type, name, objValue);
                            
                            // A column with no public writable property of that name, ignoring
                            // case, makes InvokeMember throw, and the session is still released by
                            // the finally.
                            type.InvokeMember(name, bf, null, obj, new object[] { objValue });
                            //最好不使用 GetReflectionProperty类  用默认的type.InvokeMenbetr()方法返回Object。                             
                        }
                    }
                    // Each row yields a new instance, so the order of results follows the reader's
                    // row order.
                    list.Add(obj);
                }
                dataReader.Close();   //关闭datareader
                //-------对  Object循环赋值end------------

                oArray = Array.CreateInstance(type, list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    oArray.SetValue(list[i], i);
                }

               
            }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }

            return oArray;
                
        }

        /// <summary>
        /// 执行DataReaer-SQL语句
        /// </summary>
        /// <param name="query">查询的SQl语句</param>
        /// <param name="type">返回数据类型</param>
        /// <returns>返回的类型是IList</returns>
        public static IList ExecuteSQL_List(string query, Type type)
        {
            // The same row mapping as ExecuteSQL, returned as the ArrayList itself; it is empty,
            // not null, when there are no rows.
            IList list = new System.Collections.ArrayList();

            ISession session = Models.ActiveRecordEx._holder.CreateSession(type);
            try
            {
                IDbCommand comm = session.Connection.CreateCommand();
                comm.CommandText = query;
                IDbConnection conn = session.Connection;
                comm.Connection = conn;
                IDataReader dataReader = comm.ExecuteReader();    //执行command 返回dataReader
                DataTable schema = dataReader.GetSchemaTable(); //获取列信息
                BindingFlags bf = BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase;
                //-------BINDFLAGS 的意思分别是忽略大小写，对象设置属性，公共对象
                while (dataReader.Read())  //开始赋值
                {
                    //对象的创建
                    object obj = Activator.CreateInstance(type);   //尽量不要用assembly.CreateInstance() 包含类元数据更多。对象越小越好
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        //循环判断slqQuery在 Enity类中是否有对应的属性
                        string name = schema.Rows[i]["ColumnName"].ToString();
                        object objValue = dataReader.GetValue(i);
                        if (!(objValue is System.DBNull))
                        {
                            objValue = util.DataBaseValueTran(type, name, objValue);
                            type.InvokeMember(name, bf, null, obj, new object[] { objValue});
                            //最好不使用 GetReflectionProperty类  用默认的type.InvokeMenbetr()方法返回Object。                             
                        }
                    }
                    list.Add(obj);
                }
                // The reader is closed before the session is released in finally.
                dataReader.Close();   //关闭datareader
             }
            finally
            {
                Models.ActiveRecordEx._holder.ReleaseSession(session);
            }
            return list;

        }



        /// <summary>
        /// 转换诗句
        /// </summary>
        /// <param name="ovalue">object数据</param>
        /// <returns></returns>
        public static String FieldString(object ovalue)
        {
            // DBNull has a single instance, so comparing against Convert.DBNull by reference
            // catches every database null; a C# null is not DBNull and reaches ToString, which
            // throws NullReferenceException.
            if (ovalue == System.Convert.DBNull)
            {
                return "";
            }
            else
            {
                return ovalue.ToString();
            }

        }
        /// <summary>
        /// 转换诗句
        /// </summary>
        /// <param name="ovalue">object数据</param>
        /// <returns></returns>
        public static Double FieldDouble(object ovalue)
        {
            if (ovalue == System.Convert.DBNull)
            {
                return 0;
            }
            else
            {
                // Non-null values are converted through their string form, so parsing rules for
                // values such as "3.5" or blank text are those of util.StrToDouble.
                return util.StrToDouble(ovalue.ToString());
            }

        }
        /// <summary>
        /// 转换诗句
        /// </summary>
        /// <param name="ovalue">object数据</param>
        /// <returns></returns>
        public static Int32 FieldInt(object ovalue)
        {
            if (ovalue == System.Convert.DBNull)
            {
                return 0;
            }
            else
            {
                // Goes through the string form as well; a double 3.0 becomes "3" before
                // util.StrToInt parses it.
                return util.StrToInt(ovalue.ToString());
            }


        }

        /// <summary>
        /// 将 ActiveRecordBase 对象备份到数据库
        /// </summary>
        /// <param name="record"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool BackupObject(ActiveRecordBase record, ActiveRecordBase target, string[] excludeFields)
        {
            throw new Exception("BackupObjectToDataBase 函数还未实现");
        }

        
    }
}
