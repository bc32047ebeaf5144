/*
 * Manages the current user's e-mail accounts. Each account is stored as an EmailAccountRow that
 * points to two ServiceAuth rows holding the incoming and outgoing server credentials. Reads,
 * saves and deletes by id compare the row's AssociateId with SoContext.CurrentPrincipal, so a user
 * works only on their own accounts. Save writes the credentials through ServiceAuthImplementation
 * first, because the account row stores the resulting ServiceAuthId values. Reads go through
 * RowToCarrier, which starts from CreateDefault and blanks both passwords unless told otherwise.
 * The current-account lookups pick the user's lowest EmailAccountId, and
 * PatchConnectionInfoObjects uses the unblanked lookup to fill in passwords a client left empty.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Operations on the e-mail accounts of the current user.
	/// </summary>
	public class EMailAccountImplementation
	{
		/// <summary>
		/// Returns a default e-mail account.
		/// </summary>
		/// <returns>The default account</returns>
		public static EMailAccount CreateDefault()
		{
			EMailAccount eMailAccount = new EMailAccount();
			
			// Basic fields
			eMailAccount.EMailAccountId = 0;
			// A new carrier gets id 0, the logged-in associate as owner, and credential carriers
			// from ServiceAuthImplementation.CreateDefault.
			eMailAccount.AssociateId = SoContext.CurrentPrincipal.AssociateId;
			eMailAccount.EMailAddress = "";
			eMailAccount.IncomingCredentials = ServiceAuthImplementation.CreateDefault();
			eMailAccount.OutgoingCredentials = ServiceAuthImplementation.CreateDefault();
			
			// Status
			eMailAccount.AccountStatus = (short) 0;
			eMailAccount.ErrorCount = 0;
			eMailAccount.ErrorReason = "";
			
			return eMailAccount;
		}


		/// <summary>
		/// Saves an e-mail account, which can add and modify accounts, together with its incoming and
		/// outgoing server credentials. Saving an account whose AssociateId does not match the currently
		/// logged in user is not allowed.
		/// </summary>
		/// <param name="eMailAccount">The card to save</param>
		/// <returns>The modified data.</returns>
		public static ZenreTix.CRM.Services.EMailAccount Save(ZenreTix.CRM.Services.EMailAccount eMailAccount)
		{
			// Default the Associate ID
			if (eMailAccount.AssociateId <= 0)
			{
				// A zero or negative AssociateId is treated as unset and replaced with the
				// caller's, so the check below passes for it.
				eMailAccount.AssociateId = SoContext.CurrentPrincipal.AssociateId;
			}
			
			// Validate that you can add to this account
			if (eMailAccount.AssociateId != SoContext.CurrentPrincipal.AssociateId)
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
			
			// Load or create the accounts.
			EmailAccountRow eMailAccountRow = new EmailAccountRow.IdxEmailAccountId(eMailAccount.EMailAccountId);
			// A second ownership check applies to the stored row: an existing account belonging to
			// someone else cannot be overwritten by sending one's own AssociateId. If the id finds
			// no row, IsNew is true and a new row is filled in.
			if (!eMailAccountRow.IsNew && eMailAccountRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
			eMailAccountRow.EmailAddress = eMailAccount.EMailAddress;
			eMailAccountRow.AssociateId = eMailAccount.AssociateId;
			
			// Save the connection information
			eMailAccount.IncomingCredentials = ServiceAuthImplementation.Save(eMailAccount.IncomingCredentials, false);
			eMailAccount.OutgoingCredentials = ServiceAuthImplementation.Save(eMailAccount.OutgoingCredentials, false);
			
			// Bind it all together
			eMailAccountRow.IncomingAuth = eMailAccount.IncomingCredentials.ServiceAuthId;
			eMailAccountRow.OutgoingAuth = eMailAccount.OutgoingCredentials.ServiceAuthId;
			
			// Save
			eMailAccountRow.Save();
			
			// Output
			eMailAccount.EMailAccountId = eMailAccountRow.EmailAccountId;
			// The returned carrier takes the row's id, which a newly added account only has after
			// Save.
			return eMailAccount;
		}
		
		
		/// <summary>
		/// Deletes an e-mail account from the system. Since we also want to clean up the service credentials we are
		/// not using the automatic delete functionality of the BSIs. The mail cache is also notified that caching
		/// for the account is finished.
		/// </summary>
		/// <param name="eMailAccountId">The ID of the account to delete</param>
		public static void Delete(int eMailAccountId)
		{
			// Load the account.
			EmailAccountRow eMailAccountRow = new EmailAccountRow.IdxEmailAccountId(eMailAccountId);
			
			// An id with no stored row is ignored without error.
			if (eMailAccountRow.IsNew)
			{
				return;
			}

			// Load both credentials
			ServiceAuthRow incomingServiceAuth = new ServiceAuthRow.IdxServiceAuthId(eMailAccountRow.IncomingAuth);
			ServiceAuthRow outgoingServiceAuth = new ServiceAuthRow.IdxServiceAuthId(eMailAccountRow.OutgoingAuth);

			// Setting up server credentials for stop the observer
			SoMailCredentials credentials = new SoMailCredentials();
			// Mail credentials for the cache are taken from the incoming server before the rows
			// are deleted. UseSSL is true only when AuthType is exactly "SSL".
			credentials.Server = incomingServiceAuth.Server;
			credentials.Username = incomingServiceAuth.Username;
			credentials.UseSSL = incomingServiceAuth.AuthType == "SSL";

			// Preventing users from deleting anything that is not theirs
			if (eMailAccountRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}

			// Delete the three objects
			incomingServiceAuth.Delete();
			// Both credential rows are deleted along with the account row, so none are left
			// behind.
			outgoingServiceAuth.Delete();
			eMailAccountRow.Delete();

			// Notify the cache manager that we are done here
			MailCache.SetCachingFinished(SoContext.CurrentPrincipal.AssociateId, credentials);
		}
		
		
		/// <summary>
		/// Returns an e-mail account from the ID. Server credentials are always blanked out.
		/// </summary>
		/// <param name="eMailAccountId">The ID</param>
		/// <returns>The account data</returns>
		public static EMailAccount GetFromId(int eMailAccountId)
		{
			// If no row has this id, the default carrier from CreateDefault is returned instead of
			// an exception.
			EmailAccountRow eMailAccountRow = new EmailAccountRow.IdxEmailAccountId(eMailAccountId);

			// Preventing users from reading anything that is not theirs
			if (!eMailAccountRow.IsNew && eMailAccountRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}

			return RowToCarrier(eMailAccountRow);
		}
		
		
		/// <summary>
		/// Returns the only e-mail account for the current user. Server credentials are always blanked out.
		/// </summary>
		/// <returns>The account data</returns>
		public static EMailAccount GetCurrentAccount()
		{
			// When the associate has several accounts, the ascending order on EmailAccountId makes
			// the lowest id the one returned. The next three lookups use the same ordering, so
			// they all agree on the same row.
			EmailAccountRow.CustomSearch search = new EmailAccountRow.CustomSearch();
			search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
			search.OrderBy.Add(search.TableInfo.EmailAccountId, OrderBySortType.Ascending);
			return RowToCarrier(EmailAccountRow.GetFromCustomSearch(search));
		}


		/// <summary>
		/// Returns the e-mail account of the current user, includes server credentials.
		/// </summary>
		/// <returns>The account data</returns>
		public static EMailAccount GetCurrentAccountWithPasswords()
		{
			EmailAccountRow.CustomSearch search = new EmailAccountRow.CustomSearch();
			search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
			search.OrderBy.Add(search.TableInfo.EmailAccountId, OrderBySortType.Ascending);
			// Passing false keeps the stored passwords in the carrier, unlike the other readers
			// here; PatchConnectionInfoObjects relies on this.
			return RowToCarrier(EmailAccountRow.GetFromCustomSearch(search), false);
		}


		/// <summary>
		/// Returns the e-mail account ide of the current user.
		/// </summary>
		/// <returns>The account ID</returns>
		public static int GetCurrentAccountId()
		{
			EmailAccountRow.CustomSearch search = new EmailAccountRow.CustomSearch();
			search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
			search.OrderBy.Add(search.TableInfo.EmailAccountId, OrderBySortType.Ascending);
			return EmailAccountRow.GetFromCustomSearch(search).EmailAccountId;
		}


		/// <summary>
		/// Returns the e-mail account row of the current user.
		/// </summary>
		/// <returns>The account row</returns>
		public static EmailAccountRow GetCurrentAccountRow()
		{
			EmailAccountRow.CustomSearch search = new EmailAccountRow.CustomSearch();
			search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
			search.OrderBy.Add(search.TableInfo.EmailAccountId, OrderBySortType.Ascending);
			return EmailAccountRow.GetFromCustomSearch(search);
		}
		
	
		/// <summary>
		/// Returns the email account from e-mail address
		/// </summary>
		/// <param name="fromAddress">address</param>
		/// <returns>The matching account, or a default account if none matches</returns>
		public static EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
		{
			foreach (EmailAccountRow row in EmailAccountRows.GetFromIdxAssociateId(SoContext.CurrentPrincipal.AssociateId))
			{
				if (row.EmailAddress.Trim().ToLowerInvariant() == fromAddress.Trim().ToLowerInvariant())
				{
					return RowToCarrier(row);
				}
			}

			// When nothing matches, a default carrier with id 0 is returned rather than null.
			return CreateDefault();
		}


		/// <summary>
		/// Utility method to convert an e-mail account row, with its credentials, to a carrier.
		/// </summary>
		/// <param name="row">The e-mail account row.</param>
		/// <param name="blankPasswords">Whether the server passwords are blanked out.</param>
		private static EMailAccount RowToCarrier(EmailAccountRow row, bool blankPasswords = true)
		{
			// Create the default carrier.
			EMailAccount carrier = CreateDefault();
			
			// Load the row if it exists
			if (!row.IsNew)
			{
				// Fields are copied only for an existing row; for a missing row the carrier keeps
				// its defaults and no credentials are loaded.
				carrier.EMailAccountId = row.EmailAccountId;
				carrier.AssociateId = row.AssociateId;
				carrier.EMailAddress = row.EmailAddress;
				carrier.IncomingCredentials = ServiceAuthImplementation.GetFromId(row.IncomingAuth);
				carrier.OutgoingCredentials = ServiceAuthImplementation.GetFromId(row.OutgoingAuth);
				carrier.AccountStatus = (short) row.AccountStatus;
				carrier.ErrorCount = row.ErrorCount;
				carrier.ErrorReason = row.ErrorReason;

				// Passwords are blanked after the credentials are loaded, so the default readers
				// never hand out stored server passwords.
				if (blankPasswords)
				{
					carrier.IncomingCredentials.Password = string.Empty;
					carrier.OutgoingCredentials.Password = string.Empty;
				}
				
				// Folder names are looked up in MailCache by the account id.
				carrier.InboxFolder = MailCache.GetInboxFolderName(row.EmailAccountId, false);
				carrier.SentFolder = MailCache.GetSentFolderName(row.EmailAccountId, false);
			}
			
			return carrier;
		}

		/// <summary>
		/// Try to patch empty password fields on e-mail connection info objects,
		/// based on the the server and user names used.
		/// </summary>
		/// <param name="incoming">The incoming connection.</param>
		/// <param name="outgoing">The outgoing connection.</param>
		public static void PatchConnectionInfoObjects(EMailConnectionInfo incoming, EMailConnectionInfo outgoing)
		{
			// The stored account is read only when at least one given connection has a blank or
			// whitespace password.
			if ((incoming != null && string.IsNullOrWhiteSpace(incoming.Password)) || (outgoing != null && string.IsNullOrWhiteSpace(outgoing.Password)))
			{
				EMailAccount existingAccount = GetCurrentAccountWithPasswords();

				// A blank password is filled in only when the user name matches exactly and the
				// server name contains the stored server. For example, "imap.example.com:993"
				// contains "imap.example.com". Otherwise the password stays blank.
				if (incoming != null && string.IsNullOrWhiteSpace(incoming.Password) && incoming.UserName == existingAccount.IncomingCredentials.Username && incoming.ServerName.Contains(existingAccount.IncomingCredentials.Server))
				{
					incoming.Password = existingAccount.IncomingCredentials.Password;
				}

				// The outgoing connection follows the same rule, using the stored outgoing
				// credentials.
				if (outgoing != null && string.IsNullOrWhiteSpace(outgoing.Password) && outgoing.UserName == existingAccount.OutgoingCredentials.Username && outgoing.ServerName.Contains(existingAccount.OutgoingCredentials.Server))
				{
					outgoing.Password = existingAccount.OutgoingCredentials.Password;
				}
			}
		}
	}
}
