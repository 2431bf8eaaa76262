namespace PeldaLin.GARVODOR.AppConfigService
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DBDriver
    {
        /// <summary>
        /// MsSql
        /// </summary>
        MS_SQL,
        /// <summary>
        /// Odbc
        /// </summary>
        ODBC,
        /// <summary>
        /// OleDb
        /// </summary>
        OLE,
        /// <summary>
        /// Oracle
        /// </summary>
        ORACLE,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLITE,
        /// <summary>
        /// Jet OLE DB (Access)
        /// </summary>
        MICROSOFTJETOLEDB
    }

    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DataBaseType
    {
        /// <summary>
        /// Access
        /// </summary>
        Access = 0,
        /// <summary>
        /// SQLServer
        /// </summary>
        SQLServer = 1,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle = 2,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite = 3,
        ACCESS = Access,
        MSAccess = Access,
        LOCAL = Access,
        SqlServer = SQLServer,
        SqlServer2005 = SQLServer,
        MsSql = SQLServer,
        SQL = SQLite,
        Sqlite = SQLite,
        MSSQL,
        MySql,
        DB2,
        SqlType = SQLite
    }
}
