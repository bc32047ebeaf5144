namespace ZenreTix.CRM.Mail
{
    using System;

	using ZenreTix.Data;
	using ZenreTix.Data.Schema;

	/// <summary>
    /// Class which handles mail address(es) which depends on ZenreTix itself.
	/// </summary>
	public static class MailAddressProvider
	{
		/// <summary>
		/// Gets the default FROM address of the current associate.
		/// </summary>
		/// <returns>A default MailAddress.</returns>
		public static MailAddress GetDefaultFromAddress()
		{
			string address = null;
			address = GetAddressForCurrentAssociate();
			// Only null falls back to the principal's own address; an empty string from the
			// account lookup is used as it is and gives no address.
			if (address == null)
			{
				address = SoContext.CurrentPrincipal.EMailAddress;
			}
			if (!String.IsNullOrEmpty(address))
			{
				MailAddress fromAddress = new MailAddress(String.Format("{0} <{1}>",
					SoContext.CurrentPrincipal.FullName, address));
				fromAddress.AssociateId = SoContext.CurrentPrincipal.AssociateId;
				fromAddress.ContactId = SoContext.CurrentPrincipal.ContactId;
				fromAddress.PersonId = SoContext.CurrentPrincipal.PersonId;
				return fromAddress;
			}
			return null;
		}

		/// <summary>
		/// Gets the default address for the current associate.
		/// </summary>
		/// <returns>An email address.</returns>
		public static string GetAddressForCurrentAssociate()
		{
			return GetAddress(SoContext.CurrentPrincipal.AssociateId);
		}

		/// <summary>
		/// Gets the default address for the specified associate.
		/// </summary>
		/// <param name="associateId">An associate identifier.</param>
		/// <returns>An email address.</returns>
		public static string GetAddress(int associateId)
		{
			ZenreTix.CRM.Data.EmailAccountTableInfo info = TablesInfo.GetEmailAccountTableInfo();
			ZenreTix.Data.SQL.Select q = S.NewSelect("GetFromAddress");
			q.RestrictionAnd(info.AssociateId.Equal(associateId));
			// Accounts with the PullInbox status are never used as a from address.
			q.RestrictionAnd(info.AccountStatus.UnEqual(S.Parameter((int)EmailAccountStatus.PullInbox)));
            q.ReturnFields.Add(info.EmailAddress);
			// If several accounts match, ExecuteScalar returns the first column of the first row,
			// and the query sets no order for that.
			return q.ExecuteScalar<String>();
		}
	}
}
