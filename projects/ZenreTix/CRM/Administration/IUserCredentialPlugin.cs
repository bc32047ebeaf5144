using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.License;
using UserType = ZenreTix.License.UserType;

namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// Interface for a UserCredential plugin. <see cref="UserCredentialPlugin"/>	
	/// </summary>
	public interface IUserCredentialPlugin : IPlugin
	{
		/// <summary>
		/// Human readable description for this plugin
		/// </summary>
		string Description { get; }

		/// <summary>
		/// The type name to use when storing the credentialsrow.
		/// </summary>
		string DisplayType { get; }

		/// <summary>
		/// What control type can be used for display/editing value? <see cref="CredentialControlType" />
		/// </summary>
		CredentialControlType ControlType { get; }

		/// <summary>
		/// Does this credential type have a user name and do we thus need to show it in the UI?
		/// </summary>
		bool IsUserNameSupported { get; }

		/// <summary>
		/// Find existing credentialsrows in a specific group (think Active Directory Security Group)
		/// </summary>
		UserCredentialGroup[] FindGroups(string searchString);
		
		/// <summary>
		/// The credential users of a group, as GetCredentialUsersInGroupAsync without awaiting.
		/// </summary>
		UserCredentialList GetCredentialUsersInGroup(string groupName);

		/// <summary>
		/// The credential users matching the search string, as FindCredentialUsersAsync without awaiting.
		/// </summary>
		UserCredentialList FindCredentialUsers(string searchString);

		/// <summary>
		/// Find existings credentialsrows that match the searchstring for this usercredential. 
		/// Credentialstype can decide how to find matching rows <see cref="CredentialGroup"/>.
		/// </summary>
		Task<UserCredentialList> GetCredentialUsersInGroupAsync(string groupName,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Finds existing credentials rows of this type that match the search string. Each
		/// credential type decides how a match is made. Unlike FindGroups, this is asynchronous and
		/// takes a cancellation token; the token defaults to one that is never cancelled, so
		/// callers may leave it out.
		/// </summary>
		Task<UserCredentialList> FindCredentialUsersAsync(string searchString,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Can this credential type create a person and register it in the database?
		/// </summary>
		bool CanCreatePerson { get; }

		/// <summary>
		/// Creates a new person instance with the specified value mapped to the account
		/// </summary>
		Task<Person> CreatePersonAsync(int contactId, string value, string displayValue,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Can the password of the specified row be changed
		/// </summary>
		Task<bool> CanChangePasswordAsync(CredentialsRow row, CancellationToken cancellationToken = default);

		bool CanChangePassword(CredentialsRow row);

		ChangePasswordType[] GetSupportedChangePasswordTypes(CredentialsRow row);

		void SendChangePasswordEmail(CredentialsRow row);

		void AddDefaultCredentialsToUser(SoUser user);
		
		/// <summary>
		/// Returns the ways the password of the specified row can be changed, as ChangePasswordType
		/// values. Like CanChangePasswordAsync it takes the row as input, so the answer may differ
		/// between rows of the same credential type and should be asked per row, not per plugin.
		/// This interface offers ChangePassword and SendChangePasswordEmailAsync as its change
		/// operations.
		/// </summary>
		Task<ChangePasswordType[]> GetSupportedChangePasswordTypesAsync(CredentialsRow row,
			CancellationToken cancellationToken = default);
		/// <summary>
		/// Request the password of the specified credential be changed. 
		/// </summary>
		/// <exception cref="NotSupportedException">Thrown if password changing is not possible</exception>
		/// <exception cref="ChangePasswordFailedException">Thrown if password changing failed</exception>
		/// <exception cref="InvalidPasswordException">New password was invalid</exception>
		void ChangePassword(CredentialsRow row, string oldPassword, string newPassword);

		/// <summary>
		/// Send an email to the user that has this credentialsrow containing a link to a page where they can reset the password.
		/// We don't attempt to change the password since users can have multiple credentialsrows. 
		/// </summary>
		/// <param name="row">credentialsrow for the user we should send the email for</param>
		Task SendChangePasswordEmailAsync(CredentialsRow row);

		/// <summary>
		/// Returns true if the password of the specified row can be validated/compared
		/// </summary>
		bool CanValidatePassword(CredentialsRow row);

		/// <summary>
		/// Compares a new password against the specified row
		/// </summary>
		bool IsPasswordValid(CredentialsRow row, string password);

		/// <summary>
		/// Is the password valid for the specified user (in lieu of an actual credentialsrow)
		/// </summary>
		bool IsPasswordLegal(SoUser user, string password, out string reason);

		/// <summary>
		/// Updates the specified row with the provided associatename and value
		/// </summary>
		void UpdateCredentialsRow(CredentialsRow row, string associateName, string value, string displayValue);

		/// <summary>
		/// Gets the value from the specified row
		/// </summary>
		string GetValue(CredentialsRow row);

		/// <summary>
		/// Gets a human-friendly display value from the specified row
		/// </summary>
		string GetDisplayValue(CredentialsRow row);

		/// <summary>
		/// Gives the default priority for this usercredentialstype for user(SoUser or CrmUser) with personId.
		/// (personId is not a real personId but rather a contextId matching the SoUser passed in by CreateNewUserContext.)
		/// </summary>
		int GetDefaultPriority(UserType userType, int personId);

		/// <summary>
		/// Called from OnNewUserAssociate_RegisterNewUser to create a default userCredential for this instance
		/// </summary>
		Task AddDefaultCredentialsToUserAsync(SoUser user, CancellationToken cancellationToken = default);

		/// <summary>
		/// Can this plugin handle new users that are of this license type?
		/// </summary>
		bool CanHandle(UserType userType);
	}
}
