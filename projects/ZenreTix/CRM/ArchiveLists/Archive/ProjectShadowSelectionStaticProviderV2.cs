using System;
using System.Data;
using System.Linq;


using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;

using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Projects;
using ZenreTix.Data.Schema.Selection;

using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static project selection that also lists each project's linked company and person.
    /// SetRestriction must be called first, because it creates the helper that the other overrides
    /// use. Before that they throw a NullReferenceException.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectShadowSelectionStaticProviderV2 : ProjectSelectionStaticProviderV2, ICanMapColumnsV2
    {
        public new const string ProviderName = "ProjectShadowStaticSelectionV2";
        /// <summary>
        /// Null until SetRestriction runs.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public ProjectShadowSelectionStaticProviderV2()
            : base()
        {
        }

        /// <summary>
        /// Run base first so RootQuery is built. Then key the rows on the project member table's
        /// primary key.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
            var projMemberDef = ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo().Definition;
            // The lookup gives null when the query has no project member table. Reading
            // PrimaryKeyField then throws.
            TableInfo ti = Array.Find(RootQuery.Query.GetTableInfos(), delegate(TableInfo x) { return x.Definition == projMemberDef; });
            PrimaryKey = ti.PrimaryKeyField;
        }


        /// <summary>
        /// Get the fields we require from the beginning for phase one.
        /// </summary>
        /// <returns>The list of fields needed for phase one. Typically, base class supplies these from columns in user selection, plus any sorting fields.</returns>
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // The helper's list replaces the base list rather than adding to it.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        /// <summary>
        /// Sets the desired columns, adding the contact and person columns needed for the shadow selection.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Contact and person columns are added before base sees the list, so the helper can
            // read them for every row.
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <returns>True if this row should be included in the total result,
        /// false if it should be omitted (filtered out).
        /// </returns>
        protected override bool AcceptRow(ZenreTix.Data.SoDataReader reader)
        {
            // Whether a row is kept is decided by the helper alone.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <param name="row">An output row which is populated with the actual results from the db query</param>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // Base fills the row, the helper adds its data, and then the style hint is computed
            // from the completed row. Keep this order.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A fresh helper on each call discards any earlier restrictions. It is prepared before
            // base.SetRestriction runs.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }


        /// <summary>
        /// The target selection always inhibited distinctness on the database query for performance.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            // Always true for this provider.
            get { return true; }
        }


        /// <summary>
        /// An exact "projectMember/" + colName match wins first, then the first name ending with
        /// colName. If neither is found, string.Empty is returned.
        /// </summary>
        public string GetMappedColumn(string colName)
        {
            var available = GetAvailableColumns();
            foreach (var aci in available.Where(aci => aci.Name == "projectMember/" + colName))
            {
                return aci.Name;
            }
            // if the internal columns were sent on import, map them to the first external column
            foreach (var aci in available.Where(aci => aci.Name.EndsWith(colName)))
            {
                return aci.Name;
            }
            return string.Empty; ;
        }
	}
}
