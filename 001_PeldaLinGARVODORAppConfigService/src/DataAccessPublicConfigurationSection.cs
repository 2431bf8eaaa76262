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
        MsSql,
        /// <summary>
        /// Odbc
        /// </summary>
        Odbc,
        /// <summary>
        /// OleDb
        /// </summary>
        OleDb,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite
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
        SQLite = 3
    }
}
