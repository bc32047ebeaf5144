namespace ZenreTix.CRM.ArchiveLists {
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Adds an extra fields table to a query set.  This is used when the extra field
    /// used as a BREAK BY or a FILTER
    /// </summary>
    public class ExtraFieldsExtraTableExtender : ExtraFieldExtenderBase {
        private readonly SoField _parentFK;
        private readonly SoField _displayColumn;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parentFK">field of the parent we are extending from</param>
        /// <param name="iconHint">optional hint that can be used by clients when populating the ColumnDictionary</param>
        /// <param name="seenTables">tables that have already been added to the query set</param>
        ///	<param name="showAllColumns">generate all the query columns for this extender otherwise just display column is generated for filters</param>
        public ExtraFieldsExtraTableExtender(SoField parentFK, string iconHint, HashSet<string> seenTables, bool showAllColumns) : base(seenTables) {
            // _parentFK is stored first, because the early return below leaves _soTable unset and
            // AnalyzeTable not called.
            _parentFK = parentFK;
            if (!showAllColumns) {
                // Don't handle an extra table without a display field
                // find the display column from the parent table.
                int displayField = ExtraFieldsCache.GetCurrent().GetExtraTablesDefinition(_parentFK.RelationTarget.DbName).DisplayField;
                ExtraFieldsRecordData displayExtraField = ExtraFieldsCache.GetCurrent().GetExtraFieldsDefinition(displayField);
                // The definition's field name is used only when the id is positive and a
                // definition exists.
                if (displayField > 0 && displayExtraField != null) {
                    _displayColumn = _parentFK.RelationTarget[displayExtraField.FieldName];
                }
                // No Display column specified use the first primary key field as the display column anyway
                else {
                    // Without a display field, the first primary key field is shown instead.
                    _displayColumn = _parentFK.RelationTarget.Fields.FirstOrDefault(f => f.IsPrimaryKey);
                }
                // If no display column can be found, the extender stays unanalysed and adds no
                // columns.
                if (_displayColumn == null) {
                    return;
                }
            }


            // This is reached when all columns are shown, or when a display column was found.
            _soTable = _parentFK.RelationTarget;
            Icon = iconHint;
            AnalyzeTable();
        }

        /// <summary>
        /// Join this extra fields extender to the parent query
        /// </summary>
        /// <returns>TableInfo for the table that the extender extends</returns>
        protected override TableInfo SetJoin() {
            var extraTable = TablesInfo.GetTableInfo(_parentFK.RelationTarget);
            // This is a left join from the parent's foreign key field to the extra table's primary
            // key. Parent rows with no matching extra record are kept.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(Parent.TableToExtend[_parentFK.DbName].Equal(extraTable.PrimaryKeyField));
            return extraTable;
        }

        /// <summary>
        /// Only generate the field used in the column dictionary.
        /// </summary>
        /// <param name="field">the field we want generate</param>
        /// <returns>true to generate this filed</returns>
        protected override bool ShowField(SoField field) {
            // When no display column is set (showing all columns), only extra fields flagged as
            // ejournal fields are shown. Otherwise only the display column is shown.
            return (_displayColumn == null && field.IsEjournalExtraField) || field == _displayColumn;
        }
    }
}
