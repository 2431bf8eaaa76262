/*
 * Gives the program static ADO.NET access to one shared database connection, chosen by
 * ApplicationConfig.DatabaseType: SQL Server, OleDb and Oracle connections are opened and cached
 * here, while GARVODOR hands connection, transaction and adapter requests to
 * telnozo.Data.Connection. The Execute overloads take the connection from IConnection, create a
 * command, attach the transaction from BeginTransaction while it is still live, and run the
 * command. The DataSet overloads fill through CreateDataAdapter, which picks the matching provider
 * adapter. The parameterized overloads turn QueryParameterCollection entries into provider
 * parameters before running, then call SyncParameter and clear the command's parameters. All state
 * is static, so every caller shares one connection and one transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Xml;
using telnozo.Data;

namespace JalraDex.Data
{
/// <summary>
/// Clase de acceso simplificado a la base de datos.
/// </summary>
public class Connection
{
    public Connection()
    {

    }

    /// <summary>
    /// Cached connection for the MSSQL, OleDB and Oracle branches and the default branch. The
    /// GARVODOR path never stores its connection here, so Close leaves telnozo's connection alone.
    /// </summary>
    private static IDbConnection m_Connection;
    // A committed or rolled-back transaction counts as none, as the SQL Server and OleDb commands take it.
    private static IDbTransaction m_TransBegun;
    private static IDbTransaction m_Trans { get { return m_TransBegun != null && m_TransBegun.Connection != null ? m_TransBegun : null; } set { m_TransBegun = value; } }
    /// <summary>
    /// Opens a connection lazily whenever the cached one is null or not Open, so a call after Close
    /// builds and opens a fresh one from ApplicationConfig.ConnectionString. Example: with
    /// DatabaseType MSSQL, the first call creates, opens and caches a SqlConnection, and later
    /// calls return that same object until its State leaves Open. Errors from Open reach the
    /// caller.
    /// </summary>
    public static IDbConnection IConnection 
    {
        get
        {
            if(m_Connection == null || m_Connection.State != ConnectionState.Open)
            {
                switch (ApplicationConfig.DatabaseType)
                {
                    case ConnectionType.MSSQL:
                        m_Connection = new SqlConnection(ApplicationConfig.ConnectionString);
                        m_Connection.Open();
                        break;
                    case ConnectionType.OleDB:
                        m_Connection = new OleDbConnection(ApplicationConfig.ConnectionString);
                        m_Connection.Open();
                        break;
                    case ConnectionType.Oracle:
                        m_Connection = new OracleConnection(ApplicationConfig.ConnectionString);
                        m_Connection.Open();
                        break;
                    // Returns telnozo's connection without caching it, so the null/State check
                    // above runs again on every call while m_Connection stays as it was.
                    case ConnectionType.GARVODOR:
                        return telnozo.Data.Connection.IConnection;
                    // Any other DatabaseType value falls back to SQL Server.
                    default:
                        m_Connection = new SqlConnection(ApplicationConfig.ConnectionString);
                        m_Connection.Open();
                        break;
                }
            }
            return m_Connection;
        }
    }

    public static OleDbConnection oleConnection
    {
        get
        {
            // The cast succeeds only when IConnection yields an OleDbConnection, as the OleDB
            // branch does. The SQL Server and Oracle branches make it throw InvalidCastException.
            return (OleDbConnection)Connection.IConnection;
        }
    }

    /// <summary>
    /// Starts the shared transaction that every later command in this class attaches through
    /// m_Trans. Outside GARVODOR, reading IConnection first opens the connection if needed.
    /// </summary>
    public static IDbTransaction BeginTransaction()
    {
        // On the program's connection (GARVODOR) the transaction is telnozo's, which DataPerdure's writes join.
        m_Trans = ApplicationConfig.DatabaseType == ConnectionType.GARVODOR ? telnozo.Data.Connection.BeginTransaction() : IConnection.BeginTransaction();
        return m_Trans;
    }

    /// <summary>
    /// Closes the cached connection but keeps the object. The next IConnection access sees a
    /// non-Open state and replaces it with a newly opened connection.
    /// </summary>
    public static void Close()
    {
        if(m_Connection != null)
        {
            m_Connection.Close();
        }
    }

	/// <summary>
	/// Calls SyncParameter on every wrapper once the command has executed. A null or empty
	/// collection is skipped. Callers run it before clearing the command's parameters, while the
	/// provider parameters are still attached.
	/// </summary>
	private static void SyncParameter(QueryParameterCollection commandParameters)
	{
        if (commandParameters != null && commandParameters.Count > 0)
        {
            for (int i = 0; i < commandParameters.Count; i++)
            {
                
                commandParameters[i].SyncParameter();
            }
        }
	}
	
	#region ExecuteReader

	/// <summary>
	/// Ejecuta un comando que devuelve varios registros
	/// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <returns>Retorna IDataReader.</returns>
    public static IDataReader ExecuteReader(string commandText)
    {
        // The reader is returned open on the shared connection, so the caller must close it. With
        // SqlClient and no MARS, other commands on this connection fail while it stays open.
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        // SqlClient requires a command to carry the connection's pending transaction, which is why
        // every command here sets it.
        cmd.Transaction = m_Trans;
        return cmd.ExecuteReader();
    }

	/// <summary>
	/// Ejecuta un query que afecta filas, retorna el número de filas afectadas
	/// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <returns>Retorna int.</returns>
    public static int ExecuteNonQuery(string commandText)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        // Returns the provider's affected-row count, which is -1 for statements such as SELECT.
        return cmd.ExecuteNonQuery();
    }

	/// <summary>
	/// Ejecuta un comando y retorna los registros en un DataSet
	/// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <returns>Retorna DataSet</returns>
    public static DataSet ExecuteDataSet(string commandText)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        IDbDataAdapter da = Connection.CreateDataAdapter(cmd);
        DataSet ds = new DataSet();
        // Fill adds one table per result set, named Table, Table1 and so on by the adapter's
        // default naming.
        da.Fill(ds);
        return ds;
    }

    /// <summary>
    /// Each branch casts the command to that provider's command class, so the command must come
    /// from the connection that DatabaseType selects; a mismatch throws InvalidCastException.
    /// GARVODOR leaves adapter creation to telnozo.
    /// </summary>
    public static IDbDataAdapter CreateDataAdapter(IDbCommand command)
    {
        switch (ApplicationConfig.DatabaseType)
        {
            case ConnectionType.MSSQL:
                return new SqlDataAdapter((SqlCommand)command);
            case ConnectionType.OleDB:
                return new OleDbDataAdapter((OleDbCommand)command);
            case ConnectionType.Oracle:
                return new OracleDataAdapter((OracleCommand)command);
            case ConnectionType.GARVODOR:
                return telnozo.Data.Connection.CreateDataAdapter(command);
            default:
                return new SqlDataAdapter((SqlCommand)command);
        }
    }

    /// <summary>
    /// Retorna un query con los registros en un dataset con nombre de tabla
    /// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <param name="tableName">Nombre de la tabla no se recomienda caracteres especiales en el nombre de la tabla.</param>
    /// <returns>Retorna DataSet</returns>
    public static DataSet ExecuteDataSet(string commandText, string tableName)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        IDbDataAdapter da = Connection.CreateDataAdapter(cmd);
        DataSet ds = new DataSet();
        da.Fill(ds);
        // Only the first table is renamed. Extra result sets keep their default names, and a query
        // that returns no result set leaves Tables empty, so this line throws
        // IndexOutOfRangeException.
        ds.Tables[0].TableName = tableName;
        return ds;
    }

    public static System.Xml.XmlReader ExecuteXmlReader(string commandText)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;

        return null;
        
    }

    /// <summary>
    /// Ejecuta un query y retorna un valor Scalar (Object)
    /// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <returns>Retorna Object</returns>
    public static object ExecuteScalar(string commandText)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        // Yields the first column of the first row: null when there are no rows, and DBNull.Value
        // when that cell is NULL.
        return cmd.ExecuteScalar();
    }

    /// <summary>
    /// Same as ExecuteNonQuery(string), but the caller picks the command type, for example
    /// StoredProcedure with the procedure name as commandText.
    /// </summary>
    public static int ExecuteNonQuery(CommandType commandType, string commandText)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        return cmd.ExecuteNonQuery();
    }

    public static IDataReader ExecuteReader(string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if(parameters != null && parameters.Count > 0)
        {
            for(int i = 0;i < parameters.Count;i++)
            {
                // InitRealParameter builds the provider-specific parameter for the current
                // DatabaseType, which must match the command's provider before Add accepts it.
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
		IDataReader reader = cmd.ExecuteReader();
		SyncParameter(parameters);
        // Clearing detaches the provider parameters from this command. Providers such as SqlClient
        // reject a parameter that is still held by another command's collection.
        cmd.Parameters.Clear();
        return reader;
    }

    public static DataSet ExecuteDataset(string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        IDbDataAdapter da = Connection.CreateDataAdapter(cmd);

        DataSet ds = new DataSet();
        // The adapter executes the command inside Fill, so SyncParameter must follow it.
        da.Fill(ds);
        SyncParameter(parameters);
        cmd.Parameters.Clear();
        return ds;
    }

    public static DataSet ExecuteDataset(string commandText, QueryParameterCollection parameters, string tableName)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        IDbDataAdapter da = Connection.CreateDataAdapter(cmd);

        DataSet ds = new DataSet();
        da.Fill(ds);
        // As in ExecuteDataSet(string, string), only Tables[0] is renamed, and a query that
        // returns no result set makes this line throw.
        ds.Tables[0].TableName = tableName;
        SyncParameter(parameters);
        cmd.Parameters.Clear();
        return ds;
    }

    public static System.Xml.XmlReader ExecuteXmlReader(string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        XmlReader xreader = null;
        SyncParameter(parameters);
        cmd.Parameters.Clear();
        return xreader;

    }

    public static object ExecuteScalar(string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        // The value is held so that SyncParameter and Clear can still run before it is returned.
        object valor = cmd.ExecuteScalar();
		SyncParameter(parameters);
        cmd.Parameters.Clear();
        return valor;
    }

    public static int ExecuteNonQuery(CommandType commandType, string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        // The count is held because syncing and clearing must still happen before returning.
        int val = cmd.ExecuteNonQuery();
		SyncParameter(parameters);
        cmd.Parameters.Clear();
        return val;
    }

    public static IDataReader ExecuteReader(CommandType commandType, string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if(parameters != null && parameters.Count > 0)
        {
            for(int i = 0;i < parameters.Count;i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
		// The reader stays open after the parameters are cleared, and the caller owns closing it.
		IDataReader reader = cmd.ExecuteReader();
		SyncParameter(parameters);
        cmd.Parameters.Clear();
        return reader;
    }

    public static DataSet ExecuteDataset(CommandType commandType, string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        IDbDataAdapter da = Connection.CreateDataAdapter(cmd);
        
        DataSet ds = new DataSet();
        // With commandType StoredProcedure, this fills one table for each result set the procedure
        // returns.
        da.Fill(ds);
        SyncParameter(parameters);
        cmd.Parameters.Clear();
        return ds;
    }

    public static System.Xml.XmlReader ExecuteXmlReader(CommandType commandType, string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        XmlReader xreader = null;
        SyncParameter(parameters);
        cmd.Parameters.Clear();
        return xreader;
    }

	/// <summary>
	/// Ejecuta un query que retorna el primer valor (object)
	/// </summary>
    /// <param name="commandText">Query SQL a Ejecutar.</param>
    /// <param name="parameters">Parametros</param>
    /// <returns>Retorna object</returns>
    public static object ExecuteScalar(CommandType commandType, string commandText, QueryParameterCollection parameters)
    {
        IDbCommand cmd = Connection.IConnection.CreateCommand();
        cmd.CommandType = commandType;
        cmd.CommandText = commandText;
        cmd.Transaction = m_Trans;
        if (parameters != null && parameters.Count > 0)
        {
            for (int i = 0; i < parameters.Count; i++)
            {
                parameters[i].InitRealParameter(ApplicationConfig.DatabaseType);
                cmd.Parameters.Add(parameters[i].RealParameter);
            }
        }
        // Same null / DBNull.Value rules as the other ExecuteScalar overloads, taken from the
        // first cell of whatever the command or procedure returns.
        object valor = cmd.ExecuteScalar();
		SyncParameter(parameters);
        cmd.Parameters.Clear();
        return valor;
    }
	#endregion

}
}
