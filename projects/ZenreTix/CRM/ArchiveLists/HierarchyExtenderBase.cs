/*
 * Base class for extenders that add a hierarchy id column and a hierarchy full-name column.
 * Derived classes provide the join to the hierarchy table, and this class only maps those two
 * fields of _ourTable to the columns.
 */
using System.Data.SqlClient;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Base extender for hierarchy columns - returns the hierarchy id and full name
	/// </summary>
	public abstract class HierarchyExtenderBase : TableExtenderBase<HierarchyTableInfo>
	{
		public const string ColumnHierarchyFullname = "hierarchyFullname";
		public const string ColumnHierarchyId = "hierarchyId";

		protected ArchiveColumnInfo _colHierarchyId = new ArchiveColumnInfo(
			ColumnHierarchyId, "[SR_HIERARCHY_ID]", "[SR_HIERARCHY_ID_TOOLTIP]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colHierarchyFullname = ArchiveColumnInfo.StringColumn(
			ColumnHierarchyFullname, "[SR_HIERARCHY_FULLNAME]", "10c");

		// -------------------------------------------------------------------------------------------------------------
		protected override void InnerModifyQuery()
		{
			// MapSimpleReturnField pairs each table field with its column, for output and for
			// ordinary restrictions.
			MapSimpleReturnField(_ourTable.HierarchyId, _colHierarchyId);
			MapSimpleReturnField(_ourTable.Fullname, _colHierarchyFullname);
		}
	}
}
