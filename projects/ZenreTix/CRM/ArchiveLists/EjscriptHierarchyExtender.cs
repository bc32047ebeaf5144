namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the Hierarchy table for the Ejscript table. Extends Ejscripts with Hierarchies
	/// </summary>
	public class EjscriptHierarchyExtender : HierarchyExtenderBase {
		protected override HierarchyTableInfo SetJoin() {
			EjscriptTableInfo ourEjscript =
						(this.Parent.TableToExtend as EjscriptTableInfo);

			HierarchyTableInfo hierarchyTable = TablesInfo.GetHierarchyTableInfo();
			// Ejscripts are matched to hierarchies by HierarchyId. The parent's table must be an
			// EjscriptTableInfo, or the "as" cast gives null.
			this.SetLeftOuterOrInnerJoin(
				ourEjscript.HierarchyId.Equal(hierarchyTable.HierarchyId));

			return hierarchyTable;
		}
	}
}
