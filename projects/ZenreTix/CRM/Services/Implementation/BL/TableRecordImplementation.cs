/*
 * Reads, inserts, deletes and updates single rows of extra tables whose names start with "y_",
 * exchanging field values as string dictionaries. Every method runs the same two gates in the same
 * order: a function-right check, then a lookup of the table metadata that rejects unknown tables
 * and names without the prefix. Only then is a select, insert, delete or update built through the
 * S query builder and executed. Insert and update accept only fields whose database names start
 * with "x_". They remove each consumed key from the caller's dictionary and throw if any keys are
 * left over.
 */
using System;
using System.Linq;

using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL;

internal class TableRecordImplementation
{
    public static TableRecord ReadRow(string tableName, int primaryKey)
    {
        // Reading needs either admin-all or the list right; either one alone passes.
        if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
            !SoContext.CurrentPrincipal.HasFunctionRight("cs-listextratablecontent"))
        {
            throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
        }

        TableRecord result = new TableRecord();
        TableInfo? tableInfo = TablesInfo.GetTableInfo(tableName);
        // One exception covers both cases, so to the caller a table without the "y_" prefix looks
        // the same as one that does not exist.
        if (!tableName.StartsWith("y_") || tableInfo == null)
        {
            throw new UnauthorizedAccessException("You do not have access to the table, or it does not exist");
        }

        Select sqlQuery = S.NewSelect("TableRecord.ReadRow");
        sqlQuery.ReturnFields.Add(tableInfo);
        // Restricting on the primary key is what lets the reader below look at only its first row.
        sqlQuery.Restriction = tableInfo.PrimaryKeyField.Equal(primaryKey);

        using (var qe = new QueryExecutionHelper(sqlQuery))
        {
            if (qe.Reader.Read())
            {
                // Every field of the table is returned, keyed by its Name rather than its DbName.
                // IsDBNull is passed along so that null columns are converted by the helper
                // instead of being read as values.
                result.Values = new StringDictionary(tableInfo.All.ToDictionary(f => f.Name, f => ExtraFieldHelper.ConvertDbExtraFieldToString(qe.Reader[f], f, qe.Reader.IsDBNull(f))));
                return result;
            }
        }

        // A key with no matching row gives null, not an exception.
        return null;
    }

    public static int InsertRow(string tableName, StringDictionary values)
    {
        if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
            !SoContext.CurrentPrincipal.HasFunctionRight("cs-editextratablecontent"))
        {
            throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
        }

        TableInfo? tableInfo = TablesInfo.GetTableInfo(tableName);
        if (!tableName.StartsWith("y_") || tableInfo == null)
        {
            throw new UnauthorizedAccessException("You do not have access to the table, or it does not exist");
        }

        Insert sqlQuery = S.NewInsert("TableRecord.InsertRow");
        // The key comes from the table's sequence rather than from the caller. It is written to
        // All[0], which is taken as the key column, and it is also the return value.
        int nextSequenceValue = Sequence.GetNext(tableInfo);
        sqlQuery.FieldValuePairs.Add(tableInfo.All[0], S.Parameter(nextSequenceValue));
        // First throws InvalidOperationException if the table has no last_changed column.
        sqlQuery.FieldValuePairs.Add(tableInfo.All.First(f => f.DbName.Equals("last_changed")), S.Parameter(DateTime.Now));

        foreach (var field in tableInfo.All)
        {
            // Only "x_" fields are taken from the caller; the key and last_changed were already
            // set above.
            if (field.DbName.StartsWith("x_"))
            {
                if (values.ContainsKey(field.DbName))
                {
                    string argumentValue = values[field.DbName];
                    sqlQuery.FieldValuePairs.Add(field, S.Parameter(CultureDataFormatter.ParseEncoded(argumentValue)));
                    // Remove the used field so we can check for leftovers
                    values.Remove(field.DbName);
                }
                else if (field.Definition.DefaultNow)
                {
                    sqlQuery.FieldValuePairs.Add(field, S.Parameter(DateTime.Now));
                }
                else if (field.Definition.DefaultActiveUser)
                {
                    sqlQuery.FieldValuePairs.Add(field, S.Parameter(SoContext.CurrentPrincipal.EjUserId));
                }
                else if (field.Definition.DefaultValue != null)
                {
                    sqlQuery.FieldValuePairs.Add(field, S.Parameter(field.Definition.DefaultValue));
                }
            }
        }

        // Leftovers are keys that matched no "x_" field, for example "id" or a misspelt name. The
        // check runs before execution, so no row is written.
        if (values.Count > 0)
        {
            throw new ArgumentException("Surplus fields in record data: " + string.Join(", ", values.Keys));
        }

        QueryExecutionHelper.ExecuteNonQuery(sqlQuery);
        return nextSequenceValue;
    }

    public static void DeleteRow(string tableName, int primaryKey)
    {
        if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
            !SoContext.CurrentPrincipal.HasFunctionRight("cs-editextratablecontent"))
        {
            throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
        }

        TableInfo? tableInfo = TablesInfo.GetTableInfo(tableName);
        if (!tableName.StartsWith("y_") || tableInfo == null)
        {
            throw new UnauthorizedAccessException("You do not have access to the table, or it does not exist");
        }

        Delete sqlQuery = S.NewDelete("TableRecord.DeleteRow");
        // The delete is keyed only on the primary key; the shown code does not check whether the
        // row exists.
        sqlQuery.SetPrimaryKey(tableInfo.PrimaryKeyField);
        sqlQuery.SetPrimaryKeyValue(S.Parameter(primaryKey));
        sqlQuery.ExecuteNonQuery();
    }

    public static void UpdateRow(string tableName, int primaryKey, StringDictionary values)
    {
        if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
            !SoContext.CurrentPrincipal.HasFunctionRight("cs-editextratablecontent"))
        {
            throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
        }

        TableInfo? tableInfo = TablesInfo.GetTableInfo(tableName);
        if (!tableName.StartsWith("y_") || tableInfo == null)
        {
            throw new UnauthorizedAccessException("You do not have access to the table, or it does not exist");
        }

        ZenreTix.Data.SQL.Update sqlQuery = S.NewUpdate("TableRecord.UpdateRow");
        sqlQuery.SetPrimaryKey(tableInfo.PrimaryKeyField);
        sqlQuery.SetPrimaryKeyValue(S.Parameter(primaryKey));

        // Only the "x_" fields present in values are changed, and unlike insert no defaults are
        // applied to absent fields.
        foreach (var field in tableInfo.All)
        {
            if (field.DbName.StartsWith("x_")
                && values.ContainsKey(field.DbName))
            {
                string argumentValue = values[field.DbName];
                sqlQuery.FieldValuePairs.Add(field, S.Parameter(CultureDataFormatter.ParseEncoded(argumentValue)));
                // Remove the used field so we can check for leftovers
                values.Remove(field.DbName);
            }
        }

        if (values.Count > 0)
        {
            throw new ArgumentException("Surplus fields in record data: " + string.Join(", ", values.Keys));
        }

        // last_changed is added after the surplus check and is stamped on every successful update.
        sqlQuery.FieldValuePairs.Add(tableInfo.All.First(f => f.DbName.Equals("last_changed")), S.Parameter(DateTime.Now));
        QueryExecutionHelper.ExecuteNonQuery(sqlQuery);
    }
}
