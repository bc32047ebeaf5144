/*
 * Defines the static project selection provider, its shadow variant and an associate-only variant,
 * all built on PrSmProjectExtender. The shadow variant routes query building and row reading
 * through a ShadowSelectionHelper created in SetRestriction. After post-processing, the helper
 * gets the root query and the primary key is switched to the project member table's key; the
 * helper also supplies the phase-one fields, decides row acceptance and enriches each row. The
 * shadow variant also maps a column name to a project member column for filtering.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProjectSelectionStaticProvider.ProviderName)]
    public class ProjectSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, PrSmProjectExtender>
    {
        public const string ProviderName = "ProjectStaticSelection";

        /// <summary>
        /// Default feature set: the same as the dynamic project provider's default, minus
        /// SplitContactAndPersonEmail.
        /// </summary>
        public ProjectSelectionStaticProvider()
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
                   ProjectProjectExtender.Features.ShadowSelection)
        {
        }

        public ProjectSelectionStaticProvider(ProjectProjectExtender.Features features)
            : base(new ArchiveRowTypeInfo("project", "[SR_COMMON_PROJECT]", false), new PrSmProjectExtender(features))
        {
        }
    }

    /// <summary>
    /// A shadow variant of the project selection provider. This provider will NOT
    /// restrict the results based on the calling user's contact explorer filter settings.
    /// </summary>
    [ArchiveProvider(ProjectShadowSelectionStaticProvider.ProviderName)]
    public class ProjectShadowSelectionStaticProvider : ProjectSelectionStaticProvider, ICanMapColumns
    {
        public const string ProviderName = "ProjectShadowStaticSelection";
        private ShadowSelectionHelper _shadowSelectionHelper;
        public ProjectShadowSelectionStaticProvider() : base() { }

        /// <summary>
        /// The helper must already exist, so SetRestriction has to be called before the query is
        /// post-processed. The query must contain the project member table, or Array.Find yields
        /// null.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);

            // Find the project member table info
            var projectMemberDef = TablesInfo.GetProjectMemberTableInfo().Definition;
            TableInfo ti = Array.Find<TableInfo>(RootQuery.Query.GetTableInfos(), delegate (TableInfo tableInfo) { return tableInfo.Definition == projectMemberDef; });
            PrimaryKey = ti.PrimaryKeyField;
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Row acceptance is left wholly to the helper; the base AcceptRow is not consulted.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Order matters: the base fills the row, the helper adds its info, and the style hint is
        /// derived from the finished row.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A new helper replaces any earlier one on every call, before the base applies the
            // restrictions.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// True for this provider, whose rows are keyed on the project member primary key set in
        /// PostProcessQuery.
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
            List<ArchiveColumnInfo> availableCols = GetAvailableColumns();
            foreach (ArchiveColumnInfo selectionColumn in availableCols.Where(aci =>aci.Name == "projectMember/" + colName) )
            {
                return selectionColumn.Name;                
            }

            foreach (ArchiveColumnInfo selectionColumn in availableCols.Where(aci => aci.Name.EndsWith(colName)))
            {
                return selectionColumn.Name;
            }
            return string.Empty;
        }
    }

    [ArchiveProvider(AssociateProjectSelectionStaticProvider.ProviderName)]
    public class AssociateProjectSelectionStaticProvider : ProjectSelectionStaticProvider
    {
        public const string ProviderName = "AssociateProjectStaticSelection";
        /// <summary>
        /// Enables only the Associate feature.
        /// </summary>
        public AssociateProjectSelectionStaticProvider() : base(ProjectProjectExtender.Features.Associate) { }
    }
}
