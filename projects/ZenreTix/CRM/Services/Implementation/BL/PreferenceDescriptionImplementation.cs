/*
 * Creates, reads, saves and deletes preference descriptions, and maps them between database rows
 * and PreferenceDescription objects. Reads mostly go through the PrefDescCache from ClassFactory,
 * while writes go through PrefDescRow or a batch run by QueryExecutionHelper. PrefDescRowHelper
 * turns both cached records and rows into the same PreferenceDescription shape, and copies a
 * description back onto a row before saving. For SysTableReference values, MaxValue holds a table
 * number and MinValue holds a list id or flag, which the helper turns into TableName and
 * UserDefinedListId and back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Schema;
using ZenreTix.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class PreferenceDescriptionImplementation
    {
        public static PreferenceDescription CreateDefault()
        {
#pragma warning disable 0618 // We don't care about obsolete warnings, it's built in and can be changed.
            // The row is never saved; it only supplies default values for the returned
            // description.
            PrefDescRow newRow = PrefDescRow.CreateNew();
            newRow.SetDefaults();

            return newRow.ToPreferenceDescription();
        }

        public static PreferenceDescription Save(PreferenceDescription preferenceDescription)
        {
#pragma warning disable 0618 // We don't care about obsolete warnings, it's built in and can be changed.
            var row = PrefDescRow.GetFromIdxPrefDescId(preferenceDescription.PrefDescId);

            // When the id has no stored row, a fresh row with defaults is used, so an unknown id
            // is saved as a new record.
            if (row.IsNew)
            {
                row = PrefDescRow.CreateNew();
                row.SetDefaults();
            }

            row.UpdateFromPreferenceDescription(preferenceDescription);
            row.Save();

            return row.ToPreferenceDescription();
        }

        public static PreferenceDescription GetFromId(int preferenceDescriptionId)
        {
            return ClassFactory.Create<PrefDescCache>()
                .GetDescription(preferenceDescriptionId)
                .ToPreferenceDescription();
        }

        public static void Delete(int preferenceDescriptionId)
        {
            // Runs a single batch keyed by the id against PrefDescTableInfo as a non-query,
            // without loading a row first.
            var batch = S.NewDelete<PrefDescTableInfo>(preferenceDescriptionId);
            
            QueryExecutionHelper.ExecuteNonQuery(batch);
        }

        public static PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            // A section and key with no cached description give null, not a blank object.
            var pref = ClassFactory.Create<PrefDescCache>().GetDescription(section, key);
            if (pref == null)
            {
                return null;
            }
            return pref.ToPreferenceDescription();
        }

        public static void DeleteFromSectionAndKey(string section, string key)
        {
            // Gathers every PrefDescId whose Prefsection equals section and whose Prefkey equals
            // key, makes one batch entry per id, and runs them together in one BatchSave.
            var batch = new BatchSave();
            batch.AddRange(S.NewSelect<PrefDescTableInfo>(pd => pd.Prefsection.Equal(section).And(pd.Prefkey.Equal(key)))
                            .Records(t => t.PrefDescId)
                            .Select(r => S.NewDelete<PrefDescTableInfo>(r.Table.PrefDescId[r])));

            QueryExecutionHelper.ExecuteNonQuery(batch);
        }

        public static PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
            // Section and key only pick the row; every field is then overwritten from the
            // description, including Section and Key, so the row follows preferenceDescription
            // afterwards.
            var search = new PrefDescRow.CustomSearch();

            var t = search.TableInfo;
            search.RestrictionAnd(t.Prefsection.Equal(section));
            search.RestrictionAnd(t.Prefkey.Equal(key));
            var prefDescRow = search.ToPrefDescRow();
            prefDescRow.UpdateFromPreferenceDescription(preferenceDescription);
            prefDescRow.Save();

            return prefDescRow.ToPreferenceDescription();
        }

        public static PreferenceDescription[] GetAll()
        {
            return ClassFactory.Create<PrefDescCache>().GetAllDescriptions().Select(d => d.ToPreferenceDescription()).ToArray();
        }

        public static PreferenceDescription[] GetAllFromSection(string section)
        {
            // Section matching ignores case, so "Mail" and "mail" select the same descriptions.
            return ClassFactory.Create<PrefDescCache>().GetAllDescriptions().Where(r => StringComparer.OrdinalIgnoreCase.Equals(r.Prefsection, section)).Select(d => d.ToPreferenceDescription()).ToArray();
        }
    }

    public static class PrefDescRowHelper
    {
        /// <summary>
        /// Maps a cached record. For SysTableReference, TableName comes from
        /// TableNameFromSpec(MaxValue, MinValue), and UserDefinedListId is MinValue only when table
        /// MaxValue is named "UDList". Example: MaxValue naming that table with MinValue 5 gives
        /// list id 5 and a WithNoSelection suffix, since 5 is not -1. Other types get an empty
        /// TableName and list id 0.
        /// </summary>
        public static PreferenceDescription ToPreferenceDescription(this PrefDescRecordData row)
        {
            string tableName = (row.ValueType == PrefDescValueType.SysTableReference) ? TableNameFromSpec(row.MaxValue, (int) row.MinValue) : "";
            return new PreferenceDescription()
                       {
                                  PrefDescId = row.PrefDescId,
                                  Section = row.Prefsection,
                                  Key = row.Prefkey,
                                  Name = row.Name,
                                  ValueType = row.ValueType,
                                  MaxLevel = row.MaxLevel,
                                  SysMaxLevel = row.SysMaxLevel,
                                  AccessFlags = row.AccessFlags,
                                  Description = row.Description,
                                  IsBuiltin = row.IsBuiltin == 1,
                                  TableName = tableName,
                                  UserDefinedListId = (row.ValueType == PrefDescValueType.SysTableReference && ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(row.MaxValue).Name == "UDList") ? row.MinValue : 0,
                                  Rank = row.Rank,
                                  SubGroup = row.SubGroup,
                                  MinLevel = row.MinLevel,
                                  MinValue = row.MinValue,
                                  MaxValue = row.MaxValue,
                                  RequiredLicense = row.RequiredLicense
                       };
        }

        /// <summary>
        /// Same mapping as the PrefDescRecordData overload; the two must stay alike so that cached
        /// and freshly saved descriptions match.
        /// </summary>
        public static PreferenceDescription ToPreferenceDescription(this PrefDescRow row)
        {
            string tableName = (row.ValueType == PrefDescValueType.SysTableReference) ? TableNameFromSpec(row.MaxValue, (int)row.MinValue) : "";
            return new PreferenceDescription()
            {
                PrefDescId = row.PrefDescId,
                Section = row.Prefsection,
                Key = row.Prefkey,
                Name = row.Name,
                ValueType = row.ValueType,
                MaxLevel = row.MaxLevel,
                SysMaxLevel = row.SysMaxLevel,
                AccessFlags = row.AccessFlags,
                Description = row.Description,
                IsBuiltin = row.IsBuiltin == 1,
                TableName = tableName,
                UserDefinedListId = (row.ValueType == PrefDescValueType.SysTableReference && ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(row.MaxValue).Name == "UDList") ? row.MinValue : 0,
                Rank = row.Rank,
                SubGroup = row.SubGroup,
                MinLevel = row.MinLevel,
                MinValue = row.MinValue,
                MaxValue = row.MaxValue,
                RequiredLicense = row.RequiredLicense
            };
        }

        /// <summary>
        /// Looks up the table number in the current QuadaDor dictionary and camel-cases its name;
        /// any extraFlag other than -1 appends "WithNoSelection". An unknown number gives null for
        /// -1, and otherwise just "WithNoSelection", because concatenation treats null as empty.
        /// </summary>
        public static string TableNameFromSpec(int tableNumber, int extraFlag)
        {
            var table = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber);

            var retVal = table?.Name.UcToCamelCase();

            if (extraFlag != -1)
            {
                retVal += "WithNoSelection";
            }
            return retVal;
        }

        /// <summary>
        /// Copies every field first, so the SysTableReference rules below can override the copied
        /// MinValue and MaxValue.
        /// </summary>
        public static void UpdateFromPreferenceDescription(this PrefDescRow row,
                                                           PreferenceDescription preferenceDescription)
        {
            row.Prefsection = preferenceDescription.Section;
            row.Prefkey = preferenceDescription.Key;
            row.Name = preferenceDescription.Name;
            row.ValueType = preferenceDescription.ValueType;
            row.MaxLevel = preferenceDescription.MaxLevel;
            row.SysMaxLevel = preferenceDescription.SysMaxLevel;
            row.AccessFlags = preferenceDescription.AccessFlags;
            row.Description = preferenceDescription.Description;
            // Stored as a short, 1 or 0, matching the == 1 test used when reading.
            row.IsBuiltin = (preferenceDescription.IsBuiltin) ? (short)1 : (short)0;
            row.Rank = preferenceDescription.Rank;
            row.SubGroup = preferenceDescription.SubGroup;
            row.MinLevel = preferenceDescription.MinLevel;
            row.MinValue = preferenceDescription.MinValue;
            row.MaxValue = preferenceDescription.MaxValue;
            row.RequiredLicense = preferenceDescription.RequiredLicense;

            // Prevent UserDefinedList prefs from allowing anything except an actual list.
            if (row.ValueType == PrefDescValueType.SysTableReference)
            {
                // Any TableName starting with udlist, in any case, plus a list id above 0 replaces
                // MinValue; for example "UDList" with id 12 stores 12. A list id of 0 or less
                // keeps the copied MinValue.
                if ((preferenceDescription.TableName ?? "").ToLowerInvariant().StartsWith("udlist")
                    && preferenceDescription.UserDefinedListId > 0)
                {
                    row.MinValue = preferenceDescription.UserDefinedListId;
                }

                if (!preferenceDescription.TableName.IsNullOrEmpty())
                {
                    // DbName is compared ignoring case; when no table matches, MaxValue keeps the
                    // value copied from the description.
                    var table =
                        ZenreTix.Data.QuadaDor.GetCurrent()
                                   .Dictionary.Tables.FirstOrDefault(
                                       x =>
                                       x.DbName.Equals(preferenceDescription.TableName, StringComparison.OrdinalIgnoreCase));

                    if (table != null)
                    {
                        row.MaxValue = table.TableNumber;
                    }
                }
            }
        }
    }
}
