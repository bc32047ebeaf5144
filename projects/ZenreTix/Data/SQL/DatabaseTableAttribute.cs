/*
 * Attribute that stores one database table name, set only by its constructor and read through
 * TableName.
 */
using System;
namespace ZenreTix.Data.SQL
{
    public class DatabaseTableAttribute : Attribute
    {
        public string TableName { get; private set; }

        public DatabaseTableAttribute(string tableName)
        {
            TableName = tableName;
        }
    }
}
