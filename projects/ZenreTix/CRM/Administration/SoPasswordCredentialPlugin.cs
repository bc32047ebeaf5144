/*
 * Implements the CRM's own password credential, keyed by associate name, with the password kept as
 * a secret derived through AssociateResolver. A constant placeholder is returned as the credential
 * value instead of any secret. When that placeholder comes back through UpdateCredentialsRow or
 * IsPasswordLegal, it means "unchanged" and is accepted without touching the stored secret.
 * Changing and checking passwords require a saved row with a positive AssociateId, because the
 * secret derivation depends on that id. Directory-style operations such as searches and person
 * creation are not supported and throw.
 */
using ZenreTix;
using ZenreTix.Configuration;
using ZenreTix.CRM;
using ZenreTix.CRM.DynamicCode.Plugins;
using ZenreTix.CRM.Entities;
using System;
using ZenreTix.CRM.Rows;
using System.IdentityModel.Tokens;
using ZenreTix.Exceptions;
using ZenreTix.Log.ExceptionLogging;
using ZenreTix.Reflection;
using ZenreTix.CRM.Security;
using ZenreTix.Conversion;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;
using ZenreTix.Data;

namespace ZenreTix.CRM.Administration
{
    [UserCredentialPlugin("CRM5/PASSWORD")]
    public class SoPasswordCredentialPlugin : IUserCredentialPlugin, IPlugin
    {
        /// <summary>
        /// The placeholder shown in place of the real password. UpdateCredentialsRow,
        /// AddDefaultCredentialsToUser, GetValue and IsPasswordLegal all compare against this exact
        /// string.
        /// </summary>
        const string MagicPassword = "◌◌◌◌◌◌◌◌";

        public SoPasswordCredentialPlugin()
        {
        }

        #region IUserCredentialPlugin Members

        public string Description
        {
            get { return "[SR_SO_IS_RESPONSIBLE_FOR_USER]"; }
        }

        public string DisplayType
        {
            get { return "[SR_FT_PASSWORD]"; }
        }

        public CredentialControlType ControlType
        {
            get { return CredentialControlType.Password; }
        }

        public bool IsUserNameSupported
        {
            get { return false; }
        }

        /// <summary>
        /// Search and person-creation members throw because this credential type has no external
        /// user directory. CanCreatePerson returning false tells callers not to call them.
        /// </summary>
        public UserCredentialGroup[] FindGroups(string searchString)
        {
            throw new NotSupportedException();
        }

        public UserCredentialList GetCredentialUsersInGroup(string groupName)
        {
            throw new NotSupportedException();
        }

        public UserCredentialList FindCredentialUsers(string searchString)
        {
            throw new NotSupportedException();
        }

        public bool CanCreatePerson
        {
            get { return false; }
        }

        public Person CreatePerson(int contactId, string value, string displayValue)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Stores the associate name as the search key. A value equal to the placeholder leaves
        /// Secret as it is, so re-saving a form that still shows the placeholder keeps the old
        /// password.
        /// </summary>
        public void UpdateCredentialsRow(CredentialsRow row, string associateName, string value, string displayValue)
        {
            row.CredentialType = "CRM5/PASSWORD";
            row.SearchName = associateName;
            if (value != MagicPassword)
            {
                // A value with this prefix is treated as an already prepared secret and stored
                // without going through SecretFromPassword.
                if (value.StartsWith("ejhash:!"))
                    row.Secret = value.Substring(7);
                else
                    row.Secret = AssociateResolver.SecretFromPassword(row.AssociateId, value);
            }
        }

        /// <summary>
        /// A row with no associate name has no usable credential, so an empty value is returned
        /// instead of the placeholder.
        /// </summary>
        public string GetValue(CredentialsRow row)
        {
            if (string.IsNullOrWhiteSpace(row.SearchName))
                return string.Empty;
            return MagicPassword;
        }

        public string GetDisplayValue(CredentialsRow row)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns true if the password for this plugin can be changed. This must only return true if the
        /// credential row has been saved to the database.
        /// </summary>
        /// <param name="row">the credential row in which to change the password.</param>
        /// <returns></returns>
        public bool CanChangePassword(CredentialsRow row)
        {
            // Unsaved rows and rows without a positive AssociateId are refused, because the secret
            // cannot be derived or checked without the associate id.
            if (row == null || row.IsNew || row.AssociateId <= 0)
                return false;
            return true;
        }

        /// <summary>
        /// Function for changing the password of a given credentials row.
        /// </summary>
        /// <param name="row">The slack credential row in which the password to be changed</param>
        /// <param name="oldPassword">The current password</param>
        /// <param name="newPassword">The new password</param>
        public void ChangePassword(CredentialsRow row, string oldPassword, string newPassword)
        {
            if (row == null || row.IsNew || row.AssociateId <= 0)
                throw new SoInvalidArgumentException("A credential row saved to the database must be provided", typeof(CredentialsRow), row);

            // The old password is checked against the stored secret first. Only then is the new
            // secret derived and assigned. The row is not saved here.
            if (IsPasswordValid(row, oldPassword))
            {
                row.Secret = AssociateResolver.SecretFromPassword(row.AssociateId, newPassword);
            }
            else
                throw new SoException("//The old passowrd does not match the password on record", true);

        }

