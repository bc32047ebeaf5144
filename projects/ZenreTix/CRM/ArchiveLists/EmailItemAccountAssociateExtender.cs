/*
 * Joins the associate table to an email item list query through the email account table held by
 * the parent email item extender, matching the account's associate id.
 */
namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Diagnostics.Ssx;
	using ZenreTix.CRM.Cache;

	/// <summary>
	/// Extender for the Associate table for the emailitem table. Extends Emailitems with associates
	/// </summary>
	public class EmailItemAccountAssociateExtender : AssociateExtenderBase {

		/// <summary>
		/// 
		/// </summary>
		public EmailItemAccountAssociateExtender() {
			SetIconHint("Email");
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override AssociateTableInfo SetJoin()
		{
			EmailItemExtenderBase ourEmailItem = Parent as EmailItemExtenderBase;
			if (ourEmailItem == null)
				throw new SoIllegalOperationException("EmailItemAccountAssociateExtender must have a EmailItemExtenderBase-derived class as its Parent");

			AssociateTableInfo assocTable = TablesInfo.GetAssociateTableInfo();
			// The associate is reached through the mail account rather than the email item row, so
			// the join uses the parent's account table.
			EmailAccountTableInfo emailAccounntTable = ourEmailItem._emailAccountTableInfo;
			SetLeftOuterOrInnerJoin(emailAccounntTable.AssociateId.Equal(assocTable.AssociateId));

			return assocTable;
		}
	}
}
