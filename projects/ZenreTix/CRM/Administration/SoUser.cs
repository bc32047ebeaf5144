using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security;

namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// A user (associate) under administration: its credentials and the rules its values must
	/// meet. The credential plug-ins write their rows through <see cref="AddCredential"/>.
	/// </summary>
	public partial class SoUser
	{
		/// <summary>
		/// The credential type of the CRM's own password (the password credential plug-in).
		/// </summary>
		private const string PasswordCredentialType = "CRM5/PASSWORD";

		private readonly AssociateRow _row;
		private Person _person;
		private string _newPassword;
		private bool _isMarkedForDelete;
		private LicenseAssocLinkRows _licenseRows;
		private readonly List<AssociateModuleLicenseLink> _licenseLinks = new List<AssociateModuleLicenseLink>();

		private SoUser(AssociateRow row, Person person, CredentialsRows credentials, LicenseAssocLinkRows licenseRows)
		{
			_row = row;
			_person = person;
			CredentialRows = credentials ?? CredentialsRows.CreateNew();
			_licenseRows = licenseRows ?? LicenseAssocLinkRows.CreateNew();
			AssociateId = row.AssociateId;
			Name = row.Name;
			PersonId = row.PersonId;
			Type = row.Type.GetUserType();
		}

		/// <summary>
		/// The associate id; 0 for a user not yet saved.
		/// </summary>
		public int AssociateId { get; protected set; }

		/// <summary>
		/// The associate (login) name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The name the user logs on with: the associate name.
		/// </summary>
		public string LogonName { get => Name; set => Name = value; }

		public int PersonId { get; set; }

		public UserType Type { get; set; }

		public UserType UserType { get => Type; set => Type = value; }

		/// <summary>
		/// The associate table the user is stored in; its fields carry the user's field rights.
		/// </summary>
		public AssociateTableInfo MainTable => _row.AssociateTableInfo;

		/// <summary>
		/// The person of the user; a new person for a new user with none, null for a stored user with none.
		/// </summary>
		public Person Person => _person;

		public bool Deleted { get => _row.Deleted != 0; set => _row.Deleted = (short)(value ? 1 : 0); }

		/// <summary>
		/// The customer-service user linked to this user; 0 for none.
		/// </summary>
		public int EjUserId { get => _row.EjUserId; set => _row.EjUserId = value; }

		/// <summary>
		/// The ticket categories the user's customer-service user is a member of.
		/// </summary>
		public int[] EjCategoryIds
		{
			get => GetEjCategories().EjCategoryIds ?? new int[0];
			set => GetEjCategories().EjCategoryIds = value ?? new int[0];
		}

		/// <summary>
		/// The foreign keys of the associate row.
		/// </summary>
		public RowForeignKeyHelper ForeignKeyHelper => _row.GetForeignKeyHelperAsync().GetAwaiter().GetResult();

		/// <summary>
		/// The user's credentials rows, one per credential type.
		/// </summary>
		public CredentialsRows CredentialRows { get; protected set; }

		/// <summary>
		/// The user's credentials, one per credentials row, each with the plug-in of its type.
		/// </summary>
		public SoUserCredential[] Credentials
		{
			get
			{
				return CredentialRows.ToArray()
					.Where(r => !r.IsMarkedForDelete)
					.Select(r => new SoUserCredential(r, CredentialsManager.GetCurrent().GetPlugin(r.CredentialType), Name))
					.Where(c => c.Plugin != null)
					.ToArray();
			}
		}

		/// <summary>
		/// True when the user is deleted on <see cref="Save"/>.
		/// </summary>
		public bool IsMarkedForDelete
		{
			get => _isMarkedForDelete;
			set => _isMarkedForDelete = value;
		}

		/// <summary>
		/// The user's role, kept in the user's row of the user-role link table.
		/// </summary>
		public int RoleIdx { get => RoleLink.RoleId; set => RoleLink.RoleId = value; }

		/// <summary>
		/// Whether the user holds the login-right licence of its user type. Assigning counts against
		/// the licence: a licence with no seat left refuses it.
		/// </summary>
		public bool LoginRight
		{
			get
			{
				int moduleId = ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<LicenseCache>().GetLoginRightModuleId(Type);
				return moduleId != 0 && _licenseRows.ToArray().Any(r => r.ModuleLicenseId == moduleId && !r.IsMarkedForDelete && r.LicenseNumber > 0);
			}
			set
			{
				int moduleId = ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<LicenseCache>().GetLoginRightModuleId(Type);
				if (moduleId == 0)
				{
					if (value)
						throw new SoException("No login-right licence for user type " + Type);
					return;
				}
				GetLicenseLink(moduleId).Assigned = value;
			}
		}

		/// <summary>
		/// Loads the user with the given associate id; an id that matches no user gives a user with
		/// associate id 0.
		/// </summary>
		public static async Task<SoUser> ManageUserAsync(int associateId, CancellationToken cancellationToken = default)
		{
			return await LoadAsync(await AssociateRow.GetFromIdxAssociateIdAsync(associateId, cancellationToken), cancellationToken);
		}

		/// <summary>
		/// Loads the user with the given associate name; a name that matches no user gives a user
		/// with associate id 0.
		/// </summary>
		public static async Task<SoUser> ManageUserAsync(string associateName, CancellationToken cancellationToken = default)
		{
			return await LoadAsync(await AssociateRow.GetFromIdxNameAsync(associateName, cancellationToken), cancellationToken);
		}

		/// <summary>
		/// Loads every user of the given person.
		/// </summary>
		public static async Task<SoUser[]> ManageUserFromPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			return await LoadAllAsync(await AssociateRows.GetFromIdxPersonIdAsync(personId, cancellationToken), cancellationToken);
		}

		/// <summary>
		/// Loads every user linked to the given customer-service user.
		/// </summary>
		public static async Task<SoUser[]> ManageUserFromEjUserIdAsync(int ejUserId, CancellationToken cancellationToken = default)
		{
			var search = new AssociateRows.CustomSearch();
			search.Restriction = search.TableInfo.EjUserId.Equal(S.Parameter(ejUserId));
			return await LoadAllAsync(await AssociateRows.GetFromCustomSearchAsync(search, cancellationToken), cancellationToken);
		}

		/// <summary>
		/// The user that is logged on.
		/// </summary>
		public static async Task<SoUser> GetCurrentAsync(CancellationToken cancellationToken = default)
		{
			return await ManageUserAsync(SoContext.CurrentPrincipal.AssociateId, cancellationToken);
		}

		/// <summary>
		/// A new, unsaved user of the given type for the given person; person id 0 gives the user a
		/// new person.
		/// </summary>
		public static async Task<SoUser> CreateNewAsync(int personId, UserType type, CancellationToken cancellationToken = default)
		{
			var row = AssociateRow.CreateNew();
			row.PersonId = personId;
			row.Type = type.GetAssociateType();
			var person = personId != 0 ? await Person.GetFromIdxPersonIdAsync(personId, cancellationToken) : Person.CreateNew();
			return new SoUser(row, person, CredentialsRows.CreateNew(), LicenseAssocLinkRows.CreateNew()) { Type = type };
		}

		/// <summary>
		/// The synchronous forms of the loads and the save, for the callers that are not async.
		/// </summary>
		public static SoUser ManageUser(int associateId) => ManageUserAsync(associateId).GetAwaiter().GetResult();

		public static SoUser ManageUser(string associateName) => ManageUserAsync(associateName).GetAwaiter().GetResult();

		public static SoUser[] ManageUserFromPersonId(int personId) => ManageUserFromPersonIdAsync(personId).GetAwaiter().GetResult();

		public static SoUser[] ManageUserFromEjUserId(int ejUserId) => ManageUserFromEjUserIdAsync(ejUserId).GetAwaiter().GetResult();

		public static SoUser GetCurrent() => GetCurrentAsync().GetAwaiter().GetResult();

		public static SoUser CreateNew(int personId, UserType type) => CreateNewAsync(personId, type).GetAwaiter().GetResult();

		public void Save() => SaveAsync().GetAwaiter().GetResult();

		private static async Task<SoUser[]> LoadAllAsync(AssociateRows rows, CancellationToken cancellationToken)
		{
			var users = new List<SoUser>();
			foreach (var row in rows.ToArray())
				users.Add(await LoadAsync(row, cancellationToken));
			return users.ToArray();
		}

		private static async Task<SoUser> LoadAsync(AssociateRow row, CancellationToken cancellationToken)
		{
			if (row == null || row.AssociateId == 0)
				return new SoUser(row ?? AssociateRow.CreateNew(), null, null, null);

			var person = row.PersonId != 0 ? await Person.GetFromIdxPersonIdAsync(row.PersonId, cancellationToken) : null;

			var credentialSearch = new CredentialsRows.CustomSearch();
			credentialSearch.Restriction = credentialSearch.TableInfo.AssociateId.Equal(S.Parameter(row.AssociateId));
			var credentials = await CredentialsRows.GetFromCustomSearchAsync(credentialSearch, cancellationToken);

			var licenseSearch = new LicenseAssocLinkRows.CustomSearch();
			licenseSearch.Restriction = licenseSearch.TableInfo.AssocId.Equal(S.Parameter(row.AssociateId));
			var licenses = await LicenseAssocLinkRows.GetFromCustomSearchAsync(licenseSearch, cancellationToken);

			return new SoUser(row, person, credentials, licenses);
		}

		/// <summary>
		/// Saves the user: its person first (the user points at it), then the associate row, then
		/// the credentials and licences, which point at the associate. A user marked for delete is
		/// deleted with its credentials and licences instead.
		/// </summary>
		public async Task SaveAsync()
		{
			if (_isMarkedForDelete)
			{
				foreach (var credential in CredentialRows.ToArray())
					credential.IsMarkedForDelete = true;
				foreach (var license in _licenseRows.ToArray())
					license.IsMarkedForDelete = true;
				await CredentialRows.SaveAsync();
				await _licenseRows.SaveAsync();
				if (!_row.IsNew)
				{
					_row.IsMarkedForDelete = true;
					await _row.SaveAsync();
				}
				return;
			}

			_row.Name = Name;
			_row.Type = Type.GetAssociateType();

			// Users of a kind with no person (resources, system users) do not store one.
			if (_person != null && ((_row.Type & AssociateType.NoPersonBit) == 0 || _row.PersonId != 0))
			{
				await _person.SaveAsync();
				_row.PersonId = _person.PersonId;
			}

			await _row.SaveAsync();
			AssociateId = _row.AssociateId;
			PersonId = _row.PersonId;

			// A password set before the user had an id is written now, as its secret is made with the id.
			foreach (var credential in CredentialRows.ToArray())
			{
				credential.AssociateId = _row.AssociateId;
				credential.PersonId = _row.PersonId;
			}
			if (_newPassword != null)
			{
				AddCredential(PasswordCredentialType, _newPassword, string.Empty);
				_newPassword = null;
			}
			await CredentialRows.SaveAsync();

			foreach (var link in _licenseLinks)
			{
				if (link.Link != null)
				{
					link.Link.AssocId = _row.AssociateId;
					if (!_licenseRows.ToArray().Contains(link.Link))
						_licenseRows.Add(link.Link);
				}
			}
			await _licenseRows.SaveAsync();
			await SaveServiceMembersAsync();
		}

		/// <summary>
		/// Sets the credential of the given type, adding a row when the user has none of that type;
		/// the credential plug-in of the type writes the row.
		/// </summary>
		public void AddCredential(string credentialType, string value, string displayValue)
		{
			var plugin = CredentialsManager.GetCurrent().GetPlugin(credentialType)
				?? throw new ArgumentException("No credential plug-in handles " + credentialType, nameof(credentialType));

			var row = CredentialRows.Find(r => string.Equals(r.CredentialType, credentialType, StringComparison.OrdinalIgnoreCase));
			if (row == null)
			{
				row = CredentialRows.AddNew();
				row.AssociateId = AssociateId;
				row.PersonId = PersonId;
				// Active from now with no end, as the login looks for it (AssociateResolver).
				row.ValidFrom = DateTime.UtcNow;
				row.ValidTo = DateTime.MaxValue;
				row.IsActive = CredentialUsage.Active;
			}
			plugin.UpdateCredentialsRow(row, Name, value, displayValue);
		}

		/// <summary>
		/// Removes the user's credentials of the given type.
		/// </summary>
		public void RemoveCredential(string credentialType)
		{
			foreach (var row in CredentialRows.FindAll(r => string.Equals(r.CredentialType, credentialType, StringComparison.OrdinalIgnoreCase)).ToArray())
				row.IsMarkedForDelete = true;
		}

		/// <summary>
		/// Sets the CRM password of the user; it is stored on <see cref="Save"/>.
		/// </summary>
		public void SetPassword(string password)
		{
			if (!IsPasswordLegal(password, out var reason))
				throw new SoInvalidPasswordException(reason);

			if (AssociateId != 0)
				AddCredential(PasswordCredentialType, password, string.Empty);
			else
				_newPassword = password;
		}

		/// <summary>
		/// Sets a new random password and returns it.
		/// </summary>
		public string SetGeneratedPassword()
		{
			const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
			var data = new byte[12];
			using (var rng = RandomNumberGenerator.Create())
				rng.GetBytes(data);
			var password = new string(data.Select(b => chars[b % chars.Length]).ToArray());
			SetPassword(password);
			return password;
		}

		/// <summary>
		/// The first credential row whose plug-in lets its password be changed, or null.
		/// </summary>
		private CredentialsRow GetChangePasswordRow()
		{
			return CredentialRows.ToArray().FirstOrDefault(r => !r.IsMarkedForDelete && (CredentialsManager.GetCurrent().GetPlugin(r.CredentialType)?.CanChangePassword(r) ?? false));
		}

		/// <summary>
		/// True when one of the user's credentials lets its password be changed.
		/// </summary>
		public bool CanChangePassword => GetChangePasswordRow() != null;

		/// <summary>
		/// Changes the password through the plug-in of the user's changeable credential.
		/// </summary>
		public void ChangePassword(string oldPassword, string newPassword)
		{
			var row = GetChangePasswordRow() ?? throw new SoException("The password of user " + Name + " cannot be changed");
			CredentialsManager.GetCurrent().GetPlugin(row.CredentialType).ChangePassword(row, oldPassword, newPassword);
		}

		/// <summary>
		/// The ways the password of the user's changeable credential can be changed.
		/// </summary>
		public ChangePasswordType[] GetSupportedChangePasswordTypes()
		{
			var row = GetChangePasswordRow();
			return row == null ? new ChangePasswordType[0] : CredentialsManager.GetCurrent().GetPlugin(row.CredentialType).GetSupportedChangePasswordTypes(row);
		}

		/// <summary>
		/// Sends the user a mail to change the password of its changeable credential.
		/// </summary>
		public void SendChangePasswordMail()
		{
			var row = GetChangePasswordRow() ?? throw new SoException("The password of user " + Name + " cannot be changed");
			CredentialsManager.GetCurrent().GetPlugin(row.CredentialType).SendChangePasswordEmail(row);
		}

		/// <summary>
		/// Revokes every licence of the user; stored on <see cref="Save"/>.
		/// </summary>
		public void RemoveLicenses()
		{
			foreach (var row in _licenseRows.ToArray())
				row.IsMarkedForDelete = true;
			foreach (var link in _licenseLinks)
				link.Assigned = false;
		}

		/// <summary>
		/// Retires the user (no longer active, its person marked retired) or brings it back.
		/// </summary>
		public void MakeRetired(bool retired)
		{
			Deleted = retired;
			if (_person != null)
				_person.Retired = (short)(retired ? 1 : 0);
		}

		private AssociateModuleLicenseLink GetLicenseLink(int moduleLicenseId)
		{
			var link = _licenseLinks.FirstOrDefault(l => l.License.ModuleLicenseId == moduleLicenseId);
			if (link == null)
			{
				link = new AssociateModuleLicenseLink(ModuleLicenseRow.GetFromIdxModuleLicenseIdAsync(moduleLicenseId).GetAwaiter().GetResult());
				link.Link = _licenseRows.ToArray().FirstOrDefault(r => r.ModuleLicenseId == moduleLicenseId);
				link.InUse = LicenseAssocLinkRows.GetFromIdxModuleLicenseIdAsync(moduleLicenseId).GetAwaiter().GetResult().ToArray().Count(r => r.LicenseNumber > 0);
				_licenseLinks.Add(link);
			}
			return link;
		}

		/// <summary>
		/// Asks every user validator plug-in; the first that rejects the password gives the reason.
		/// </summary>
		public bool IsPasswordLegal(string password, out string reason)
		{
			foreach (var validator in PluginFactory.Create<IUserValidatorPlugin>())
			{
				if (!validator.IsPasswordLegal(AssociateId, Type, PersonId, password, out reason))
					return false;
			}
			reason = string.Empty;
			return true;
		}

		/// <summary>
		/// A name is legal when it is not empty, no other user has it, and no user validator plug-in
		/// rejects it.
		/// </summary>
		public bool IsAssociateNameLegal(string associateName, out string reason)
		{
			if (string.IsNullOrWhiteSpace(associateName))
			{
				reason = "[SR_USER_NAME_EMPTY]";
				return false;
			}
			var other = AssociateRow.GetFromIdxNameAsync(associateName).GetAwaiter().GetResult();
			if (other != null && other.AssociateId != 0 && other.AssociateId != AssociateId)
			{
				reason = "[SR_USER_NAME_IN_USE]";
				return false;
			}
			foreach (var validator in PluginFactory.Create<IUserValidatorPlugin>())
			{
				if (!validator.IsAssociateNameLegal(AssociateId, Type, PersonId, associateName, out reason))
					return false;
			}
			reason = string.Empty;
			return true;
		}

		/// <summary>
		/// Gives the user the given name, or when that is not legal the name with the lowest number
		/// appended that is; returns the name given.
		/// </summary>
		public string SetValidAssociateName(string associateName)
		{
			var baseName = (associateName ?? string.Empty).Trim();
			var name = baseName;
			for (int i = 1; !IsAssociateNameLegal(name, out _); i++)
			{
				if (i > 999)
					throw new SoException("No legal user name found for " + associateName);
				name = baseName + i;
			}
			Name = name;
			return name;
		}

		/// <summary>
		/// The name a new user gets by default: the first letter of the person's first name and
		/// the last name, upper case, made legal.
		/// </summary>
		public string GetDefaultAssociateUserName()
		{
			var first = _person?.Firstname ?? string.Empty;
			var last = _person?.Lastname ?? string.Empty;
			var name = ((first.Length > 0 ? first.Substring(0, 1) : string.Empty) + last).Replace(" ", string.Empty).ToUpperInvariant();
			if (name.Length == 0)
				name = "USER";
			var user = CreateNewAsync(PersonId, Type).GetAwaiter().GetResult();
			return user.SetValidAssociateName(name);
		}

		/// <summary>
		/// Adds an entry per field that fails: the user's name and, for a user that needs a person,
		/// the person's name.
		/// </summary>
		public void Validate(Dictionary<string, string> validator)
		{
			if (string.IsNullOrWhiteSpace(Name))
				validator["Name"] = "[SR_USER_NAME_EMPTY]";
			if ((Type.GetAssociateType() & AssociateType.NoPersonBit) == 0 && _person != null && string.IsNullOrEmpty(_person.Firstname) && string.IsNullOrEmpty(_person.Lastname))
			{
				validator["Firstname"] = "[SR_PDLG_MUSTHAVEANAME]";
				validator["Lastname"] = "[SR_PDLG_MUSTHAVEANAME]";
			}
		}
	}
}
