namespace ZalviBex.dataBean
{
    /// <summary>
    /// Members keep declaration order, so their underlying values run from 0 for SqlServer to 5 for
    /// Odbc.
    /// </summary>
    public enum SqlType
    {
        /// <summary>
        /// SqlServer数据库类型
        /// </summary>
        SqlServer,
        /// <summary>
        /// MySQL数据库类型
        /// </summary>
        MySql,
        /// <summary>
        /// PostgreSQL数据库类型
        /// </summary>
        PostgresQL,
        /// <summary>
        /// Oracle数据库类型
        /// </summary>
        Oracle,
        /// <summary>
        /// SQLite数据库类型
        /// </summary>
        SQLite,
        /// <summary>
        /// Odbc数据库类型
        /// </summary>
        Odbc,
    }
}
