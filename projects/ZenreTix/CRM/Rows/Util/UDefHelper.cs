/*
 * Looks up the column id of a user-defined field from its label and the owning table type, inside
 * a class marked obsolete as an error, so any code that references it fails to compile.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using System;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Rows.Util
{
    /// <summary>
    /// No longer in use
    /// </summary>
    [Obsolete("No longer in use", true)]
    public sealed class UDefHelper
    {
        private UDefHelper()
        {

        }

        /// <summary>
        /// Gets ownertable name
        /// </summary>
        /// <param name="ownerTableId"></param>
        /// <returns></returns>
        public static string GetUDefOwnerTableName(EUDefType ownerTableId)
        {
            // Maps the owner type to the name used in the version preference key; any other value
            // gives an empty string.
            switch (ownerTableId)
            {
                case EUDefType.Contact:
                    return "Contact";
                case EUDefType.Person:
                    return "Person";
                case EUDefType.Project:
                    return "Project";
                case EUDefType.Sale:
                    return "Sale";
                case EUDefType.Temp:
                    return "Temp";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Helper for other calls that retrieve the appropriate column name
        /// </summary>
        /// <param name="fieldLabel"></param>
        /// <param name="ownerTableId"></param>
        /// <returns></returns>
        public static int GetUDefColumnId(string fieldLabel, EUDefType ownerTableId)
        {
            // The first query reads the current field version from the "System" preference
            // section, using a key made from "CurrentUdefVersion" and the owner table name.
            string ownerTable = GetUDefOwnerTableName(ownerTableId);

            UserPreferenceTableInfo tableInfo = TablesInfo.GetUserPreferenceTableInfo();

            SoConnection conn = ConnectionFactory.GetConnection();
            conn.Open();

            // Get the version number
            string key = "CurrentUdefVersion" + ownerTable;
            Select query = S.NewSelect();
            query.ReturnFields.Add(tableInfo.Prefvalue);
            query.Restriction = tableInfo.Prefsection.Equal(ZenreTix.Data.S.Parameter("System")).And(
                                tableInfo.Prefkey.Equal(ZenreTix.Data.S.Parameter(key)));
            SoCommand get = conn.CreateCommand();
            get.SqlCommand = query;

            // If no preference row is found, ExecuteScalar returns null and Convert.ToInt32 turns
            // it into 0, so the field lookup then searches version 0.
            int version = Convert.ToInt32(get.ExecuteScalar());

            UDefFieldTableInfo udefFieldInfo = TablesInfo.GetUDefFieldTableInfo();
            Select cols = S.NewSelect();
            // The column is matched on version, owner table and the exact label first.
            cols.Restriction = udefFieldInfo.Version.Equal(ZenreTix.Data.S.Parameter(version)).And(
                    udefFieldInfo.OwnerTableId.Equal(ZenreTix.Data.S.Parameter(ownerTableId))).And(
                    udefFieldInfo.FieldLabel.Equal(ZenreTix.Data.S.Parameter(fieldLabel)));
            cols.ReturnFields.Add(udefFieldInfo.ColumnId);

            SoCommand getCol = conn.CreateCommand();
            getCol.SqlCommand = cols;

            object ret = getCol.ExecuteScalar();
            if (ret == null || ret == DBNull.Value || (int)ret == 0)
            {
                // If the exact label finds nothing and ends in a colon, the search is run again
                // without it; for example "Budget:" is retried as "Budget".
                if (fieldLabel.EndsWith(":"))
                {
                    // strip it
                    string tmp = fieldLabel.Substring(0, fieldLabel.Length - 1);
                    cols = S.NewSelect();
                    cols.Restriction = udefFieldInfo.Version.Equal(ZenreTix.Data.S.Parameter(version)).And(
                            udefFieldInfo.OwnerTableId.Equal(ZenreTix.Data.S.Parameter(ownerTableId))).And(
                            udefFieldInfo.FieldLabel.Equal(ZenreTix.Data.S.Parameter(tmp)));
                    cols.ReturnFields.Add(udefFieldInfo.ColumnId);
                    SoCommand getCol2 = conn.CreateCommand();
                    getCol2.SqlCommand = cols;

                    ret = getCol2.ExecuteScalar();
                }
            }

            // When a row exists but ColumnId is 0, the value stays 0 and is returned as is. Only
            // a missing value leads to the exception below.
            if (ret == null || ret == DBNull.Value || (int)ret == 0)
            {
                // Check if the caller included a ":", if not add it to the search.
                if (!fieldLabel.EndsWith(":"))
                {
                    // If the label had no trailing colon, one is added for a second try. Only one
                    // of the two retries can run for a given label, so at most two field queries
                    // are made.
                    string tmp = fieldLabel + ":";
                    cols = S.NewSelect();
                    cols.Restriction = udefFieldInfo.Version.Equal(ZenreTix.Data.S.Parameter(version)).And(
                            udefFieldInfo.OwnerTableId.Equal(ZenreTix.Data.S.Parameter(ownerTableId))).And(
                            udefFieldInfo.FieldLabel.Equal(ZenreTix.Data.S.Parameter(tmp)));
                    cols.ReturnFields.Add(udefFieldInfo.ColumnId);
                    SoCommand getCol2 = conn.CreateCommand();
                    getCol2.SqlCommand = cols;

                    ret = getCol2.ExecuteScalar();
                }
            }

            // The connection is closed before the result is checked, so it is closed before the
            // exception below is thrown.
            conn.Close();

            // A null or DBNull result after every try means no matching field exists.
            if (ret == null || ret == DBNull.Value)
                throw new SoInvalidArgumentException("The fieldLabel does not evaluate to a value", typeof(string), fieldLabel);

            return (int)ret;
        }
    }
}
