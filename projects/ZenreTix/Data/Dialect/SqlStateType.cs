/*
 * SQL statement kinds per dialect, numbered 0 to 16 in groups of four after SqlNoType; SQL Server
 * puts Delete before Select, the other three dialects Select before Delete.
 */
namespace ZenreTix.Data.Dialect
{
    public enum SqlStateType
    {
        SqlNoType = 0,
        SqlServerInsert = 1,
        SqlServerUpdate = 2,
        SqlServerDelete = 3,
        SqlServerSelect = 4,
        OracleInsert = 5,
        OracleUpdate = 6,
        OracleSelect = 7,
        OracleDelete = 8,
        DB2Insert = 9,
        DB2Update = 10,
        DB2Select = 11,
        DB2Delete = 12,
        SybaseInsert = 13,
        SybaseUpdate = 14,
        SybaseSelect = 15,
        SybaseDelete = 16,
    }
}
