using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Reflection;
using ZenreTix.Util;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Serializers;
using ZenreTix.Data.Schema.Purchases;

/// <summary>
/// This class extends <see cref="ProjectSelectionDynamicProviderSingleCriteriaGroup">ProjectSelectionDynamicProviderSingleCriteriaGroup</see>.
/// </summary>
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Registered under ProviderName with priority int.MaxValue / 2, which is 1073741823. Every
    /// provider in these lists uses the same value.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectShadowSelectionDynamicProviderSingleCriteriaGroup : ProjectSelectionDynamicProviderSingleCriteriaGroup, ICanMapColumns
    {
        /// <summary>
        /// This string is the key the provider is registered and looked up by, so renaming it
        /// breaks any caller that asks for it by name.
        /// </summary>
        public const string ProviderName = "ProjectShadowDynamicSelectionSingleCriteriaGroup";
        /// <summary>
        /// Assigned only in SetRestriction. It stays null until then.
        /// </summary>
        ShadowSelectionHelper _shadowSelectionHelper;

        public ProjectShadowSelectionDynamicProviderSingleCriteriaGroup()
            : base()
        {
        }

        /// <summary>
        /// Run base first so RootQuery exists before the helper and the table lookup read it.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
            // The primary key is switched to the project member table. Rows are then keyed per
            // member rather than per project.
            var projMemberDef = ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo().Definition;
            // Array.Find returns null when no project member table is in the query. The next line
            // would then throw.
            TableInfo ti = Array.Find(RootQuery.Query.GetTableInfos(), delegate(TableInfo x) { return x.Definition == projMemberDef; });
            PrimaryKey = ti.PrimaryKeyField;
        }

        /// <summary>
        /// A new helper is built on every call, so restrictions from an earlier call are dropped.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // The helper gets the restrictions before base.SetRestriction runs. Any override the
            // base reaches during that call already sees them.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Get the fields we require from the beginning for phase one.
        /// </summary>
        /// <returns>The list of fields needed for phase one. Typically, base class supplies these from columns in user selection, plus any sorting fields.</returns>
        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            // The helper's field list replaces the base list entirely; it is not merged with it.
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        /// <summary>
        /// Sets the desired columns, adding the contact and person columns needed for the shadow selection.
        /// </summary>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // The helper widens the requested columns before base sees them. The contact and
            // person values are then available for every row.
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
            // Row acceptance depends only on the helper. The base filter is not consulted.
            return _shadowSelectionHelper.AcceptRow(reader);
        }

        /// <summary>
        /// Do the work needing to be done for each row as you assemble the list.
        /// </summary>
        /// <param name="reader">A reader containing the original row from the database query.</param>
        /// <param name="row">An output row which is populated with the actual results from the db query</param>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // Base fills the row first. The helper then adds its contact and person data, and the
            // style hint is worked out from the finished row. Reordering these calls would make
            // the hint read an incomplete row.
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }

        /// <summary>
        /// The target selection always inhibited distinctness on the database query for performance.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            get
            {
                // Always true, whatever the query or restrictions.
                return true;
            }
        }

        /// <summary>
        /// Maps an imported column name to one this provider offers. An exact match on
        /// "projectMember/" + colName wins first. Otherwise the first available name that ends with
        /// colName is used.
        /// </summary>
        public string GetMappedColumn(string colName)
        {
            List<ArchiveColumnInfo> available = GetAvailableColumns();
            foreach(ArchiveColumnInfo aci in available.Where(aci => aci.Name == "projectMember/" + colName))
            {
                return aci.Name;
            }
            // EndsWith is a plain suffix test. "name" also matches "lastname", and the first hit
            // in list order wins.
            foreach(ArchiveColumnInfo aci in available.Where(aci => aci.Name.EndsWith(colName)))
            {
                return aci.Name;
            }
            return colName; 
        }
    }
}
