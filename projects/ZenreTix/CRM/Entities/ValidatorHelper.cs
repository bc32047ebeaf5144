/*
 * Gathers validation messages into string-to-string dictionaries keyed by field name. Rows are
 * checked for mandatory fields, single values are checked, and existing validator maps are merged
 * in. Finally, database-style keys are rewritten to a normalized form. Callers pass in the target
 * dictionary and these helpers fill it. Most helpers overwrite existing keys, but
 * ValidateRequiredFieldValue uses Add and so needs an unused name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Entities
{
    public class ValidatorHelper
    {
        /// <summary>
        /// Copies only entries whose enumerated item is a string, and looks each value up through
        /// the Hashtable indexer. A null validator leaves result untouched, and existing keys in
        /// result are overwritten.
        /// </summary>
        public static void CopyRowValidatorToDict(RowValidator rowValidator, Dictionary<string, string> result)
        {
            if(rowValidator != null)
                foreach(object entry in rowValidator)
                {
                    string key = entry as string;
                    if (key != null)
                        result[key] = (string)((Hashtable)rowValidator)[entry];
                }
        }

        /// <summary>
        /// Checks only the fields the row's Sentries flag as UIHintMandatory. Null, empty strings,
        /// int zero and DateTime.MinValue count as missing, while values of any other type always
        /// pass.
        /// </summary>
        public static void ValidateRequiredFields(TableRowBase main, Dictionary<string, string> res, string prefix = "")
        {
            if (main != null)
            {
                foreach(ZenreTix.Data.SQL.FieldInfo fi in main.TableInfo.All)
                {
                    if (main.Sentries.CanFieldDo(fi, EFieldRight.UIHintMandatory))
                    {
                        // Prefix "contact" with DbName "name" gives the key "contact.name"; an
                        // empty prefix leaves just "name".
                        string keyName = prefix.IsNullOrEmpty() ? fi.DbName : prefix + "." + fi.DbName;
                        object val = main[fi.Definition];

                        // A string is handled completely here: a non-empty one skips the remaining
                        // checks for this field.
                        if (val is string)
                        {
                            if (((String)val).IsNullOrEmpty())
                                res[keyName] = "[SR_NEED_MORE_DATA]";
                            continue;
                        }

                        if (val is int && (int)val == 0)
                        {
                            res[keyName] = "[SR_NEED_MORE_DATA]";
                            continue;
                        }

                        if (val is DateTime && ((DateTime)val) == DateTime.MinValue)
                        {
                            res[keyName] = "[SR_NEED_MORE_DATA]";
                            continue;
                        }
            
                        if (val == null)
                        {
                            res[keyName] = "[SR_NEED_MORE_DATA]";
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All rows share the same prefix, so every row writes under the same keys, and a field
        /// missing in any row leaves its message in the map.
        /// </summary>
        public static void ValidateRequiredFields(TableRowsBase mains, Dictionary<string, string> validator, string prefix = "")
        {
            if (mains != null)
                foreach (TableRowBase row in mains)
                    ValidateRequiredFields(row, validator, prefix);
        }

        /// <summary>
        /// Unlike the row checks, this uses Dictionary.Add, which throws ArgumentException if name
        /// is already present. Null, an empty string, zero of int, short, long or double, and
        /// DateTime.MinValue count as missing; whitespace strings and other types pass.
        /// </summary>
        internal static void ValidateRequiredFieldValue(string name, object val, Dictionary<string, string> validator)
        {
            if (val == null)
            {
                validator.Add(name, "[SR_ACCESS_MANDATORY]");
            }
            else
            {
                if (val is int)
                {
                    int v = (int)val;
                    if (v == 0)
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }

                if (val is string)
                {
                    string v = (string)val;
                    if (v == "")
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }

                if (val is double)
                {
                    double v = (double)val;
                    if (v == 0.0)
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }

                if (val is short)
                {
                    short v = (short)val;
                    if (v == 0)
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }

                if (val is long)
                {
                    long v = (long)val;
                    if (v == 0)
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }

                if (val is DateTime)
                {
                    DateTime v = (DateTime)val;
                    if (v == DateTime.MinValue)
                    {
                        validator.Add(name, "[SR_ACCESS_MANDATORY]");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing if either map is null, and values from appntValid replace those already in
        /// res under the same key.
        /// </summary>
        internal static void CopyDictToDict(Dictionary<string, string> appntValid, Dictionary<string, string> res)
        {
            if (appntValid != null && res != null)
                foreach (var kvp in appntValid)
                    res[kvp.Key] = kvp.Value;
        }

        /// <summary>
        /// Findes de keys fra TableRow.GetValidator() for standard tabeller og sørger for at keys er normalisert
        /// </summary>
        /// <param name="validator">validator fra TableRow.GetValidator()</param>
        /// <returns>Validator med normaliserte nokler</returns>
        public static Dictionary<string, string> NormalizeKeys(Dictionary<string, string> validator)
        {
            // Builds a new map, so the caller's validator is left unchanged.
            Dictionary<string, string> result = new Dictionary<string, string>();

            foreach (var kvp in validator)
            {
                String newKey = kvp.Key.ToLowerInvariant();

                // Both suffix checks run in turn, so "a_id_idx" first becomes "a_id" and then "a".
                if(newKey.EndsWith("_idx"))
                    newKey = newKey.Substring(0, newKey.Length - 4);

                if (newKey.EndsWith("_id"))
                    newKey = newKey.Substring(0, newKey.Length - 3);

                //Fremtidens tabeller vil ikke bruke underscore i dbName.
                if(!newKey.StartsWith("x"))
                    newKey = newKey.Replace("_", "");
                
                // Example: "Person_Id" lowercases to "person_id", loses "_id" and becomes
                // "person". Two keys that normalize alike collapse, and the one enumerated last
                // wins.
                result[newKey] = kvp.Value;
            }

            return result;
        }
    }
}
