/*
 * Maps selection member rows: the selection id and member id columns, and a row-kind icon column.
 * After the base class has populated the row, every row gets the same row-kind data: a "blank"
 * icon with the static-selection text.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SelectionMemberExtenderBase : TableExtenderBase<SelectionMemberTableInfo>
	{
		#region Columns

		protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", false, true, "8c", "int");
		protected ArchiveColumnInfo _colSelectionMemberId = new ArchiveColumnInfo("selectionMemberId", "[SR_SELECTIONMEMBER_ID]", "[SR_SELECTIONMEMBER_ID_TOOLTIP]", "int", false, false, "8c", "int");
		protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");
		#endregion Columns

		protected SelectionMemberExtenderBase()
		{
		}

		protected override void InnerModifyQuery()
		{
			MapSimpleReturnField(_ourTable.SelectionId, _colSelectionId);
			MapSimpleReturnField(_ourTable.SelectionmemberId, _colSelectionMemberId);
		}

		ArchiveColumnData _rowKind;

		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			// A new object is made for every row and the field is replaced each time, so it holds
			// only the last row's data.
			_rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_STATIC]");
			row.AddOverlappingColumn(_colRowKind.Name, _rowKind);
		}
	}
}
