using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	public static class SaleStakeholderExtensions
	{
		/// <summary>
		/// Creates a SaleStakeholderRow from a SaleStakeholder object. Will always update SaleStakeholderRows, 
		/// insert for new objects and select for existing objects before applying data.
		/// </summary>
		/// <param name="stakeholder">The stakeholder.</param>
		/// <returns></returns>
		public static SaleStakeholderRow ToRow(this SaleStakeholder stakeholder)
		{
			SaleStakeholderRow saleStakeholderRow;

			// A nonzero id loads the existing row so the listed fields overwrite it in place; zero
			// means a new row is created.
			if (stakeholder.SaleStakeholderId != 0)
			{
				saleStakeholderRow = SaleStakeholderRow.GetFromIdxSaleStakeholderId(stakeholder.SaleStakeholderId);
			}
			else
			{
				saleStakeholderRow = SaleStakeholderRow.CreateNew();
			}
			
			// Only these five fields are copied back; Rank and the contact or person names on the
			// carrier are never written to the row.
			saleStakeholderRow.Comment = stakeholder.Comment;
			saleStakeholderRow.ContactId = stakeholder.ContactId;
			saleStakeholderRow.PersonId = stakeholder.PersonId;
			saleStakeholderRow.SaleId = stakeholder.SaleId;
			saleStakeholderRow.StakeholderRoleId = stakeholder.StakeholderRoleId;
			
			return saleStakeholderRow;			
		}

		/// <summary>
		/// An array of SaleStakeholder carriers from a SaleStakeholderRows collection
		/// </summary>
		/// <param name="rows">The rows.</param>
		/// <returns></returns>
		public static SaleStakeholder[] ToCarrierArray(this SaleStakeholderRows rows)
		{
			var arr = new SaleStakeholder[rows.Count];
			for (int i = 0; i < rows.Count; i++)
			{
				arr[i] = ToCarrier(rows[i]);
			}

			return arr;
		}

		/// <summary>
		/// Creates a SaleStakeholder carrier object from a SaleStakeholderRow object. Some fields not implemented, and will be returned as "NOT IMPLEMENTED"
		/// </summary>
		/// <param name="row">The row.</param>
		/// <returns></returns>
		public static SaleStakeholder ToCarrier(this SaleStakeholderRow row)
		{
			var carrier = new SaleStakeholder();
			carrier.Comment = row.Comment;
			carrier.ContactId = row.ContactId;

			// Zero means no contact, so ContactName is left unset rather than looked up.
			if (row.ContactId != 0)
			{
				carrier.ContactName = ContactRow.GetFromIdxContactId(row.ContactId).Name;
			}
			
			// Country, email and phone are not read from the row; ids come back as zero and the
			// text fields as "NOT IMPLEMENTED".
			carrier.CountryId = 0;
			carrier.EmailAddress = "NOT IMPLEMENTED";
			carrier.EmailDescription = "NOT IMPLEMENTED";
			carrier.EmailId = 0;

			// With no person linked, every name field gets the "NOT IMPLEMENTED" text instead of
			// staying empty.
			if (row.PersonId != 0)
			{
				PersonRow personRow = PersonRow.GetFromIdxPersonId(row.PersonId);

				carrier.Firstname = personRow.Firstname;
				carrier.Lastname = personRow.Lastname;
				carrier.MiddleName = personRow.MiddleName;
				carrier.Mrmrs = personRow.Mrmrs;
			}
			else
			{
				carrier.Firstname = "NOT IMPLEMENTED";
				carrier.Lastname = "NOT IMPLEMENTED";
				carrier.MiddleName = "NOT IMPLEMENTED";
				carrier.Mrmrs = "NOT IMPLEMENTED";
			}

			carrier.PersonId = row.PersonId;
			carrier.Phone = "NOT IMPLEMENTED";
			carrier.PhoneId = 0;
			carrier.Rank = row.Rank;
			carrier.SaleId = row.SaleId;
			carrier.SaleStakeholderId = row.SaleStakeholderId;
			carrier.StakeholderRoleId = row.StakeholderRoleId;
			// Unlike contact and person, the role is looked up without a zero check.
			carrier.StakeholderRoleName = StakeholderRoleRow.GetFromIdxStakeholderRoleId(row.StakeholderRoleId).Name;

			return carrier;
		}
	}
}
