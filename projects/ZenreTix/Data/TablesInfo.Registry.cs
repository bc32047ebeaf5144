using System;
using System.Collections.Generic;
using System.Reflection;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    /// <summary>
    /// The registry behind <see cref="GetTableInfo(string)"/>: every accessor of this class is registered
    /// under the name of its table (the DatabaseTable attribute or DictionaryTableName of the table info,
    /// else the type name without "TableInfo"), under the type name stem that <see cref="GetTableInfo(Type)"/>
    /// looks up, and under the lowercase form of each, as the table infos and the dictionary spell table names
    /// in lowercase.
    /// </summary>
    public static partial class TablesInfo
    {
        // Signature for factory methods that build a TableInfo on demand.
        private delegate TableInfo TableInfoCreator();

        static TablesInfo()
        {
            _creatorsByName = new Dictionary<string, TableInfoCreator>();
            foreach (MethodInfo method in typeof(TablesInfo).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                Type type = method.ReturnType;
                if (method.IsGenericMethodDefinition || method.GetParameters().Length != 0 || type == typeof(TableInfo)
                    || !typeof(TableInfo).IsAssignableFrom(type) || !type.Name.EndsWith("TableInfo") || !method.Name.StartsWith("Get"))
                {
                    continue;
                }

                TableInfoCreator creator = (TableInfoCreator)Delegate.CreateDelegate(typeof(TableInfoCreator), method);
                string stem = type.Name.Substring(0, type.Name.Length - "TableInfo".Length);
                string tableName = type.GetCustomAttribute<DatabaseTableAttribute>()?.TableName
                    ?? type.GetField("DictionaryTableName", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as string
                    ?? stem;

                foreach (string name in new[] { tableName, stem, tableName.ToLowerInvariant(), stem.ToLowerInvariant() })
                {
                    // The first accessor of a name keeps it
                    if (!_creatorsByName.ContainsKey(name))
                        _creatorsByName.Add(name, creator);
                }
            }
        }
    }
}
