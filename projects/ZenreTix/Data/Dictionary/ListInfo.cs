/*
 * Finds list tables in the dictionary by their shape. A list table has primary key, name, rank,
 * tooltip and deleted as its first five fields and is followed directly by a group-link table and
 * then a heading-link table. For each match it builds a ListInfo from TableInfo and FieldInfo
 * handles resolved through TablesInfo, and stores it on the table's _mdoListInfo. A user
 * preference, read once before the scan, decides whether name and tooltip fields are marked with
 * text extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1716:Rename virtual/interface member", Justification = "API")]
    public sealed class ListInfo
    {
        /// <summary>
        /// Every field is assigned once, inside CheckAndCreateListInfos, before the instance is
        /// attached to a table; the getters below only expose them.
        /// </summary>
        private TableInfo _groupLinkTable;
        private FieldInfo _groupLinkListKey;
        private FieldInfo _groupLinkGroupKey;
        private TableInfo _headingLinkTable;
        private TableInfo _listTable;
        private FieldInfo _headingLinkListKey;
        private FieldInfo _headingLinkHeadingKey;
        private FieldInfo _primaryKey;
        private FieldInfo _name;
        private FieldInfo _tooltip;
        private FieldInfo _rank;
        private FieldInfo _deleted;

        public TableInfo GroupLinkTable
        {
            get { return _groupLinkTable; }
        }

        public FieldInfo GroupLinkListKey
        {
            get { return _groupLinkListKey; }
        }

        public FieldInfo GroupLinkGroupKey
        {
            get { return _groupLinkGroupKey; }
        }

        public TableInfo HeadingLinkTable
        {
            get { return _headingLinkTable; }
        }

        public TableInfo ListTable
        {
            get { return _listTable; }
        }

        public FieldInfo headingLinkListKey
        {
            get { return _headingLinkListKey; }
        }

        public FieldInfo HeadingLinkHeadingKey
        {
            get { return _headingLinkHeadingKey; }
        }

        public FieldInfo PrimaryKey
        {
            get { return _primaryKey; }
        }

        public FieldInfo Name
        {
            get { return _name; }
        }

        public FieldInfo Tooltip
        {
            get { return _tooltip; }
        }

        public FieldInfo Rank
        {
            get { return _rank; }
        }

        public FieldInfo Deleted
        {
            get { return _deleted; }
        }

        /// <summary>
        /// Private, so CheckAndCreateListInfos is the only place instances are created.
        /// </summary>
        private ListInfo() { }

        /// <summary>
        /// Expects each list table to be followed immediately by its group-link and heading-link
        /// tables in dictionaryTables. Mutates the SoTable entries in place: it sets _mdoListInfo,
        /// _textExtension and HasTextExtensions.
        /// </summary>
        internal static void CheckAndCreateListInfos(List<SoTable> dictionaryTables)
        {
            bool isEnableLongValues = false;
            UserPreferenceTableInfo tableInfo = new UserPreferenceTableInfo();
            var query = S.NewSelect();
            query.ReturnFields.Add(tableInfo.Prefkey, tableInfo.Prefvalue);
            // Matches section "MDOList" and key "EnableLongValues", and only rows whose Deflevel
            // is below 3.
            query.Restriction = tableInfo.Prefsection.Equal(S.Parameter("MDOList")).And(tableInfo.Prefkey.Equal(S.Parameter("EnableLongValues")).And(tableInfo.Deflevel.LessThan(S.Parameter(3))));

            using (QueryExecutionHelper helper = new QueryExecutionHelper(query, false, true))
            {
                // Only the first returned row counts. With no row, or a value that doesn't parse
                // as exactly 1 (for example "2" or "yes"), long values stay disabled.
                if (helper.Reader.Read())
                    isEnableLongValues = Int32.TryParse(helper.Reader.GetString(tableInfo.Prefvalue), out int result) && result == 1;
            }

            if (isEnableLongValues)
            {
                // The heading table is matched by name, ignoring case, not by shape. Fields 1 and
                // 3 get the same Name and Tooltip extensions that list tables get.
                SoTable headingTable = dictionaryTables.Where(t => t.Name.ToLowerInvariant() == "heading").FirstOrDefault();
                if (headingTable != null)
                {
                    headingTable[1]._textExtension = SoField.TextExtensionType.Name;
                    headingTable[3]._textExtension = SoField.TextExtensionType.Tooltip;
                    headingTable.HasTextExtensions = true;
                }
            }

            StringComparer comp = StringComparer.OrdinalIgnoreCase;
            // Stopping at Count - 2 keeps tableIndex + 1 and + 2 in range. With 10 tables the last
            // candidate is index 7, with link tables at 8 and 9. With fewer than 3 tables nothing
            // is checked.
            for (int tableIndex = 0; tableIndex < dictionaryTables.Count - 2; tableIndex++)
            {
                SoTable table = dictionaryTables[tableIndex];

                // Shape test, names compared ignoring case: at least 5 fields, field 0 is the
                // primary key, name and tooltip are strings at least 239 long, and rank and
                // deleted use either integer type. Any mismatch rejects the table.
                if ((table.NumFields < 5) ||
                    (table.Fields[0].IsPrimaryKey != true) ||
                    (comp.Equals(table.Fields[1].Name, "name") != true) ||
                    (table.Fields[1].Length < 239) ||
                    (table.Fields[1].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Str) ||
                    (comp.Equals(table.Fields[2].Name, "rank") != true) ||
                    (table.Fields[2].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Integer && table.Fields[2].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Int) ||
                    (comp.Equals(table.Fields[3].Name, "tooltip") != true) ||
                    (table.Fields[3].Length < 239) ||
                    (table.Fields[3].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Str) ||
                    (comp.Equals(table.Fields[4].Name, "deleted") != true) ||
                    (table.Fields[4].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Integer && table.Fields[4].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Int))
                {
                    continue;
                }
				
				//List tables might not have been given nice table number and names in the DSL so "group" and "heading" tables 
				//are not found. If the table doesn't have the right table id or name it probably isn't a list table.
                SoTable grouplinkTable = dictionaryTables[tableIndex + 1];
                // Table number 49 is accepted under any name. Otherwise the name must be the list
                // name plus "grouplink", so "category" needs "categorygrouplink".
                if (grouplinkTable.TableNumber != 49 && (comp.Equals(grouplinkTable.Name, table.Name + "grouplink") != true))
                    continue;

                // Structural checks apply only when the table number isn't 49. Field 1 must be a
                // foreign key named like the list's primary key, and field 2 a foreign key named
                // group_id or usergroup_id.
                if (grouplinkTable.TableNumber != 49 && (grouplinkTable.NumFields < 3 ||
                    grouplinkTable.Fields[0].IsPrimaryKey != true ||
                    grouplinkTable.Fields[1].IsForeignKey != true ||
                    comp.Equals(grouplinkTable.Fields[1].Name, table.Fields[0].Name) != true ||
                    grouplinkTable.Fields[2].IsForeignKey != true ||
                    (comp.Equals(grouplinkTable.Fields[2].Name, "group_id") != true &&
                      comp.Equals(grouplinkTable.Fields[2].Name, "usergroup_id") != true)))
                {
                    continue;
                }

                SoTable headinglinkTable = dictionaryTables[tableIndex + 2];
                // Same rule as the group-link table, with table number 50 and the suffix
                // "headinglink".
                if (headinglinkTable.TableNumber != 50 && (comp.Equals(headinglinkTable.Name, table.Name + "headinglink") != true))
                    continue;

                // Unless the table number is 50, field 1 must match the list's primary key name
                // and field 2 must be the heading_id foreign key.
                if (headinglinkTable.TableNumber != 50 && (headinglinkTable.NumFields < 3 ||
                    headinglinkTable.Fields[0].IsPrimaryKey != true ||
                    headinglinkTable.Fields[1].IsForeignKey != true ||
                    comp.Equals(headinglinkTable.Fields[1].Name, table.Fields[0].Name) != true ||
                    headinglinkTable.Fields[2].IsForeignKey != true ||
                    comp.Equals(headinglinkTable.Fields[2].Name, "heading_id") != true))
                {
                    continue;
                }

                ListInfo listInfo = new ListInfo();

                listInfo._listTable = TablesInfo.GetTableInfo(table);
                listInfo._groupLinkTable = TablesInfo.GetTableInfo(grouplinkTable);
                // Fields are looked up by name in the resolved TableInfo, using the same positions
                // the shape checks validated.
                listInfo._groupLinkGroupKey = listInfo._groupLinkTable.FindField(grouplinkTable.Fields[2].Name);
                listInfo._groupLinkListKey = listInfo._groupLinkTable.FindField(grouplinkTable.Fields[1].Name);
                listInfo._headingLinkTable = TablesInfo.GetTableInfo(headinglinkTable);
                listInfo._headingLinkHeadingKey = listInfo._headingLinkTable.FindField(headinglinkTable.Fields[2].Name);
                listInfo._headingLinkListKey = listInfo._headingLinkTable.FindField(headinglinkTable.Fields[1].Name);
                listInfo._primaryKey = listInfo._listTable.FindField(table.Fields[0].Name);
                listInfo._name = listInfo._listTable.FindField(table.Fields[1].Name);
                listInfo._rank = listInfo._listTable.FindField(table.Fields[2].Name);
                listInfo._tooltip = listInfo._listTable.FindField(table.Fields[3].Name);
                listInfo._deleted = listInfo._listTable.FindField(table.Fields[4].Name);
                // Storing the ListInfo on the SoTable is what marks the table as a list.
                table._mdoListInfo = listInfo;

                // All good so skip to the next table
                tableIndex += 2;

                // Also if enabled long values add textextensions for all lists except table number 2
                if (isEnableLongValues && table.TableNumber != 2)
                {
                    // Fields 1 and 3 were confirmed above as name and tooltip. The loop's own
                    // increment plus the skip of 2 moves past both link tables, so the next
                    // candidate is the table after the heading-link table.
                    table.Fields[1]._textExtension = SoField.TextExtensionType.Name;
                    table.Fields[3]._textExtension = SoField.TextExtensionType.Tooltip;
                    table.HasTextExtensions = true;
                }
            }
        }
    }
}
