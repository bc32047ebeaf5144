/*
 * Holds one tree-explorer entry as plain public fields with no behaviour, which the extensions
 * fill from a record or a row and turn into inserts. Strings start empty, ParentId at -1 and every
 * other number at 0.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public class TreeExplorerEntryRecordData
	{
		public int TreeExplorerEntryId = 0;
		public int ParentId = -1;
		public string Name = string.Empty;
		public string Icon = string.Empty;
		public string Onclick = string.Empty;
		public string Href = string.Empty;
		public string Tooltip = string.Empty;
		public string Target = string.Empty;
		public Int32 SortOrder = 0;
		public Int16 Leaf = 0;
		public string SessionKey = string.Empty;
		public int ExpandOrder = 0;
		public string TreeKey = string.Empty;
		public string InternalId = string.Empty;
		public string InternalParent = string.Empty;
		public TreeExplorerEntryRecordData()
		{
		}
	}
}