        /// <summary>
        /// Returns true if the password for this credential can be validated.
        /// </summary>
        /// <param name="row">the credential row in which to change the password. This row must be saved to disc</param>
        /// <returns>true if it is possible to check the password for this credential</returns>
        public bool CanValidatePassword(CredentialsRow row)
        {
            // Unlike CanChangePassword, an unsaved row throws SoInvalidArgumentException instead
            // of returning false.
            if (row == null || row.IsNew || row.AssociateId <= 0)
                throw new SoInvalidArgumentException("A credential row saved to the database must be provided", typeof(CredentialsRow), row);
            return true;
        }

        /// <summary>
        /// Function checks if the supplied password matches the password for the credentials in the row passed in.
        /// </summary>
        /// <param name="row">The slack credential row to check for other users matching the new password</param>
        /// <param name="password">The password to check</param>
        /// <returns>True if the supplied passowrd is correct for the credential</returns>
        public bool IsPasswordValid(CredentialsRow row, string password)
        {
            if (row == null || row.IsNew || row.AssociateId <= 0)
                throw new SoInvalidArgumentException("A credential row saved to the database must be provided", typeof(CredentialsRow), row);
            // Comparison is delegated to AssociateResolver with the associate id and the stored
            // secret.
            return AssociateResolver.IsPasswordValid(row.AssociateId, password, row.Secret);
        }

        /// <summary>
        /// Get the priority helper - for the account information popup
        /// </summary>
        /// <param name="userType"></param>
        /// <returns></returns>
        public int GetDefaultPriority(License.UserType userType, int personId)
        {
            // Internal users get the configured priority. Every other user type gets 1, ranking
            // above the Active Directory plugin's 0 for those types.
            if (userType == License.UserType.SOUser)
                return ConfigFile.Security.SoPasswordCredentialPlugin.PriorityInternalAssociate;
            return 1;
        }

        public void AddDefaultCredentialsToUser(SoUser user)
        {
            // New users start with the placeholder as their value. UpdateCredentialsRow therefore
            // leaves Secret unset until a real password is entered.
            user.AddCredential("CRM5/PASSWORD", MagicPassword, string.Empty);
        }

        public bool CanHandle(License.UserType userType)
        {
            // Each known user type can be switched off in configuration. User types not listed are
            // always accepted.
            switch (userType)
            {
                case License.UserType.External: return !ConfigFile.Security.SoPasswordCredentialPlugin.DisableUseExternalAssociate;
                case License.UserType.SOUser: return !ConfigFile.Security.SoPasswordCredentialPlugin.DisableUseInternalAssociate;
                case License.UserType.System: return !ConfigFile.Security.SoPasswordCredentialPlugin.DisableUseSystemAssociate;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Returns a collection of (external) types you can change a password to for the row passed in.
        /// </summary>
        /// <param name="row">The credential row asked about</param>
        /// <returns></returns>
        public ChangePasswordType[] GetSupportedChangePasswordTypes(CredentialsRow row)
        {
            if (!CanChangePassword(row))
                return new ChangePasswordType[0];

            return new ChangePasswordType[] { ChangePasswordType.Password };
        }

        public void SendChangePasswordEmail(CredentialsRow row)
        {
            throw new NotSupportedException();
        }

        public bool IsPasswordLegal(SoUser user, string password, out string reason)
        {
            reason = "";
            // The placeholder is accepted without the user's password rules, since it means the
            // password is unchanged.
            if (password == MagicPassword)
                return true;

            if (user.IsPasswordLegal(password, out reason))
                return true;

            return false;
        }

        #region Asynchronous forms of the interface
        /// <summary>
        /// These async wrappers run synchronously and ignore the token. The unsupported operations
        /// throw before any Task is returned.
        /// </summary>
        public System.Threading.Tasks.Task<UserCredentialList> GetCredentialUsersInGroupAsync(string groupName, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(GetCredentialUsersInGroup(groupName));

        public System.Threading.Tasks.Task<UserCredentialList> FindCredentialUsersAsync(string searchString, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(FindCredentialUsers(searchString));

        public System.Threading.Tasks.Task<Person> CreatePersonAsync(int contactId, string value, string displayValue, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(CreatePerson(contactId, value, displayValue));

        public System.Threading.Tasks.Task<bool> CanChangePasswordAsync(CredentialsRow row, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(CanChangePassword(row));

        public System.Threading.Tasks.Task<ChangePasswordType[]> GetSupportedChangePasswordTypesAsync(CredentialsRow row, System.Threading.CancellationToken cancellationToken = default)
            => System.Threading.Tasks.Task.FromResult(GetSupportedChangePasswordTypes(row));

        public System.Threading.Tasks.Task SendChangePasswordEmailAsync(CredentialsRow row)
        {
            SendChangePasswordEmail(row);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public System.Threading.Tasks.Task AddDefaultCredentialsToUserAsync(SoUser user, System.Threading.CancellationToken cancellationToken = default)
        {
            AddDefaultCredentialsToUser(user);
            return System.Threading.Tasks.Task.CompletedTask;
        }
        #endregion

        #endregion

    }
}
