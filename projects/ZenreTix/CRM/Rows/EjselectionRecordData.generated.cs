/*
 * Plain holder of one Ejselection record's column values, with no behaviour of its own; its
 * defaults (-1 for hierarchy, source type, source and creator, 1 for access level, empty strings)
 * match the initial values EjselectionRow starts with.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows {

  /// <summary>
  /// Use this class to create a new record.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class EjselectionRecordData {

		public int EjselectionId;
		public string Name = string.Empty;
		public string IncludeId = string.Empty;
		public string EjTable = string.Empty;
		public string DisplayProperties = string.Empty;
		public int HierarchyId = -1;
		public int SourceType = -1;
		public int SourceId = -1;
		public int AccessLevel = 1;
		public short LeftMenu;
		public int Creator = -1;
		public int LastCount;
		public string ResultConfig = string.Empty;
	}
}
