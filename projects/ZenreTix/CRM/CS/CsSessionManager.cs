/*
 * Creates and tears down CS login sessions stored as login rows. Creation saves a row holding a
 * random hex key, the caller's address and an encrypted copy of the principal's ticket, clears the
 * temporary license on config row 1, and then rewrites the user's license flag bits. Removal marks
 * the login row with status 2 and sets the user's chat status to not present. It then deletes the
 * invoice-sum and session-object rows tied to the login id, and the tree-explorer entries and
 * links tied to the session key. The async interface members run the static methods synchronously.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.WsdlUtil;

namespace ZenreTix.CRM.CS
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	/// <summary>
	/// Summary description for CsSessionManager
	/// </summary>
	public class CsSessionManager : ICsSessionManager
	{
		/// <summary>
		/// Runs synchronously and ignores the token; the out values are packed into a task that is
		/// already complete.
		/// </summary>
		Task<CSSessionInfo> ICsSessionManager.CreateCsSessionAsync(string remoteIp, CsLoginOrigin loginOrigin, CancellationToken cancellationToken)
		{
			CreateCsSession(remoteIp, loginOrigin, out string sessionKey, out int loginId, out int userId);
			return Task.FromResult(new CSSessionInfo(sessionKey, loginId, userId));
		}

		/// <summary>
		/// Synchronous like the create path; the token is not observed.
		/// </summary>
		Task ICsSessionManager.RemoveSessionAsync(int loginId, CancellationToken cancellationToken)
		{
			RemoveSession(loginId);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Creates a CS session record
		/// </summary>
		/// <param name="loginOrigin">where did you login from</param>
		public static void CreateCsSession(string remoteIp, CsLoginOrigin loginOrigin, out string sessionKey, out int loginId, out int userId)
		{
			TablesInfo.GetLoginTableInfo();
			sessionKey = GenerateSessionKey();

			var credentials = SoContext.CurrentPrincipal.GetSafeCredentials();

			var login = LoginRow.CreateNew();

			// System associates are always recorded as user 1 rather than their own user id.
			login.UserId            = SoContext.CurrentPrincipal.UserType == License.UserType.SystemAssociate ? 1 : SoContext.CurrentPrincipal.EjUserId;
			login.SessionKey        = sessionKey;
			login.RemoteAddr        = remoteIp;
			login.LoggedIn          = DateTime.Now;
			login.Idle              = DateTime.Now;
			// Status 1 marks an active login; RemoveSession later sets it to 2.
			login.Status            = 1;
			login.AuthenticationType = 1;
			// The current database tag is the password for the ticket encryption, so decoding the
			// secret later needs the same tag.
			login.NsSecret			= EncryptNsTicket(credentials.Ticket, QuadaDor.GetCurrent().DbTag);
			login.LoginOrigin       = (int) loginOrigin;

			login.Save();

			// Read after Save, since the login id is only known once the row is stored.
			loginId = login.LoginId;
			userId	= login.UserId;

			//
			// Clear the Trial license so that SO CS can properly read the trial limits of the licenses assigned to each associate
			//
			ConfigRow config = ConfigRow.GetFromIdxConfigId(1);

			// If config row 1 does not exist, nothing is created; the temporary license is cleared
			// only on an existing row.
			if (!config.IsNew)
			{
				config.TempLicense = "";
				config.Save();
			}

			// Runs after the login row is saved and uses that row's user id, which is 1 for system
			// associates; UpdateEjuserFlags then skips them anyway.
			UpdateEjuserFlags(userId);
		}

		/// <summary>
		/// Reads the user's flags, then sets or clears one bit for each of five licenses, so the
		/// stored bits match the principal's current licenses, and writes the value back. Bits for
		/// other purposes are kept as read.
		/// </summary>
		private static void UpdateEjuserFlags(int userId)
		{
			if (userId <= 0)
				return;

			if (SoContext.CurrentPrincipal.UserType == License.UserType.SystemAssociate)
				return;

			var select = S.NewSelect<EjuserTableInfo>(userId);
			select.ReturnFields.Add(select.Table.Flags);
			// Returns the flags of the row whose primary key is userId.
			int flags = select.ExecuteScalar<int>();

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal"))
				flags = flags | 0x10000000;
			else
				flags = flags & ~0x10000000;

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
				flags = flags | 0x20000000;
			else
				flags = flags & ~0x20000000;

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.chat-cal"))
				flags = flags | 0x40000000;
			else
				flags = flags & ~0x40000000;

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.selection-combined-cal"))
				flags = flags | 0x2000;
			else
				flags = flags & ~0x2000;

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.forms-cal"))
				flags = flags | 0x4000;
			else
				flags = flags & ~0x4000;

			var table = TablesInfo.GetEjuserTableInfo();

			var update = S.NewUpdate("UpdateEjuserFlags");
			update.SetPrimaryKey(table.PrimaryKeyField);
			update.SetPrimaryKeyValue(S.Parameter(userId));
			update.FieldValuePairs.Add(table.Flags, S.Parameter(flags));
			update.ExecuteNonQuery();
		}

		public static void RemoveSession(int loginId)
		{
			var login = LoginRow.GetFromIdxLoginId(loginId);
			// Read before the IsNew check, so the key filter further down uses whatever this
			// lookup yields even when no login row matched.
			string sessionKey = login.SessionKey;
			
			// When no login row exists, the status and chat updates are skipped, but the cleanup
			// by login id below still runs.
			if (!login.IsNew)
			{
				int userId = login.UserId;

				login.Status = 2;
				login.Save();

				EjuserRow _EjuserRow = EjuserRow.GetFromIdxEjuserId(userId);
				_EjuserRow.ChatStatus = ChatStatus.NotPresent;
				_EjuserRow.Save();
			}
			
			//
			// Delete all InvoiceSum records relating to this session/login/transaction
			//
			var invoiceSumSearch = new InvoiceSumRows.CustomSearch();
			invoiceSumSearch.Restriction = invoiceSumSearch.TableInfo.LoginId.Equal(loginId);
			InvoiceSumRows.GetFromCustomSearch(invoiceSumSearch).Delete();

			//
			// Delete session objects that were stored in DB for this session alone
			//
			var sessionObjectSearch = new SessionObjectRows.CustomSearch();
			sessionObjectSearch.Restriction = sessionObjectSearch.TableInfo.LoginId.Equal(loginId);
			SessionObjectRows.GetFromCustomSearch(sessionObjectSearch).Delete();

			// A null or empty key is never used as a filter, so rows by key are deleted only for a
			// real session key.
			if (!string.IsNullOrEmpty(sessionKey))
			{
				//
				// Delete structure nodes linked to this session
				//
				var treeExplorerEntrySearch = new TreeExplorerEntryRows.CustomSearch();
				treeExplorerEntrySearch.Restriction = treeExplorerEntrySearch.TableInfo.SessionKey.Equal(sessionKey);
				TreeExplorerEntryRows.GetFromCustomSearch(treeExplorerEntrySearch).Delete();

				//
				// Delete structure node links connected to this session
				//
				var treeExplorerLinkSearch = new TreeExplorerLinkRows.CustomSearch();
				treeExplorerLinkSearch.Restriction = treeExplorerLinkSearch.TableInfo.SessionKey.Equal(sessionKey);
				TreeExplorerLinkRows.GetFromCustomSearch(treeExplorerLinkSearch).Delete();
			}
		}

		/// <summary>
		/// Fills 16 random bytes and writes each as two lowercase hex digits, giving a 32-character
		/// key.
		/// </summary>
		private static string GenerateSessionKey()
		{
			using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				byte[] randomNumber = new byte[16];
				rng.GetBytes(randomNumber);

				return string.Join("", Enumerable.Select(randomNumber, b => b.ToString("x2")));
			}
		}

		/// <summary>
		/// Expects a ticket of exactly two colon-separated parts, the second being base64 of UTF-16
		/// text. For example "abc:QQBCAA==" decodes to bytes 41 00 42 00, that is "AB", giving
		/// "abc:AB". That text is UTF-8 encoded, encrypted with pwd, base64 encoded and prefixed
		/// with "8S:".
		/// </summary>
		private static string EncryptNsTicket(string key, string pwd)
		{
			var prefix = "8S:";

			string[] keyTokens = key.Split(':');

			// A ticket with no colon, or with more than one, is rejected.
			if (keyTokens.Length != 2)
				throw new Exceptions.SoException("Could not parse ticket while creating CS session", true);

			System.Collections.Generic.List<Byte> plainBytes = new System.Collections.Generic.List<Byte>(Convert.FromBase64String(keyTokens[1]));

			string s = keyTokens[0] + ":" + System.Text.Encoding.Unicode.GetString(plainBytes.ToArray());

			byte[] encrypted = EncryptTwoWay(System.Text.Encoding.UTF8.GetBytes(s), pwd);
			return prefix + Convert.ToBase64String(encrypted);
		}

		/// <summary>
		/// First mixes every password byte into a four-word state. Then, for each data byte, it
		/// advances that state and XORs the byte with the low 8 bits of the newest word. The output
		/// has the same length as the input. Products are held in uint, so they wrap around.
		/// </summary>
		private static byte[] EncryptTwoWay(byte[] data, string password)
		{
			System.Collections.Generic.List<Byte> retBytes = new System.Collections.Generic.List<Byte>();
			uint[] K1 = new uint[] { 0, 0, 0, 0 };

			byte[] pwdBytes = System.Text.Encoding.UTF8.GetBytes(password);

			for (int i = 0; i < pwdBytes.Length; i++)
			{
				K1[0] = K1[1];
				K1[1] = K1[2];
				K1[2] = K1[3];
				K1[3] = K1[0] * 989293 + K1[1] * 1192717 + K1[2] * 1095343 + K1[3] * 611671 + Convert.ToUInt32(pwdBytes[i]) * 701 - 1;
				int shift = Convert.ToInt32(K1[2] & 0x1F);
				// This is a rotate left by the low 5 bits of K1[2]. When shift is 0, C# masks the
				// uint shift count of 32 to 0, so the word stays the same.
				K1[3] = (K1[3] << shift | K1[3] >> (32 - shift));
			}

			for (int i = 0; i < data.Length; i++)
			{
				K1[0] = K1[1];
				K1[1] = K1[2];
				K1[2] = K1[3];
				K1[3] = K1[0] * 865121 + K1[1] * 1192717 + K1[2] * 526943 + K1[3] * 327277 - 1;

				int shift = Convert.ToInt32(K1[2] & 0x1F);
				K1[3] = (K1[3] << shift | K1[3] >> (32 - shift));

				uint k = ((uint)data[i] ^ K1[3]);
				retBytes.Add((byte)(k & 0xFF));
				// The plaintext byte is added back into the state, so every later key byte depends
				// on all earlier data.
				K1[3] += Convert.ToUInt32(data[i]) * 701;
			}

			return retBytes.ToArray();
		}
	}
}
