using System;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Names the table info whose records a record-data extension class reads and writes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class TablesInfoAttribute : Attribute
    {
        public TablesInfoAttribute(Type tableInfoType)
        {
            TableInfoType = tableInfoType;
        }

        /// <summary>The table info type, e.g. DashboardThemeTableInfo.</summary>
        public Type TableInfoType { get; }
    }
}
