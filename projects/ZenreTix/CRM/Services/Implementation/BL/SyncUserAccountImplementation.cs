using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// E-mail accounts to be synchronized, each given as the account and the associate it belongs
	/// to. The synchronization itself is the folder refresh of
	/// <see cref="EMailEntityImplementation.RefreshFolderForAssociate"/>, which always works on
	/// the current associate's account.
	/// </summary>
	public static class SyncUserAccountImplementation
	{
		/// <summary>
		/// The current associate's e-mail accounts that are neither deleted nor failed, in id order.
		/// </summary>
		public static SyncUserAccount[] GetReadySyncEmailAccounts()
		{
			int associateId = SoContext.CurrentPrincipal.AssociateId;
			string associateName = AssociateCache.GetCurrent().GetAssociateName(associateId);
			List<SyncUserAccount> result = new List<SyncUserAccount>();

			foreach (EmailAccountRow row in EmailAccountRows.GetFromIdxAssociateId(associateId).Cast<EmailAccountRow>().OrderBy(r => r.EmailAccountId))
			{
				if (row.AccountStatus == EmailAccountStatus.Deleted || row.AccountStatus == EmailAccountStatus.Failed)
					continue;

				result.Add(new SyncUserAccount
				{
					AccountId = row.EmailAccountId,
					AssociateId = row.AssociateId,
					AssociateName = associateName
				});
			}

			return result.ToArray();
		}

		/// <summary>
		/// Refreshes the folders of the account. Only the current associate's account can be
		/// synchronized: the refresh works in the name of the signed-in associate.
		/// </summary>
		public static void SyncEmailAccount(SyncUserAccount syncUserAccount)
		{
			if (syncUserAccount == null)
				throw new ArgumentNullException("syncUserAccount");

			if (syncUserAccount.AssociateId != SoContext.CurrentPrincipal.AssociateId)
			{
				throw new SoException("The e-mail account " + syncUserAccount.AccountId + " of associate " + syncUserAccount.AssociateId +
					" can't be synchronized: this version synchronizes mail only in the name of the signed-in associate and has no way to act for another one.");
			}

			if (syncUserAccount.AccountId != EMailAccountImplementation.GetCurrentAccountId())
			{
				throw new SoException("The e-mail account " + syncUserAccount.AccountId +
					" can't be synchronized: this version synchronizes only the associate's first e-mail account, " + EMailAccountImplementation.GetCurrentAccountId() + ".");
			}

			EMailEntityImplementation.RefreshFolderForAssociate(null);
		}

		/// <summary>
		/// Synchronizes the accounts one after the other, see <see cref="SyncEmailAccount"/>.
		/// </summary>
		public static void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
		{
			if (syncUserAccounts == null)
				return;

			foreach (SyncUserAccount syncUserAccount in syncUserAccounts)
			{
				SyncEmailAccount(syncUserAccount);
			}
		}
	}
}
