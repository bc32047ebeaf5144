/*
 * Provides the dynamic project selection provider, its shadow variant and an associate-only
 * variant. SetRestriction resolves the caller's restrictions through restriction storage and
 * requires a selectionId restriction. It also prepares the selection id and row kind values that
 * InnerPopulateRowFromReader later adds to every row, together with a project navigation link.
 * When the resolved restrictions hold only one entry, GetRows yields nothing. The shadow variant
 * adds a ShadowSelectionHelper, created in SetRestriction, and rekeys rows on the project member
 * table's primary key once the query is built.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProjectSelectionDynamicProvider.ProviderName)]
    public class ProjectSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, ProjectProjectExtender>
    {
        public const string ProviderName = "ProjectDynamicSelection";

        /// <summary>
        /// Built in SetRestriction and shared by every row this provider populates; null until
        /// SetRestriction has run.
        /// </summary>
        private ArchiveColumnData _selectionId;
        private ArchiveColumnData _rowKind;

        /// <summary>
        /// Default feature set: everything in the static project provider's default, plus
        /// SplitContactAndPersonEmail.
        /// </summary>
        public ProjectSelectionDynamicProvider()
            : this(ProjectProjectExtender.Features.Udef |
                   ProjectProjectExtender.Features.Url |
                   ProjectProjectExtender.Features.Associate |
                   ProjectProjectExtender.Features.Publish |
                   ProjectProjectExtender.Features.Saint |
                   ProjectProjectExtender.Features.Contact |
                   ProjectProjectExtender.Features.Person |
                   ProjectProjectExtender.Features.Document |
                   ProjectProjectExtender.Features.Appointment |
                   ProjectProjectExtender.Features.Sale |
                   ProjectProjectExtender.Features.ShadowSelection |
                   ProjectProjectExtender.Features.SplitContactAndPersonEmail)
        {
        }

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");

        public ProjectSelectionDynamicProvider(ProjectProjectExtender.Features features)
            : base(new ArchiveRowTypeInfo("project", "[SR_COMMON_PROJECT]", false), new ProjectProjectExtender(features))
        {
        }

        /// <summary>
        /// The base implementation is not called. For a row whose project id is 42, any nav link
        /// hint is removed and "nav=project&amp;project_id=42" is added in its place.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Add the extra selection id column.
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

            ProjectTableInfo project = TableToExtend as ProjectTableInfo;
            int projectId = reader.GetInt32(project.ProjectId);
            row.RemoveLinkHint("nav");
            row.AddLinkHint("nav=project&project_id=" + projectId);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo[] realRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(
                restrictions, ProviderName, "Criteria", "selectionId", "selection");

            // The selectionId restriction is taken from the caller's original restrictions, not
            // from the storage-resolved set; without one the call throws.
            ArchiveRestrictionInfo rRestriction = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);
            if (rRestriction == null)
            {
                throw new SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            }

            // A resolved set of exactly one restriction is treated as a selection with no
            // criteria, and GetRows will then return no rows.
            _emptyDynamicSelection = realRestrictions.Length == 1;

            // The parsed number feeds only the tooltip hint; the column value keeps the original
            // scalar string.
            int selectionId = CultureDataFormatter.ParseEncodedInt(rRestriction.ScalarValue);

            _selectionId = new ArchiveColumnData(
                    rRestriction.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", selectionId));
            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

            return base.SetRestriction(realRestrictions);
        }

        /// <summary>
        /// An iterator: nothing runs until the result is enumerated, and for an empty dynamic
        /// selection the base query is never started.
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            if (!_emptyDynamicSelection)
            {
                foreach (ArchiveRow row in base.GetRows(options))
                {
                    yield return row;
                }
            }
        }
    }

    /// <summary>
    /// A shadow variant of the project selection provider. This provider will NOT
    /// restrict the results based on the calling user's contact explorer filter settings.
    /// </summary>
    [ArchiveProvider(ProjectShadowSelectionDynamicProvider.ProviderName)]
    public class ProjectShadowSelectionDynamicProvider : ProjectSelectionDynamicProvider, ICanMapColumns
    {
        public const string ProviderName = "ProjectShadowDynamicSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;

        public ProjectShadowSelectionDynamicProvider() : base() { }

        /// <summary>
        /// After the base builds the query, the helper receives the root query. The primary key is
        /// then switched to that of the project member table found among the query's tables, so
        /// rows are keyed per project member. The query must contain that table, since Array.Find
        /// returns null otherwise.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);

            // Find the project member table info
            SoTable projectMemberDef = TablesInfo.GetProjectMemberTableInfo().Definition;
            TableInfo ti = Array.Find<TableInfo>(RootQuery.Query.GetTableInfos(), delegate (TableInfo tableInfo) { return tableInfo.Definition == projectMemberDef; });
            PrimaryKey = ti.PrimaryKeyField;
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A new helper is built on every call, and every override below depends on it, so
            // SetRestriction must precede query building and row reading.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

        /// <summary>
        /// Returns true for this shadow provider, whose primary key is the project member key set
        /// in PostProcessQuery.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            get { return true; }
        }

        /// <summary>
        /// All we need to do is to know which column we should filter on
        /// </summary>
        public string GetMappedColumn(string colName)
        {
            foreach (ArchiveColumnInfo selectionColumn in this.GetAvailableColumns())
            {
                if (selectionColumn.Name == "projectMember/" + colName)
                {
                    return selectionColumn.Name;
                }
            }

            foreach (ArchiveColumnInfo selectionColumn in this.GetAvailableColumns())
            {
                if (selectionColumn.Name.EndsWith(colName))
                {
                    return selectionColumn.Name;
                }
            }
            return colName;
        }
    }

    [ArchiveProvider(AssociateProjectSelectionDynamicProvider.ProviderName)]
    public class AssociateProjectSelectionDynamicProvider : ProjectSelectionDynamicProvider
    {
        public const string ProviderName = "AssociateProjectDynamicSelection";
        /// <summary>
        /// Only the Associate feature is enabled, so the extender gets a narrower set than the
        /// default.
        /// </summary>
        public AssociateProjectSelectionDynamicProvider() : base(ProjectProjectExtender.Features.Associate) { }
    }
}
