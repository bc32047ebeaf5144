/*
 * Attribute that stores one database field name, set only by its constructor and read through
 * FieldName.
 */
using System;
namespace ZenreTix.Data.SQL
{
    public class DatabaseFieldAttribute : Attribute
    {
        public string FieldName { get; private set; }

        public DatabaseFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }
    }
}
