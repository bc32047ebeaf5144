/*
 * Maps RefCounts rows, each holding a field number, record id, current value, two prefixes and
 * flag bits, to RefCountEntity objects and back, and keeps system-wide numbering defaults in the
 * "Numbering" preference section. GetFromRow is the shared read path: it resolves the field number
 * through the current QuadaDor dictionary into a "table.field" string, decodes the flag bits and
 * attaches suggested records from GetMdoItemRecords. Save reverses this by splitting the string
 * back into a field number and re-encoding the flags. CreateDefault and SaveDefaultNumbering read
 * and write the same seven preference keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class RefCountEntityImplementation
    {
        public static RefCountEntity GetFromId(int refCountEntityId)
        {
            RefCountEntity item;
            // GetFromRow also runs the suggestions query, so every lookup queries the RefCounts
            // table and, for DocTmpl fields, the DocTmpl table as well.
            GetFromRow(RefCountsRow.GetFromIdxRefCountsId(refCountEntityId), out item);
            return item;
        }

        public static RefCountEntity CreateDefault()
        {
            RefCountsRow row = RefCountsRow.CreateNew();
            // Points the unsaved row at the DocTmplId field of the DocTmpl table, so the default
            // entity's Field names that table and field and its suggestions list document
            // templates.
            row.FieldId =
                QuadaDor.GetCurrent().Dictionary[
                    TablesInfo.GetDocTmplTableInfo().DbName][TablesInfo.GetDocTmplTableInfo().DocTmplId.DbName].FieldNumber;
            RefCountEntity sugg;
            
            GetFromRow(row, out sugg);
            // Each value comes from the Numbering preferences and falls back to the literal shown,
            // such as 50000 for SatPrefix, when no preference is stored; the prefix ints are cast
            // to uint.
            sugg.SatPrefix = (uint)SoPreference.GetInt("Numbering", "DefaultSatPrefix", 50000);
            sugg.TravelPrefix = (uint)SoPreference.GetInt("Numbering", "DefaultTravelPrefix", 1000000);
            sugg.Allocate = SoPreference.GetBool("Numbering", "DefaultAllocate", true);
            sugg.Unique = SoPreference.GetBool("Numbering", "DefaultUnique", true);
            sugg.ReadOnly = SoPreference.GetBool("Numbering", "DefaultReadOnly", true);
            sugg.AllowBlank = SoPreference.GetBool("Numbering", "DefaultAllowBlank", false);
            sugg.CurrentValue = SoPreference.GetInt("Numbering", "DefaultStart", 1);
            return sugg;
        }

        public static void SaveDefaultNumbering(RefCountEntity entity)
        {
            // Writes the same keys that CreateDefault reads, system-wide, so later defaults start
            // from these values.
            SoPreference.SetPreference("Numbering", "DefaultSatPrefix", Convert.ToString(entity.SatPrefix), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultTravelPrefix", Convert.ToString(entity.TravelPrefix), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultAllocate", Convert.ToString(entity.Allocate), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultUnique", Convert.ToString(entity.Unique), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultReadOnly", Convert.ToString(entity.ReadOnly), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultAllowBlank", Convert.ToString(entity.AllowBlank), 0, PreferenceLevel.SystemWide, false, false);
            SoPreference.SetPreference("Numbering", "DefaultStart", Convert.ToString(entity.CurrentValue), 0, PreferenceLevel.SystemWide, false, false);
        }

        public static RefCountEntity Save(RefCountEntity refCountEntity)
        {
            // Updates the row already stored under the entity's RefCountsId.
            RefCountsRow row = RefCountsRow.GetFromIdxRefCountsId(refCountEntity.RefCountsId);

            string[] parts = refCountEntity.Field.Split(new char[] { '.' });
            // Only a string with exactly one dot changes the field: "a.b" looks up table a and
            // field b, while "a.b.c" or a string with no dot leaves the row's FieldId unchanged.
            if (parts.Length == 2)
            {
                string table = parts[0];
                string field = parts[1];

                row.FieldId = QuadaDor.GetCurrent().Dictionary[table][field].FieldNumber;
            }
            row.RecordId = refCountEntity.RecordId;
            row.CurrentValue = refCountEntity.CurrentValue;
            row.TravelPrefix = refCountEntity.TravelPrefix;
            row.SatPrefix = refCountEntity.SatPrefix;

            // Starts from Unknown and ORs in one bit for each true property; GetFromRow reads the
            // same bits back.
            RefcountFlags flags = RefcountFlags.Unknown;
            if (refCountEntity.Allocate) flags |= RefcountFlags.Allocate;
            if (refCountEntity.AllowBlank) flags |= RefcountFlags.AllowBlank;
            if (refCountEntity.Unique) flags |= RefcountFlags.Unique;
            if (refCountEntity.ReadOnly) flags |= RefcountFlags.ReadOnly;
            row.Flags = flags;

            row.Save();
            // Copies back the id the row holds after saving, so the caller's entity carries it.
            refCountEntity.RefCountsId = row.RefCountsId;

            return refCountEntity;
        }

        public static void Delete(int refCountId)
        {
            RefCountsRow.GetFromIdxRefCountsId(refCountId).Delete();
        }

        // Gets all records that the associated with the given template that are not the same as the given recordId
        // It is used to provide possible values to overwrite one and other to keep the same refcount.
        private static MDOListItem[] GetMdoItemRecords(string table, string field, int recordId)
        {
            int fieldNumber =
                QuadaDor.GetCurrent().Dictionary[table][field].FieldNumber;
            // Will hold the record ids that other counters already use on the same field.
            List<Parameter> argList = new List<Parameter>();

            RefCountsRows.CustomSearch search = new RefCountsRows.CustomSearch();
            search.RestrictionAnd(search.TableInfo.FieldId.Equal(S.Parameter(fieldNumber)));
            // The counter's own record is left out, so its template stays among the suggestions;
            // with counters on records 3 and 7 and recordId 3, only template 7 is excluded.
            search.RestrictionAnd(search.TableInfo.RecordId.UnEqual(S.Parameter(recordId)));

            // Get all available refcounts for field, but not the current one
            foreach (RefCountsRow refCount in RefCountsRows.GetFromCustomSearch(search))
            {
                argList.Add(S.Parameter(refCount.RecordId));
            }

            // Stays null for any table other than DocTmpl, so SuggestedRecords is null in that
            // case.
            MDOListItem[] ret = null;
            if (table == TablesInfo.GetDocTmplTableInfo().DbName)
            {
                // In this case we know the table is DocTmp.
                DocTmplRows.CustomSearch docSearch = new DocTmplRows.CustomSearch();
                docSearch.RestrictionAnd(docSearch.TableInfo.Deleted.Equal(S.Parameter(0)));

                // The NotIn clause is added only when there is at least one id, so it is never
                // given an empty list.
                if (argList.Count > 0)
                    docSearch.RestrictionAnd(
                        docSearch.TableInfo.DocTmplId.NotIn(argList.ToArray()));

                DocTmplRows rows = DocTmplRows.GetFromCustomSearch(docSearch);
                ret = new MDOListItem[rows.Count];

                int i = 0;
                foreach (DocTmplRow docTmpl in rows)
                {
                    MDOListItem item = new MDOListItem();
                    item.Id = docTmpl.DocTmplId;
                    item.Name = docTmpl.Name;
                    item.ToolTip = docTmpl.Tooltip;
                    item.Rank = (int)docTmpl.Rank;
                    // Always false here because the search keeps only templates whose Deleted
                    // value is 0.
                    item.Deleted = false;
                    ret[i] = item;
                    i++;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Only a stored value of 1 reads as true; 0, 2 or any other value reads as false.
        /// </summary>
        public static bool GetNumberEachTemplate()
        {
            // default value is "0", which equals false
            return SoPreference.GetInt("Numbering", "NumberEachTemplate", 0) == 1;
        }

        /// <summary>
        /// Stores "1" for true and "0" for false, matching the == 1 test in GetNumberEachTemplate.
        /// </summary>
        public static void SetNumberEachTemplate(bool boolValue)
        {
            string stringValue = boolValue ? "1" : "0";
            // String will always be 0 or 1 corresponding to bool value
            SoPreference.SetPreference("Numbering", "NumberEachTemplate", stringValue, 0, PreferenceLevel.SystemWide, false, true);
        }

        private static void GetFromRow(RefCountsRow row, out RefCountEntity item)
        {
            // Resolves the field number twice through the current dictionary, once for the field's
            // DbName and once for its table's DbName.
            string field = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(row.FieldId).DbName;
            string table = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(row.FieldId).Table.DbName;

            item = new RefCountEntity();
            item.RefCountsId = row.RefCountsId;
            item.SuggestedRecords = GetMdoItemRecords(table, field, row.RecordId);
            item.RecordId = row.RecordId;
            // Uses the "table.field" form that Save splits on the dot.
            item.Field = table + "."  + field;
            item.CurrentValue = row.CurrentValue;
            item.TravelPrefix = row.TravelPrefix;
            item.SatPrefix = row.SatPrefix;
            
            // Each property is true when its bit is set, whatever other bits the value carries.
            RefcountFlags flags = row.Flags;
            item.Allocate = (flags & RefcountFlags.Allocate) != 0;
            item.AllowBlank = (flags & RefcountFlags.AllowBlank) != 0;
            item.ReadOnly = (flags & RefcountFlags.ReadOnly) != 0;
            item.Unique = (flags & RefcountFlags.Unique) != 0;
        }
    }
}
