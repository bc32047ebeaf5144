/*
 * Builds and caches, per row type, the list of standard column names by reading public static
 * string fields whose names start with "Column", and merges caller-supplied column names into that
 * list without duplicates. The cache is a static field of each closed generic type, filled on the
 * first call and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    public static class TypedProviderHelper<RowType> where RowType : ArchiveRow
    {
        //Let the runtime allocate the statics
        [AllowedMultitenantStatic]
        static string[] _standardColumns;

        public static string[] AdjustDesiredColumns(string[] externalDesiredColumns)
        {
            string[] standardcolumns = GetStandardColumnNames();

            Dictionary<string, string> combinedColumns = CollectionOps.CreateDictionaryFromArray(standardcolumns, item => item);

            // Names already among the standard columns, or repeated by the caller, are skipped, so
            // Add never sees a duplicate key and throws.
            Array.ForEach(externalDesiredColumns, item =>
                                {
                                    //very useful to avoid overwriting !
                                    if (!combinedColumns.ContainsKey(item))
                                    {
                                        combinedColumns.Add(item,item);
                                    }
                                });

            string[] result = CollectionOps.DictionaryKeysToArray(combinedColumns);
            
            return result;
        }

        public static string[] GetStandardColumnNames()
        {
            if (_standardColumns == null)
            {
                Type rowType = typeof(RowType);

                List<string> columns;
                // FlattenHierarchy also returns public static fields declared on base classes of
                // RowType, so inherited column constants count too.
                MemberInfo[] allFields = rowType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                columns = new List<string>(allFields.Length);
                foreach (FieldInfo field in allFields)
                {
                    if (field.Name.StartsWith("Column") && field.FieldType == typeof(string))
                    {
                        // Reads the field's value rather than its name; a field ColumnName holding
                        // "name" adds "name".
                        string value = (string)rowType.InvokeMember(field.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.GetField, null, null, new object[] { });
                        columns.Add(value);
                    }
                }
                _standardColumns = columns.ToArray();
            }
            return _standardColumns;
        }

    }
}
