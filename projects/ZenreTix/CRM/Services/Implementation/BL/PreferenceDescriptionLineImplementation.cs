/*
 * Administers the value lines of preference descriptions: each line belongs to a description
 * through PrefDescId and pairs a PrefValue with a PrefShowValue and a Description. Every public
 * method first calls CheckPermissions, so all of them, reads included, throw for users without the
 * admin-preferences or admin-all right. Single-line reads come from PrefDescCache and fall back to
 * a blank line. Saves and deletes work on PrefDescLineRow and PrefDescLineRows, and
 * PrefDescLineRowHelper converts rows and cached records into PreferenceDescriptionLine objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.CRM.Messages;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class PreferenceDescriptionLineImplementation
    {
        public static PreferenceDescriptionLine CreateDefault()
        {
            CheckPermissions();
#pragma warning disable 0618 // We don't care about obsolete warnings, it's built in and can be changed.
            // The row is given defaults, converted and returned, but never written.
            PrefDescLineRow newRow = PrefDescLineRow.CreateNew();
            newRow.SetDefaults();

            return newRow.ToPreferenceDescriptionLine();
        }

        public static PreferenceDescriptionLine GetFromId(int preferenceDescriptionLineId)
        {
            CheckPermissions();
            var line = ClassFactory.Create<PrefDescCache>().GetLine(preferenceDescriptionLineId);

            if (line == null)
            {
                // A missing line yields a blank line with id 0 and empty strings instead of null,
                // so callers can test PrefDescLineId == 0.
                return PrefDescLineRowHelper.GetBlank();
            }

            return line.ToPreferenceDescriptionLine();
        }

        public static PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            CheckPermissions();
            // Finds the line of description prefDescId whose value is prefValue, with the same
            // blank fallback as GetFromId.
            var line = ClassFactory.Create<PrefDescCache>().GetLine(prefDescId, prefValue);

            if (line == null)
            {
                return PrefDescLineRowHelper.GetBlank();
            }
            return line.ToPreferenceDescriptionLine();
        }

        public static PreferenceDescriptionLine Save(PreferenceDescriptionLine preferenceDescriptionLine)
        {
            CheckPermissions();
#pragma warning disable 0618 // We don't care about obsolete warnings, it's built in and can be changed.
            PrefDescLineRow prefDescLineRow =
                PrefDescLineRow.GetFromIdxPrefDescLineId(preferenceDescriptionLine.PrefDescLineId);

            // With no stored row for the id, defaults are set before the fields are copied, so the
            // line is saved as new.
            if (prefDescLineRow.IsNew)
            {
                prefDescLineRow.SetDefaults();
            }

            // Only these four fields come from the caller; IsBuiltin keeps the row's stored or
            // default value.
            prefDescLineRow.Description = preferenceDescriptionLine.Description;
            prefDescLineRow.PrefDescId = preferenceDescriptionLine.PrefDescId;
            prefDescLineRow.PrefShowValue = preferenceDescriptionLine.PrefShowValue;
            prefDescLineRow.PrefValue = preferenceDescriptionLine.PrefValue;
            prefDescLineRow.Save();

            return prefDescLineRow.ToPreferenceDescriptionLine();
        }

        public static PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines)
        {
            CheckPermissions();
            // All lines go into one collection and are written by a single Save after the loop.
            var prefDescLineRows = PrefDescLineRows.CreateNew();
           
            foreach (PreferenceDescriptionLine preferenceDescriptionLine in preferenceDescriptionLines)
            {
                PrefDescLineRow prefDescLineRow;
                // Id 0 marks a new line, added to the collection with defaults; any other id loads
                // the stored row and adds it. Rows therefore follow the input order.
                if (preferenceDescriptionLine.PrefDescLineId == 0)
                {
                    prefDescLineRow = prefDescLineRows.AddNew();
                    prefDescLineRow.SetDefaults();
                }
                else
                {
                    prefDescLineRow =
                        PrefDescLineRow.GetFromIdxPrefDescLineId(preferenceDescriptionLine.PrefDescLineId);
                    prefDescLineRows.Add(prefDescLineRow);
                }

                prefDescLineRow.Description = preferenceDescriptionLine.Description;
                prefDescLineRow.PrefDescId = preferenceDescriptionLine.PrefDescId;
                prefDescLineRow.PrefShowValue = preferenceDescriptionLine.PrefShowValue;
                prefDescLineRow.PrefValue = preferenceDescriptionLine.PrefValue;
            }
            
            prefDescLineRows.Save();

            // An empty input adds no rows and gives an empty array.
            return prefDescLineRows.ToPreferenceDescriptionLines();
        }

        public static void Delete(int prefDescLineId)
        {
            // Goes through the array overload, which performs the permission check.
            DeletePreferenceDescriptionLines(new [] { prefDescLineId });
        }

        public static void DeletePreferenceDescriptionLines(params int[] prefDescLineIds)
        {
            CheckPermissions();
            var search = new PrefDescLineRows.CustomSearch();
            // Loads every row whose id is in the list and deletes them through the collection; ids
            // with no row are skipped because they are never loaded.
            search.Restriction = search.TableInfo.PrefDescLineId.In(Argument.ToArgumentArray(prefDescLineIds));
            var prefRows = PrefDescLineRows.GetFromCustomSearch(search);
            prefRows.Delete();
        }

        public static void DeletePrefDescLinesByPrefDescId(int prefDescId)
        {
            DeletePrefDescLinesByPrefDescIds(new[] { prefDescId });
        }

        public static void DeletePrefDescLinesByPrefDescIds(params int[] prefDescIds)
        {
            CheckPermissions();
            var search = new PrefDescLineRows.CustomSearch();
            // Removes all lines belonging to any of the given descriptions, loading them first.
            search.Restriction = search.TableInfo.PrefDescId.In(Argument.ToArgumentArray(prefDescIds));
            var prefRows = PrefDescLineRows.GetFromCustomSearch(search);
            prefRows.Delete();
        }

        public static PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId)
        {
            CheckPermissions();
            var search = new PrefDescLineRows.CustomSearch();
            // Reads straight from the table rather than from the cache, unlike the single-line
            // lookups.
            search.Restriction = search.TableInfo.PrefDescId.Equal(prefDescId);
            return PrefDescLineRows.GetFromCustomSearch(search).ToPreferenceDescriptionLines();
        }

        private static void CheckPermissions()
        {
            // Either right is enough; otherwise SoIllegalOperationException is thrown, with the
            // same resource string as both arguments.
            var app = FunctionRightCache.GetCurrent();
            if (!app.HasFunctionRight("admin-preferences")
                && !app.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
                                                      "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }

    /// <summary>
    /// Builds PreferenceDescriptionLine objects from rows, from cached records or as blanks.
    /// </summary>
    public static class PrefDescLineRowHelper
    {
        public static PreferenceDescriptionLine GetBlank()
        {
            return new PreferenceDescriptionLine() {PrefDescLineId = 0, PrefValue = "", PrefDescId = 0, PrefShowValue = "",Description = "", IsBuiltin = false};
        }

        /// <summary>
        /// IsBuiltin is true only when the stored value is 1; the PrefDescLineRecordData overload
        /// below maps cached records the same way.
        /// </summary>
        public static PreferenceDescriptionLine ToPreferenceDescriptionLine(this PrefDescLineRow row)
        {
            return new PreferenceDescriptionLine()
                       {
                                  PrefDescLineId = row.PrefDescLineId,
                                  PrefValue = row.PrefValue,
                                  PrefDescId = row.PrefDescId,
                                  PrefShowValue = row.PrefShowValue,
                                  Description = row.Description,
                                  IsBuiltin = row.IsBuiltin == 1
                       };
        }

        public static PreferenceDescriptionLine ToPreferenceDescriptionLine(this PrefDescLineRecordData row)
        {
            return new PreferenceDescriptionLine()
            {
                PrefDescLineId = row.PrefDescLineId,
                PrefValue = row.PrefValue,
                PrefDescId = row.PrefDescId,
                PrefShowValue = row.PrefShowValue,
                Description = row.Description,
                IsBuiltin = row.IsBuiltin == 1
            };
        }

        public static PreferenceDescriptionLine[] ToPreferenceDescriptionLines(this PrefDescLineRows rows)
        {
            // Capacity is set to the row count, and the lines keep the collection's index order.
            var memberList = new List<PreferenceDescriptionLine>(rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                memberList.Add(rows[i].ToPreferenceDescriptionLine());
            }

            return memberList.ToArray();
        }
    }
}
