/*
 * Adds the member id of a static selection to archive rows. SetRestriction must run before the
 * query is built, because it reads the selectionIdRequest restriction into _selectionId. Both
 * InnerModifyQuery and InnerPopulateRowFromReader act only when that id is set and the table is
 * known; otherwise each row gets an empty member id column.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class StaticSelectionMemberBase : TableExtenderBase<SelectionMemberTableInfo>
	{
		#region Columns and information
		protected ArchiveColumnInfo _colSelectionMemberId = new ArchiveColumnInfo("selectionMemberId", "[SR_SELECTIONMEMBER_ID]", "[SR_SELECTIONMEMBER_ID_TOOLTIP]", "int", false, false, "8c");
		/// <summary>
		/// Stays 0 (NoSelectionId) until SetRestriction finds a selection id restriction.
		/// </summary>
		protected int _selectionId = NoSelectionId;

		protected ArchiveColumnInfo _colSelectionIdRequest = new ArchiveColumnInfo("selectionIdRequest", "[SR_RESTRICTION_SELECTIONID]", "[SR_RESTRICTION_SELECTIONID_TOOLTIP]", "int", false, false, "8c", "int");

		const int NoSelectionId = 0;
		#endregion Columns and information


		protected override void InnerModifyQuery()
		{
			if (_ourTable != null && _selectionId != NoSelectionId)
			{
				RootQuery.Query.ReturnFields.Add(_ourTable.SelectionmemberId);
				RootQuery.Query.AddIgnoreAutoSentryTableInfo(_ourTable);
			}
		}

		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			// Must keep the same condition as InnerModifyQuery, because the member id is in the
			// result only when that method added it.
			if (_ourTable != null && _selectionId != NoSelectionId)
			{
				int smid = reader.GetInt32(_ourTable.SelectionmemberId);
				row.AddOverlappingColumn(_colSelectionMemberId.Name, CultureDataFormatter.EncodeInt(smid)).SetRawValue(smid);
			}
			else
			{
				row.AddOverlappingColumn(_colSelectionMemberId.Name, (string)null);
			}
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			base.SetRestriction(restrictions);
			_selectionId = InternalRestrictionHelper.GetUniqueIdRestriction(_colSelectionIdRequest.Name, null);
			// Returns false whatever the base call or the lookup gave.
			return false;
		}
	}
}
