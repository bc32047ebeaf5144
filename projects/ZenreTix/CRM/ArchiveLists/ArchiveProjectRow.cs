/*
 * Typed view of one project row in an archive list, mapping named properties onto the column keys
 * that the ArchiveRow base holds.
 */
using System;

namespace ZenreTix.CRM.ArchiveLists
{
	public class ArchiveProjectRow : ArchiveRow
	{
        public const string ColumnName = "name";
		public const string ColumnNumber = "number";
		public const string ColumnType = "type";
		public const string ColumnStatus = "status";
		public const string ColumnAssociate = "associateId";
        public const string ColumnText = "text";

		/// <summary>
		/// Name through Associate index ColumnData directly with the matching constant, whereas
		/// Text goes through GetDisplayValue instead.
		/// </summary>
		public string Name { get { return ColumnData[ColumnName].DisplayValue; } }
		public string Number { get { return ColumnData[ColumnNumber].DisplayValue; } }
		public string Type { get { return ColumnData[ColumnType].DisplayValue; } }
		public string Status { get { return ColumnData[ColumnStatus].DisplayValue; } }
		public string Associate { get { return ColumnData[ColumnAssociate].DisplayValue; } }
        public string Text { get { return GetDisplayValue(ColumnText); } }

        public ArchiveProjectRow()
        {
        }
    }
}
