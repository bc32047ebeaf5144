/*
 * Stores and reads per-list settings in SuperListColumnSize rows: which archive columns are shown,
 * their order, widths and sort order, and which entity types are included. Rows are keyed by a
 * list owner string and belong either to the current associate or to a selection record. Column
 * rows use the control name, plus "_" and the context when one is given. Entity rows use "e:" plus
 * the control name. GetColumnRowsForControl and GetEntityRowsForControl do every lookup, falling
 * back from a selection's rows to the associate's rows when the selection has none. Setters edit
 * the fetched collection in place and write it back with one Save call.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using System.Collections.Generic;
    using ZenreTix;
    using ZenreTix.CRM.Lists;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;

    public static class ArchiveConfigurationHelper
    {
        /// <param name="selectionId">if not supplied, will store info as default for the user</param>
        public static void SetChosenColumns(string guiControlName, List<ISelectableListItem> columns, string context = "", int selectionId = 0)
        {
            // The selection table number is written into OwnerTable on rows owned by a selection,
            // the same value GetColumnRowsForControl filters on.
            int selectionTable = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            string realOwnerKeys;
            // Keeps column rows for the same control apart per context: control "grid" with
            // context "sale" uses owner "grid_sale", and an empty context uses "grid".
            // SaveColumnWidths and GetChosenColumns build the same key.
            string listOwner = guiControlName + (string.IsNullOrEmpty(context) ? "" : "_" + context);
            // If a selection has no rows yet, this returns the associate's rows. Saving with a
            // selectionId then leaves those rows alone and adds new rows for the selection.
            SuperListColumnSizeRows rows = GetColumnRowsForControl(listOwner, selectionId, out realOwnerKeys);
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            // Starts as every stored column. Each selected column is removed below, so what is
            // left are columns that were deselected or are no longer offered, and those are
            // deleted before saving.
            Dictionary<string, SuperListColumnSizeRow> namedRecordsNextToDelete = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            // The unbraced if governs the whole foreach. Existing rows enter the lookups only when
            // they are the associate's own rows (selectionId 0 or less) or the selection's own
            // rows, reported as "selection=N". A later row with the same column name replaces an
            // earlier one, so the earlier duplicate is neither reused nor deleted.
            if (selectionId <= 0 || realOwnerKeys == string.Format("selection={0}", selectionId))
            foreach (SuperListColumnSizeRow culumnRow in rows)
            {
                namedLookup[culumnRow.ListColumn] = culumnRow;
                namedRecordsNextToDelete[culumnRow.ListColumn] = culumnRow;
            }

            foreach (ISelectableListItem item in columns)
            {
                // Unselected items are skipped, so their rows stay in namedRecordsNextToDelete.
                if (item.Selected)
                {
                    SuperListColumnSizeRow row;
                    if (namedLookup.TryGetValue(item.Type, out row))
                    {
                        namedRecordsNextToDelete.Remove(item.Type);
                    }
                    else
                    {
                        // The new row is added to the same collection, so the single Save at the
                        // end inserts it.
                        row = rows.AddNew();
                        row.ListOwner = listOwner;
                        row.ListColumn = item.Type;
                    }
                    // Ownership is rewritten on every kept row to match the filter
                    // GetColumnRowsForControl uses. A selection owns the row through
                    // OwnerTable/OwnerRecord with AssocId 0; otherwise the current associate owns
                    // it.
                    if (selectionId > 0)
                    {
                        row.AssocId = 0;
                        row.OwnerTable = System.Convert.ToInt16(selectionTable);
                        row.OwnerRecord = selectionId;
                    }
                    else
                    {
                        row.AssocId = SoContext.CurrentPrincipal.AssociateId;
                    }
                    // Only an ExtraInfo of exactly two colon-separated parts is kept, the
                    // "order:direction" form GetOrderBy reads, e.g. "1:a". Anything else, such as
                    // "" or "1:a:x", is cleared, so the column has no sort order.
                    if (item.ExtraInfo.Split(':').Length == 2)
                    {
                        row.ExtraInfo = item.ExtraInfo;

                    }
                    else
                    {
                        row.ExtraInfo = string.Empty;
                    }
                    // Clearing the width makes GetChosenColumns keep the archive's own width until
                    // SaveColumnWidths stores one.
                    row.ColumnSize = string.Empty;
                    // UpdatedCount holds the display rank; GetChosenColumns sorts ascending on it.
                    row.UpdatedCount = item.Rank;
                }
            }
            foreach (SuperListColumnSizeRow row in namedRecordsNextToDelete.Values)
            {
                row.Delete();
            }
            // One Save writes the inserts, updates and deletes together.
            rows.Save();
        }

        public static void SaveColumnWidths(string guiControlName, Dictionary<string, string> columnNameWidths, string context = "", int selectionId = 0)
        {
            string realOwnerKeys;
            // Uses the same owner key and fallback as SetChosenColumns. When a selection has no
            // rows yet, the returned rows are the associate's, and the widths are written to
            // those.
            SuperListColumnSizeRows rows = GetColumnRowsForControl(guiControlName + (string.IsNullOrEmpty(context) ? "" : "_" + context), selectionId, out realOwnerKeys);
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            // The first row per column name is the one updated; later duplicates are flagged for
            // deletion and are removed on Save.
            foreach (SuperListColumnSizeRow culumnRow in rows)
            {
                if (!namedLookup.ContainsKey(culumnRow.ListColumn))
                {
                    namedLookup.Add(culumnRow.ListColumn, culumnRow);
                    continue;
                }
                culumnRow.IsMarkedForDelete = true;
            }
            // Widths are only stored on columns that already have a row. Names with no row, i.e.
            // columns not chosen, are ignored rather than added.
            foreach (KeyValuePair<string, string> kvp in columnNameWidths)
            {
                SuperListColumnSizeRow sizeRow;
                if (namedLookup.TryGetValue(kvp.Key, out sizeRow))
                {
                    sizeRow.ColumnSize = kvp.Value;
                }
            }
            rows.Save();
        }

        /// <summary>
        /// Orders columns ascending by the UpdatedCount of their stored row. The indexer needs
        /// every compared name to be a key of the lookup, and GetChosenColumns only adds columns
        /// whose name it found there.
        /// </summary>
        private class ComparyByLookupRank : IComparer<ArchiveColumnInfo>
        {
            private Dictionary<string, SuperListColumnSizeRow> _namedLookup;

            public ComparyByLookupRank(Dictionary<string, SuperListColumnSizeRow> namedLookup)
            {
                this._namedLookup = namedLookup;
            }

            public int Compare(ArchiveColumnInfo left, ArchiveColumnInfo right)
            {
                SuperListColumnSizeRow leftRow = _namedLookup[left.Name];
                SuperListColumnSizeRow rightRow = _namedLookup[right.Name];
                return leftRow.UpdatedCount.CompareTo(rightRow.UpdatedCount);
            }
        }

        /// <summary>
        /// Get all visible columns, implicit sort
        /// </summary>
        public static List<ArchiveColumnInfo> GetChosenColumns(string guiControlName, string archiveName, string context = "", int selectionId = 0)
        {
            // Overload for callers that do not need to know whose rows were used.
            string realOwnerKeys;
            return GetChosenColumns(guiControlName, archiveName, out realOwnerKeys, context, selectionId);
        }

        public static List<ArchiveColumnInfo> GetChosenColumns(string guiControlName, string archiveName, out string ownerKeys, string context = "", int selectionId = 0)
        {
            SuperListColumnSizeRows rows = GetColumnRowsForControl(guiControlName + (string.IsNullOrEmpty(context) ? "" : "_" + context), selectionId, out ownerKeys);
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            // Only the first row per column name counts, matching SaveColumnWidths.
            foreach (SuperListColumnSizeRow culumnRow in rows)
            {
                if (!namedLookup.ContainsKey(culumnRow.ListColumn))
                {
                    namedLookup.Add(culumnRow.ListColumn, culumnRow);
                }
            }


            List<ArchiveColumnInfo> availableColumns = ArchiveProviderFactory.GetAvailableColumns(archiveName, context);
            List<ArchiveColumnInfo> chosenColumns = new List<ArchiveColumnInfo>(rows.Count);
            // Walks the columns the archive currently offers and keeps those with a stored row, so
            // stored names the archive no longer has are dropped.
            foreach (ArchiveColumnInfo columnInfo in availableColumns)
            {
                SuperListColumnSizeRow row;
                if (namedLookup.TryGetValue(columnInfo.Name, out row))
                {
                    // An empty stored width, as SetChosenColumns leaves it, keeps the archive's
                    // own width.
                    if (!string.IsNullOrEmpty(row.ColumnSize))
                    {
                        columnInfo.Width = row.ColumnSize;
                    }
                    chosenColumns.Add(columnInfo);
                }
            }
            // Re-orders by stored rank. List.Sort is not stable, so columns with equal ranks can
            // come back in any order.
            chosenColumns.Sort(new ComparyByLookupRank(namedLookup));
            ArchiveColumnInfo.NormalizeColumnPercentWidths(chosenColumns);
            return chosenColumns;
        }

        public static List<ArchiveOrderByInfo> GetOrderBy(string guiControlName, int selectionId = 0)
        {
            string realOwnerKeys;
            // Reads with the bare control name; unlike the column methods, no context suffix is
            // added here.
            SuperListColumnSizeRows rows = GetColumnRowsForControl(guiControlName, selectionId, out realOwnerKeys);
            List<SuperListColumnSizeRow> orderBy = new List<SuperListColumnSizeRow>(rows.Count);
            foreach (SuperListColumnSizeRow culumnRow in rows)
            {
                orderBy.Add(culumnRow);
            }
            List<ArchiveOrderByInfo> orderbys = new List<ArchiveOrderByInfo>();
            // Rows are sorted by the integer before the colon, and rows without an "n:x" ExtraInfo
            // get int.MaxValue and sort last. For example, "2:d", "", "1:a" sort to "1:a", "2:d",
            // "".
            orderBy.Sort(new ComparyByOrderby());
            foreach (SuperListColumnSizeRow row in orderBy)
            {
                string[] parts = row.ExtraInfo.Split(':');
                // Because unformatted rows sort last, the first one ends the list. With the
                // example above the loop yields two entries and stops at "".
                if (parts.Length != 2)
                {
                    break;
                }
                // Only "a", in any letter case, means ascending; every other direction value is
                // taken as descending.
                orderbys.Add(new ArchiveOrderByInfo(row.ListColumn, parts[1].ToLowerInvariant() == "a" ? OrderBySortType.Ascending : OrderBySortType.Descending));
            }
            return orderbys;
        }

        private class ComparyByOrderby : IComparer<SuperListColumnSizeRow>
        {
            public ComparyByOrderby()
            {
            }
            public int Compare(SuperListColumnSizeRow left, SuperListColumnSizeRow right)
            {
                return GetOrderby(left.ExtraInfo).CompareTo(GetOrderby(right.ExtraInfo));
            }

            /// <summary>
            /// int.Parse throws a FormatException when the part before the colon is not an integer,
            /// e.g. "x:a".
            /// </summary>
            private static int GetOrderby(string extraInfo)
            {
                string[] parts = extraInfo.Split(':');
                if (parts.Length == 2)
                {
                    return int.Parse(parts[0]);
                }
                return int.MaxValue;
            }
        }
        /// <summary>
        /// Finds the stored column rows for one list owner. With a selectionId above 0 it first
        /// looks for rows owned by that selection record, and if there are none it falls back to
        /// the current associate's rows. realOwnerKeys reports whose rows came back: "selection=N"
        /// (also "selection=0" for a plain associate lookup that found rows), "associate=ID" after
        /// fallback, or "" when nothing was found.
        /// </summary>
        internal static SuperListColumnSizeRows GetColumnRowsForControl(string guiControlName, int selectionId, out string realOwnerKeys)
        {
            int selectionTable = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            realOwnerKeys = string.Format("selection={0}", selectionId);
            SuperListColumnSizeRows.CustomSearch search = new SuperListColumnSizeRows.CustomSearch();
            search.Restriction = search.TableInfo.ListOwner.Equal(S.Parameter(guiControlName));
            if (selectionId > 0)
            {
                search.Restriction = search.Restriction.And(search.TableInfo.OwnerRecord.Equal(selectionId).And(search.TableInfo.OwnerTable.Equal(selectionTable)));
            }
            else
            {
                search.Restriction = search.Restriction.And(search.TableInfo.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
            }

            SuperListColumnSizeRows rows = SuperListColumnSizeRows.GetFromCustomSearch(search);
            // This is the fallback step: a selection with no settings of its own shows the
            // associate's. SetChosenColumns compares realOwnerKeys to decide whether these rows
            // may be reused.
            if (selectionId > 0 && rows.Count <= 0)
            {
                realOwnerKeys = string.Format("associate={0}", SoContext.CurrentPrincipal.AssociateId);
                search = new SuperListColumnSizeRows.CustomSearch();
                search.Restriction = search.TableInfo.ListOwner.Equal(S.Parameter(guiControlName));
                search.Restriction = search.Restriction.And(search.TableInfo.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                rows = SuperListColumnSizeRows.GetFromCustomSearch(search);
            }
            if (rows.Count <= 0)
            {
                realOwnerKeys = "";
            }
            return rows;
        }

        /// <summary>
        /// Stores one row per entity item, selected or not, under owner "e:" plus the control name.
        /// ExtraInfo holds "True" or "False" and UpdatedCount holds the rank; context only picks
        /// the available entities.
        /// </summary>
        public static void SetChosenEntities(string providerName, string guiControlName, List<ISelectableListItem> entities, string context = "", int selectionId = 0)
        {
            int selectionTable = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            SuperListColumnSizeRows rows = GetEntityRowsForControl(guiControlName, selectionId);
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            foreach (SuperListColumnSizeRow chosenEntity in rows)
            {
                // With a selection, rows that came from the associate fallback are skipped. The
                // selection then gets its own new rows and the associate's rows stay untouched.
                if (selectionId > 0 && (chosenEntity.OwnerRecord != selectionId || chosenEntity.OwnerTable != selectionTable))
                {
                    continue;
                }
                namedLookup[chosenEntity.ListColumn] = chosenEntity;
            }

            List<ArchiveRowTypeInfo> availableEntities = ArchiveProviderFactory.GetAvailableEntities(providerName, context);
            Dictionary<string, ArchiveRowTypeInfo> infoLookup = new Dictionary<string, ArchiveRowTypeInfo>(availableEntities.Count);
            foreach (ArchiveRowTypeInfo rowInfo in availableEntities)
            {
                // Add throws if two available entities share a name.
                infoLookup.Add(rowInfo.Name, rowInfo);
            }


            foreach (ISelectableListItem item in entities)
            {
                SuperListColumnSizeRow row;
                if (!namedLookup.TryGetValue(item.Type, out row))
                {
                    row = rows.AddNew();
                    row.ListOwner = "e:" + guiControlName;
                    row.ListColumn = item.Type;
                    // Registering the new row means a type repeated in entities updates this row
                    // instead of adding another.
                    namedLookup.Add(item.Type, row);
                }
                if (selectionId > 0)
                {
                    row.AssocId = 0;
                    row.OwnerTable = System.Convert.ToInt16(selectionTable);
                    row.OwnerRecord = selectionId;
                }
                else
                {
                    row.AssocId = SoContext.CurrentPrincipal.AssociateId;
                }
                ArchiveRowTypeInfo info;
                // Non-optional entities are always stored as chosen, whatever the item says.
                // Optional and unknown types store item.Selected as "True" or "False", the same
                // text bool.TrueString is compared with in GetChosenEntities.
                if (infoLookup.TryGetValue(item.Type, out info) && !info.IsOptional)
                {
                    row.ExtraInfo = bool.TrueString;
                }
                else
                {
                    row.ExtraInfo = item.Selected.ToString();
                }
                row.UpdatedCount = item.Rank;
            }
            rows.Save();
        }

        public static List<ArchiveRowTypeInfo> GetChosenEntities(string guiControlName, string archiveName)
        {
            // No selection is passed, so this reads the current associate's rows.
            SuperListColumnSizeRows rows = GetEntityRowsForControl(guiControlName);
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(rows.Count);
            foreach (SuperListColumnSizeRow chosenEntity in rows)
            {
                // Add throws when two rows share a column name.
                namedLookup.Add(chosenEntity.ListColumn, chosenEntity);
            }

            List<ArchiveRowTypeInfo> availableEntities = ArchiveProviderFactory.GetAvailableEntities(archiveName, "");
            List<ArchiveRowTypeInfo> chosenEntites = new List<ArchiveRowTypeInfo>(rows.Count);
            foreach (ArchiveRowTypeInfo entityInfo in availableEntities)
            {
                // Non-optional entities are always returned; optional ones only when their row
                // says "True". The order follows the archive's list, not the stored rank.
                if (!entityInfo.IsOptional || (namedLookup.ContainsKey(entityInfo.Name) && namedLookup[entityInfo.Name].ExtraInfo == bool.TrueString))
                {
                    chosenEntites.Add(entityInfo);
                }
            }

            return chosenEntites;
        }

        /// <summary>
        /// Same lookup and selection-to-associate fallback as GetColumnRowsForControl, for the
        /// "e:"-prefixed entity owner, without reporting whose rows were found.
        /// </summary>
        internal static SuperListColumnSizeRows GetEntityRowsForControl(string guiControlName, int selectionId = 0)
        {
            int selectionTable = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            SuperListColumnSizeRows.CustomSearch search = new SuperListColumnSizeRows.CustomSearch();
            search.Restriction = search.TableInfo.ListOwner.Equal(S.Parameter("e:" + guiControlName));
            if (selectionId > 0)
            {
                search.Restriction = search.Restriction.And(search.TableInfo.OwnerRecord.Equal(selectionId).And(search.TableInfo.OwnerTable.Equal(selectionTable)));
            }
            else
            {
                search.Restriction = search.Restriction.And(search.TableInfo.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
            }

            SuperListColumnSizeRows rows = SuperListColumnSizeRows.GetFromCustomSearch(search);
            if (selectionId > 0 && rows.Count <= 0)
            {
                search = new SuperListColumnSizeRows.CustomSearch();
                search.Restriction = search.TableInfo.ListOwner.Equal(S.Parameter("e:" + guiControlName));
                search.Restriction = search.Restriction.And(search.TableInfo.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                rows = SuperListColumnSizeRows.GetFromCustomSearch(search);
            }
            return rows;
        }
    }
}
