/*
 * Lists users from a credential plugin chosen by the "type" value of a context string. The
 * constructor fetches either the users of the named group or those matching the user condition,
 * and registers one column per heading, named heading0, heading1 and so on. GetResultData builds a
 * row per user, fills those columns in heading order and adds a navigation link. Restrictions are
 * rejected, while paging and sorting are left to the base class.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Administration;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Util;
using System.Linq;
using System.Web;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// ArchiveProvider for credentials users
	/// </summary>
	[ArchiveProvider("CredentialUser")]
	public class CredentialUserProvider : InMemoryProviderBase<ArchiveRow>
	{
		/// <summary>
		/// the name of the provider used in list definitions
		/// </summary>
		public const string ProviderName = "CredentialUser";

		/// <summary>
		/// The name of the rows provided
		/// </summary>
		public const string RowTypeName = "credentialuser";

		/// <summary>
		/// This stays null when no plugin is found or the lookup throws, and every reader checks
		/// for null first.
		/// </summary>
		private readonly UserCredentialList _users;

		public const string ColumnName = "name";

		/// <summary>
		/// With this constructor _users stays null, so no columns are added and GetResultData
		/// returns an empty list.
		/// </summary>
		internal CredentialUserProvider()
		{
		}

		internal CredentialUserProvider(string context)
		{
			string type = context.GetNamedValue("type");
			string group = context.GetNamedValue("group");
			string userCondition = context.GetNamedValue("user");
			// Only the exact, case-sensitive string "true" turns the check on.
			_needCanCreatePerson = context.GetNamedValue("needCanCreatePerson") == "true";

			try
			{
				IUserCredentialPlugin plugin = CredentialsManager.GetCurrent().GetPlugin(type);
				if (plugin != null)
					_users = string.IsNullOrEmpty(userCondition) ? plugin.GetCredentialUsersInGroup(group) : plugin.FindCredentialUsers(userCondition);
			}
			catch
			{
			}

			if (_users != null)
			{
				int counter = 0;
				// The lambda increments counter as Select enumerates, giving heading0, heading1
				// and so on. GetResultData rebuilds the same names from the loop index, so both
				// must stay in step.
				foreach (var column in _users.Headings.Select(heading => new ArchiveColumnInfo(string.Format("heading{0}", counter++), heading, string.Empty,
				                                                                               Constants.DisplayTypes.String, true, true, "30%")))
					ColumnHelper.AddAvailableColumns(column);
			}
		}

		private readonly bool _needCanCreatePerson;

		protected override List<ArchiveRow> GetResultData()
		{
			var result = new List<ArchiveRow>(10);

			if (_users != null)
			{
				// The counter advances only for included users, so row ids run 1..n over the rows
				// shown. If the second of three users cannot create persons and the flag is set,
				// the rows get ids 1 and 2.
				int counter = 1;
				foreach (UserCredentialInfo user in _users.Users)
				{
					if (!_needCanCreatePerson || user.CanCreatePerson)
					{
						var row = new ArchiveRow(RowTypeName, counter);
						// Each user's Columns must have at least as many entries as there are
						// Headings.
						for (int i = 0; i < _users.Headings.Length; i++)
							row.AddOverlappingColumn(string.Format("heading{0}", i), user.Columns[i], string.Empty);

						var nav = string.Format("nav=credentialuser&admincredentialuser_id={0}&admincredentialuser_name={1}&admincredentialuser_type={2}", counter,
						                        user.DisplayValue, user.Value);

						row.AddLinkHint(nav);
						result.Add(row);
						counter++;
					}
				}
			}

			return result;
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			return false; // Reject restrictions
		}

		protected override bool BaseClassShouldFilterColumns
		{
			get
			{
				return false;
			}
		}

		protected override bool BaseClassShouldFilterEntities
		{
			get
			{
				return false;
			}
		}

		protected override bool BaseClassShouldPage
		{
			get
			{
				return true;
			}
		}

		protected override bool BaseClassShouldSort
		{
			get
			{
				return true;
			}
		}
	}
}
