/*
 * Keeps one static database connection for the whole process and runs text or typed commands on
 * it, returning readers, scalars, row counts or filled DataSets. Every Execute method starts by
 * reading IConnection, which creates the connection on first use from ApplicationConfig and
 * reopens it whenever it is found closed. A transaction opened by BeginTransaction is attached to
 * each command for as long as it is still live. The parameterised overloads that run a command
 * first turn each QueryParameter into a provider parameter, then run the command, let each
 * parameter sync, and finally clear the command's parameter list.
 */
using System.Data;
using System.Data.OleDb;
using System.Xml;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Sql;
using System.Data.SQLite;


namespace telnozo.Data
{
	public class Connection
	{
		/// <summary>
		/// Shared by every caller in the process; null until the first IConnection read or an
		/// assignment through the setter.
		/// </summary>
		private static IDbConnection m_Connection;
		// A committed or rolled-back transaction counts as none (as in JalraDex.Data.Connection): SQLite refuses a finished one on a command.
		private static IDbTransaction m_TransBegun;
		/// <summary>
		/// Reading returns null both when nothing was begun and when the stored transaction has
		/// lost its connection, and every Execute method assigns this result straight to
		/// cmd.Transaction.
		/// </summary>
		private static IDbTransaction m_Trans { get { return m_TransBegun != null && m_TransBegun.Connection != null ? m_TransBegun : null; } set { m_TransBegun = value; } }
		// DataPerdure writes inside a pending transaction through it: DataProviderService closes the shared connection after each statement, which ends the transaction.
		internal static bool InTransaction { get { return m_Trans != null; } }
		/// <summary>
		/// Lazy accessor for the shared connection. The setter stores any IDbConnection as given,
		/// and this is the only way a connection type outside the switch, such as SQLite, comes
		/// into use; the getter then reopens it like any other.
		/// </summary>
		public static IDbConnection IConnection
		{
			get
			{
				if (m_Connection == null)
				{
					// A connection is built only when none is held. An unlisted DatabaseType falls
					// to the default branch and gets a SqlConnection, the same as MSSQL.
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
						default:
							m_Connection = new SqlConnection(ApplicationConfig.ConnectionString);
							m_Connection.Open();
							break;
					}
				}
				// Only the Closed state triggers a reopen, so a connection closed by Close() is
				// opened again here. Any other state is returned unchanged.
				if (m_Connection.State == ConnectionState.Closed)
				{
					m_Connection.Open();
				}
				return m_Connection; 
			}
			set
			{
				Connection.m_Connection = value;
			}
		}
		/// <summary>
		/// Casts the shared connection, so it throws InvalidCastException whenever the configured
		/// or assigned connection is not an OleDbConnection.
		/// </summary>
		public static OleDbConnection oleConnection
		{
			get
			{ 
				return (OleDbConnection) IConnection;
			}
		}

		/// <summary>
		/// Starts a transaction on the shared connection and keeps it, so every later Execute call
		/// joins it until the caller, who holds the returned object, commits it or rolls it back.
		/// Calling this again replaces the stored transaction.
		/// </summary>
		public static System.Data.IDbTransaction BeginTransaction()
		{
			m_Trans = IConnection.BeginTransaction();
			return m_Trans;
		}

		/// <summary>
		/// Closes the connection but keeps the object, so the next IConnection read reopens the
		/// same instance. Does nothing before a connection exists.
		/// </summary>
		public static void Close()
		{
			if (m_Connection !=  null)
				m_Connection.Close();
		}

		/// <summary>
		/// Calls SyncParameter on each QueryParameter in index order and skips a null or empty
		/// collection. Every caller invokes it only after the command has run or the adapter has
		/// filled.
		/// </summary>
		private static void SyncParameter ( QueryParameterCollection commandParameters )
		{
			if(null != commandParameters && commandParameters.Count > 0) 
			{
				for (int i = 0; i < commandParameters.Count; i++ )
				{
					commandParameters[i].SyncParameter() ;
				}
			}
		}

		
		/// <summary>
		/// The reader is returned open on the shared connection, and nothing here closes it; the
		/// caller must.
		/// </summary>
		public static System.Data.IDataReader ExecuteReader ( string commandText )
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			// Null when no live transaction exists, and the command then runs outside any
			// transaction.
			cmd.Transaction = m_Trans;
			return cmd.ExecuteReader() ;
		}

		public static int ExecuteNonQuery ( string commandText )
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Any fill error is passed on to the caller rather than returning an empty or partly
		/// filled DataSet.
		/// </summary>
		public static DataSet ExecuteDataSet(string commandText)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
            cmd.CommandText = commandText;
            cmd.Transaction = m_Trans;
            IDbDataAdapter Adatper =CreateDataAdapter(cmd);
            DataSet TempDS= new DataSet();
            try
            {
			    Adatper.Fill(TempDS);
			    return TempDS;
		    }
            catch{ throw;
            }
		}
		
		/// <summary>
		/// Picks the adapter class from the runtime type of the command, which matches the
		/// connection that created it. The SQLite branch serves a connection supplied through the
		/// IConnection setter.
		/// </summary>
		public static IDbDataAdapter CreateDataAdapter(IDbCommand command)
		{			
			if(command is SqlCommand)
			{
				return new SqlDataAdapter((SqlCommand)command);
			} 
			else if(command is OleDbCommand)
			{
				return new OleDbDataAdapter((OleDbCommand)command);
			}
			else if(command is OracleCommand)
			{
				return new OracleDataAdapter((OracleCommand)command);
			}
			else if (command is SQLiteCommand)
            {
				return new SQLiteDataAdapter((SQLiteCommand)command);
			}
			return new SQLiteDataAdapter((SQLiteCommand)command);
		}

		/// <summary>
		/// Renames only the first result table. For a query returning two result sets, Fill names
		/// them "Table" and "Table1", and only "Table" becomes tableName. A command that yields no
		/// result set leaves Tables empty, and Tables[0] then throws.
		/// </summary>
		public static DataSet ExecuteDataSet(string commandText,string  tableName)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
            IDbDataAdapter Adatper =CreateDataAdapter(cmd);
			DataSet TempDS= new DataSet();
			Adatper.Fill(TempDS);
			TempDS.Tables[0].TableName =tableName ;
			return TempDS;
		}
		
		public static XmlReader ExecuteXmlReader(string commandText)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			return null;
		}
		
		/// <summary>
		/// Returns the first column of the first row, or null when the query returns no rows.
		/// </summary>
		public static object ExecuteScalar(string commandText)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			return cmd.ExecuteScalar();
		}


		/// <summary>
		/// Works like the text-only overload, but lets the caller pass, for example,
		/// CommandType.StoredProcedure with a procedure name as commandText.
		/// </summary>
		public static int ExecuteNonQuery(CommandType commandType,string commandText)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			return cmd.ExecuteNonQuery();
		}
		public static IDataReader ExecuteReader ( string commandText , QueryParameterCollection parameters)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			// Each provider parameter is built for the configured DatabaseType just before it is
			// added, so the same QueryParameter objects are rebuilt on every call.
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					// The provider parameter is added as built, whatever the database type.
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			IDataReader reader = cmd.ExecuteReader() ;
			// Sync runs after execution and before Clear, while the provider parameters are still
			// attached to the command.
			SyncParameter(parameters) ;
			// Detaches the provider parameters from this command; the reader returned below stays
			// open.
			cmd.Parameters.Clear() ;
			return reader;
		}

		public static DataSet ExecuteDataset(string commandText,QueryParameterCollection parameters)
		{
			
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			IDbDataAdapter Adatper =CreateDataAdapter(cmd);
			DataSet TempDS= new DataSet();
			// Fill runs the command and loads every result set before the parameters are synced.
			Adatper.Fill(TempDS);

			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;

			return TempDS;
		}

		public static DataSet ExecuteDataset(string commandText,QueryParameterCollection parameters,string  tableName)
		{
			
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			IDbDataAdapter Adatper =CreateDataAdapter(cmd);
			DataSet TempDS= new DataSet();
			Adatper.Fill(TempDS);
			// Same single-table rename as the unparameterised overload, so a query with no result
			// set throws here before the parameters are synced or cleared.
			TempDS.Tables[0].TableName =tableName ;
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return TempDS;
		}
		
		public static XmlReader ExecuteXmlReader(string commandText,QueryParameterCollection parameters)
		{
			
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			XmlReader result = null;
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return result;
		}
		
		public static object ExecuteScalar(string commandText,QueryParameterCollection parameters)
		{
			
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			// The scalar is kept aside so that the sync and clear can run before it is returned.
			object result = cmd.ExecuteScalar();
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return result;
		}


		public static int ExecuteNonQuery(CommandType commandType,string commandText,QueryParameterCollection parameters)
		{
			
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			// The affected-row count is kept aside so that the sync and clear can run before it is
			// returned.
			int cmdResult = cmd.ExecuteNonQuery();
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return cmdResult ;
		}
		
		public static IDataReader ExecuteReader ( CommandType commandType,string commandText, QueryParameterCollection parameters)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					// The provider parameter is added as built, for every provider.
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			IDataReader reader = cmd.ExecuteReader() ;
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return reader;
		}

		/// <summary>
		/// Matches the text-command Dataset overload, with the command type chosen by the caller.
		/// </summary>
		public static DataSet ExecuteDataset(CommandType commandType, string commandText,QueryParameterCollection parameters)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			IDbDataAdapter Adatper =CreateDataAdapter(cmd);
			DataSet TempDS= new DataSet();
			Adatper.Fill(TempDS);
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return TempDS;
		}
		
		public static XmlReader ExecuteXmlReader(CommandType commandType,string commandText,QueryParameterCollection parameters)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			XmlReader result = null;
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return result;
		}
		
		public static  object ExecuteScalar(CommandType commandType,string commandText,QueryParameterCollection parameters)
		{
			IDbCommand cmd = IConnection.CreateCommand();
			cmd.CommandType = commandType;
			cmd.CommandText = commandText;
			cmd.Transaction = m_Trans;
			if (parameters != null && parameters.Count>0)
			{
				for (int i = 0; i < parameters.Count; i ++) 
				{
					parameters[i].InitRealParameter(ApplicationConfig.DatabaseType) ;
					cmd.Parameters.Add( parameters[i].RealParameter) ;					
				}
			}
			// Same order as the text overload: execute, sync, clear, then return the scalar.
			object result = cmd.ExecuteScalar();
			SyncParameter(parameters) ;
			cmd.Parameters.Clear() ;
			return result;
		}
	}
}
