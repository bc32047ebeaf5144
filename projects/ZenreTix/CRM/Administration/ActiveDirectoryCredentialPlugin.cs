/*
 * Lets the CRM use Active Directory accounts as user credentials. A credential row of type
 * ActiveDirectory stores the account's SID in SearchName, and every later lookup resolves that SID
 * against the directory again. Each public operation opens its own PrincipalContext through
 * GetPrincipalContext, which is built from the configured domain, container and bind account, and
 * disposes it before returning. Searches read principals through GetSearchResult, which caps
 * enumeration by count and by time. They then drop accounts whose SID already has a credential
 * row, so only unassigned users are offered. Password checks and changes go straight to the
 * directory, and CreatePerson copies an account's names, e-mail and phone into an unsaved Person.
 */
namespace ZenreTix.CRM.Administration
{
    using System;
    using System.Reflection;
    using System.Collections.Generic;
    using System.IO;

    using ZenreTix;
    using ZenreTix.Configuration;
    using ZenreTix.Email;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Entities;
    using ZenreTix.CRM.Security;
    using ZenreTix.CRM.Security.Reminders;
    using ZenreTix.DataExchange;
    using ZenreTix.Tags;
    using ZenreTix.Localization;
    using ZenreTix.Log.Configuration;
    using ZenreTix.CRM.WorkPlace;
    using ZenreTix.CRM.WorkPlace.Search;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.Extensions;
    using ZenreTix.Services;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;
    using ZenreTix.Exceptions;
    using System.DirectoryServices.AccountManagement;
    using ZenreTix.CRM.DynamicCode.Plugins;

    /// <summary>
    /// The attribute's name is the same string that UpdateCredentialsRow,
    /// AddDefaultCredentialsToUser and GetExsistingUserSids use as the credential type, so all four
    /// must stay identical.
    /// </summary>
    [UserCredentialPlugin("ActiveDirectory")]
    internal class ActiveDirectoryCredentialPlugin : IUserCredentialPlugin, IPlugin
    {
        public ActiveDirectoryCredentialPlugin()
        {
            // Without the license the constructor throws, so no instance can exist. The failure is
            // logged at information level before the exception.
            if (!ZenreTix.SoContext.CurrentPrincipal.HasLicense("zenretix.ad-auth"))
            {
                SoLogger.LogInformation<ActiveDirectoryCredentialPlugin>("ActiveDirectory authentication disabled by missing license");
                throw new SoLicenseException("zenretix.ad-auth");
            }
            SoLogger.LogDebug<ActiveDirectoryCredentialPlugin>("ActiveDirectory authentication enabled");
        }

        string IUserCredentialPlugin.Description
        {
            get { return "[SR_ACTIVEDIR_IS_RESPONSIBLE_FOR_USER]"; }
        }

        string IUserCredentialPlugin.DisplayType
        {
            get { return "[SR_ACTIVEDIR_USER]"; }
        }

        CredentialControlType IUserCredentialPlugin.ControlType
        {
            get { return CredentialControlType.Link; }
        }

        /// <summary>
        /// Returns false because the credential value is a SID chosen from directory search
        /// results, not a typed user name.
        /// </summary>
        public bool IsUserNameSupported
        {
            get { return false; }
        }

        /// <summary>
        /// Builds one of four contexts from the configuration. A bind user selects the overloads
        /// that take user and password, and a container narrows the context to that OU. The caller
        /// owns the returned context and must dispose it.
        /// </summary>
        public static PrincipalContext GetPrincipalContext()
        {
            string Domain = ConfigFile.Security.ActiveDirectoryCredentialPlugin.Domain;
            string OUContainer = ConfigFile.Security.ActiveDirectoryCredentialPlugin.Container;
            string User = ConfigFile.Security.ActiveDirectoryCredentialPlugin.User;
            string Password = ConfigFile.Security.ActiveDirectoryCredentialPlugin.Password;

            // With no domain configured, the context targets the domain of the machine the server
            // runs on, using the process identity. That branch sits outside the try, so its
            // failures are neither logged nor wrapped.
            if (!string.IsNullOrEmpty(Domain))
            {
                try
                {
                    PrincipalContext contextAD = null;
                    // The password is passed only when a user is set. A password configured
                    // without a user is ignored.
                    if (!string.IsNullOrEmpty(User))
                    {
                        if (!string.IsNullOrEmpty(OUContainer))
                            contextAD = new PrincipalContext(ContextType.Domain, Domain, OUContainer, User, Password);
                        else
                            contextAD = new PrincipalContext(ContextType.Domain, Domain, User, Password);
                    }
                    else if (!string.IsNullOrEmpty(OUContainer))
                        contextAD = new PrincipalContext(ContextType.Domain, Domain, OUContainer);
                    else
                        contextAD = new PrincipalContext(ContextType.Domain, Domain);
                    return contextAD;
                }
                catch (Exception e)
                {
                    // Any construction failure is logged with the domain name and rethrown as
                    // SoException with the original as inner exception. Callers therefore see one
                    // exception type for connection problems.
                    SoLogger.LogError<ActiveDirectoryCredentialPlugin>(e, "Failed to connect to domain {domain}", Domain);
                    throw new SoException("Failed to connect to domain: " + Domain, e);
                }
            }
            else
                return new PrincipalContext(ContextType.Domain);
        }

        /// <summary>
        /// Lists directory security groups whose name contains searchString, or all security groups
        /// when it is empty. Each group is returned with its SID string as Name.
        /// </summary>
        public UserCredentialGroup[] FindGroups(string searchString)
        {
            List<GroupPrincipal> foundGroups = null;
            List<UserCredentialGroup> gci = null;
            try
            {
                using PrincipalContext Context = GetPrincipalContext();
                    using (GroupPrincipal gfilter = new GroupPrincipal(Context))
                    {
                        // Distribution groups are excluded by the filter itself, not by
                        // post-filtering.
                        gfilter.IsSecurityGroup = true;
                        // Wraps the text in wildcards for a contains match. For example, "sales"
                        // becomes "*sales*" and matches "EU-Sales-Team".
                        if (!string.IsNullOrEmpty(searchString))
                            gfilter.Name = "*" + searchString + "*";
                        foundGroups = FindAllGroups(gfilter);
                    }
                // The filter principal is already disposed here. Only the found groups, which own
                // their own data, are read below.
                gci = new List<UserCredentialGroup>(foundGroups.Count);
                foreach (GroupPrincipal foundGroup in foundGroups)
                {
                    // DisplayName falls back to SamAccountName when unset. The SID is used as the
                    // stable identifier because names can be renamed in the directory.
                    gci.Add(new UserCredentialGroup
                    {
                        DisplayName
                            = foundGroup.DisplayName != null
                            ? foundGroup.DisplayName
                            : foundGroup.SamAccountName,
                        Name = foundGroup.Sid.Value
                    });
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<ActiveDirectoryCredentialPlugin>(e, "FindGroups {searchString}", searchString);
                // On failure, any groups already converted are kept. For example, an error on the
                // fifth group returns the first four, and an error before the loop returns an
                // empty array.
                gci ??= new List<UserCredentialGroup>();
            }

            return gci.ToArray();
        }

        /// <summary>
        /// Runs a query-by-example search with the given principal as filter. Despite its name, it
        /// is also used for user searches.
        /// </summary>
        static List<TPrincipal> FindAllGroups<TPrincipal>(TPrincipal filter)
            where TPrincipal : Principal
        {
            List<TPrincipal> tps;
            // Both the searcher and the result are disposed once the matching principals have been
            // copied into the list.
            using (PrincipalSearcher searcher = new PrincipalSearcher(filter))
            using (PrincipalSearchResult<Principal> searchResult = searcher.FindAll())
            {
                tps = GetSearchResult<TPrincipal>(searchResult);
            }
            return tps;
        }

        /// <summary>
        /// Copies principals of type TPrincipal out of a search result. It stops after 2000
        /// principals or 45 seconds, whichever comes first, so large directories give truncated
        /// lists rather than errors.
        /// </summary>
        static List<TPrincipal> GetSearchResult<TPrincipal>(PrincipalSearchResult<Principal> searchResult)
            where TPrincipal : Principal
        {
            // The capacity matches the 2000-item cap, so the list never grows.
            List<TPrincipal> tps = new List<TPrincipal>(2000);
            using (IEnumerator<Principal> e = searchResult.GetEnumerator())
            {
                // The time limit is checked only between items, so one slow MoveNext can run past
                // 45 seconds.
                DateTime start = DateTime.Now;
                // We can potentially loop on forever here on internal connection problems. hence the retry counter
                for (int i = 0; i < 2000 && (DateTime.Now - start).TotalSeconds < 45; ++i)
                {
                    bool MoveNextSucceeded = false;
                    // Each step tolerates repeated MoveNext failures. With the post-decrement test
                    // against zero, the counter is checked at 10 down to -1, so the twelfth
                    // consecutive failure ends the search and returns what was collected.
                    int MoveRetries = 10;
                    while (!MoveNextSucceeded)
                    {
                        try
                        {
                            if (!e.MoveNext())
                                return tps;
                            MoveNextSucceeded = true;
                        }
                        catch (Exception)
                        {
                            if (MoveRetries-- < 0)
                                return tps;
                        }
                    }
                    try
                    {
                        // Principals of other types are skipped silently. An exception while
                        // reading Current skips only that entry and is logged.
                        if (e.Current is TPrincipal tp)
                            tps.Add(tp);
                    }
                    catch (Exception e2)
                    {
                        SoLogger.LogWarning<ActiveDirectoryCredentialPlugin>(e2, "GetSearchResult Skipped principal");
                    }
                }
            }
            return tps;
        }

        /// <summary>
        /// Lazily yields the SearchName of every credentials row of type ActiveDirectory, which
        /// holds the SID that UpdateCredentialsRow stored. Empty values are skipped. The query runs
        /// when enumeration starts.
        /// </summary>
        public static IEnumerable<string> GetExsistingUserSids()
        {
            Select select = S.NewSelect();
            CredentialsTableInfo credentialsTableInfo = TablesInfo.GetCredentialsTableInfo();
            select.ReturnFields.Add(credentialsTableInfo.SearchName);
            // The credential type is sent as a parameter, not embedded in the SQL text.
            select.Restriction = credentialsTableInfo.CredentialType.Equal(S.Parameter("ActiveDirectory"));

            // The reader is disposed when enumeration ends or the caller stops early, because the
            // using block lives inside the iterator.
            using (QueryExecutionHelper reader = new QueryExecutionHelper(select))
                while (reader.Reader.Read())
                {
                    string sid = reader.Reader.GetString(credentialsTableInfo.SearchName);
                    if (!string.IsNullOrEmpty(sid))
                        yield return sid;
                }
        }

        /// <summary>
        /// Lists the direct members of the group with the given SID that are not yet linked to a
        /// CRM credential. Users come back sorted by name, with name, logon name and e-mail
        /// columns.
        /// </summary>
        public UserCredentialList GetCredentialUsersInGroup(string groupSID)
        {
            UserCredentialList Users = new UserCredentialList();
            Users.Headings = new string[] { "[SR_ACTIVEDIR_NAME_RDN]", "[SR_ACTIVEDIR_LOGON_NAME]", "[SR_DE_EMAIL_HEADING2]" }; // Name (RDN), Logon Name, Email
            // The dictionary serves as a case-insensitive set of linked SIDs, so a SID stored with
            // different letter case still counts as linked.
            Dictionary<string, string> ExsistingSIDs = new Dictionary<string, string>(500, StringComparer.OrdinalIgnoreCase);
            foreach (string sid in GetExsistingUserSids())
            {
                ExsistingSIDs[sid] = sid;
            }

            using (PrincipalContext context = GetPrincipalContext())
            {
                // An unknown group SID yields an empty user array rather than an exception. Errors
                // from the directory itself propagate, since this method has no catch.
                GroupPrincipal Group = GroupPrincipal.FindByIdentity(context, IdentityType.Sid, groupSID);
                if (Group != null)
                {
                    List<UserPrincipal> ups;
                    // GetMembers(false) returns direct members only, so users in nested groups are
                    // not listed.
                    using (PrincipalSearchResult<Principal> searchResult = Group.GetMembers(false))
                    {
                        ups = GetSearchResult<UserPrincipal>(searchResult);
                    }
                    // Culture-sensitive ordinal comparison by Name. The order here decides the
                    // order of the returned rows.
                    ups.Sort((UserPrincipal left, UserPrincipal right) =>
                    {
                        return left.Name.CompareTo(right.Name);
                    });
                    List<UserCredentialInfo> ucis = GetUserCredentialInfos(context, ExsistingSIDs, ups);
                    Users.Users = ucis.ToArray();
                }
                else
                    Users.Users = new UserCredentialInfo[0];
            }

            return Users;
        }

        /// <summary>
        /// Converts directory users into selectable credential entries. The results are filtered to
        /// users with a SID that has no credential row and whose account is enabled.
        /// </summary>
        private static List<UserCredentialInfo> GetUserCredentialInfos(PrincipalContext context, Dictionary<string, string> exsisting, List<UserPrincipal> ups)
        {
            List<UserCredentialInfo> ucis = new List<UserCredentialInfo>(ups.Count);
            foreach (UserPrincipal up in ups)
            {
                // Users already linked to a credential are left out, so the same account is not
                // offered twice.
                if (up.Sid != null && !exsisting.ContainsKey(up.Sid.Value))
                {
                    // Each user is fetched again by SID so that properties missing from the search
                    // result, such as Enabled and EmailAddress, are available. This costs one
                    // directory round trip per user.
                    UserPrincipal user = UserPrincipal.FindByIdentity(context, IdentityType.Sid, up.Sid.Value);
                    object LogonName = user.UserPrincipalName != null ? user.UserPrincipalName : user.SamAccountName;
                    // Enabled is a nullable bool, so accounts whose state is unknown are excluded
                    // along with disabled ones.
                    if (user.Enabled == true)
                        ucis.Add(new UserCredentialInfo
                        {
                            DisplayValue = (string)LogonName,
                            Columns = new string[] { user.DisplayName, (string)LogonName, user.EmailAddress },
                            Value = up.Sid.Value,
                            CanCreatePerson = CanCreatePersonFromUser(user)
                        });
                }
            }
            return ucis;
        }

        /// <summary>
        /// Searches directory users whose name contains searchString, or all users when it is
        /// empty. Already linked and disabled accounts are removed, and failures are logged.
        /// </summary>
        public UserCredentialList FindCredentialUsers(string searchString)
        {
            UserCredentialList Users = new UserCredentialList();
            Users.Headings = new string[] { "[SR_ACTIVEDIR_NAME_RDN]", "[SR_ACTIVEDIR_LOGON_NAME]", "[SR_DE_EMAIL_HEADING2]" }; // Name (RDN), Logon Name, Email

            try
            {
                Dictionary<string, string> ExsistingSIDs = new Dictionary<string, string>(500, StringComparer.OrdinalIgnoreCase);
                foreach (string sid in GetExsistingUserSids())
                    ExsistingSIDs[sid] = sid;

                using (PrincipalContext context = GetPrincipalContext())
                using (UserPrincipal filter = new UserPrincipal(context))
                {
                    if (!string.IsNullOrEmpty(searchString))
                        filter.Name = "*" + searchString + "*";
                    // Reuses the generic search with a UserPrincipal filter. The 2000-item and
                    // 45-second limits of GetSearchResult apply here too.
                    List<UserPrincipal> ups = FindAllGroups(filter);

                    ups.Sort((UserPrincipal left, UserPrincipal right) =>
                    {
                        return left.Name.CompareTo(right.Name);
                    });

                    List<UserCredentialInfo> ucis = GetUserCredentialInfos(context, ExsistingSIDs, ups);
                    Users.Users = ucis.ToArray();
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<ActiveDirectoryCredentialPlugin>(e, "FindCredentialUsers {searchString}", searchString);
                // Users.Users is assigned only after all work succeeds. Any failure therefore
                // yields an empty array, never partial results.
                Users.Users ??= new UserCredentialInfo[0];
            }

            return Users;
        }

        /// <summary>
        /// A person can be built only when the account has some logon name and at least a given
        /// name or a surname. CreatePerson checks the same rule again before creating anything.
        /// </summary>
        private static bool CanCreatePersonFromUser(UserPrincipal user)
        {
            return (!string.IsNullOrEmpty(user.UserPrincipalName) || !string.IsNullOrEmpty(user.SamAccountName))
                && (!string.IsNullOrEmpty(user.GivenName) || !string.IsNullOrEmpty(user.Surname));
        }

        public bool CanCreatePerson
        {
            get { return true; }
        }

        /// <summary>
        /// Opens a context only for this lookup. Lookup errors come back as null from the private
        /// overload, but context creation errors are thrown.
        /// </summary>
        public UserPrincipal GetUserFromSid(string sid)
        {
            using (PrincipalContext context = GetPrincipalContext())
                return GetUserFromSid(context, sid);
        }

        /// <summary>The user's properties load from the context on first read, so keep it open while they are read.</summary>
        private static UserPrincipal GetUserFromSid(PrincipalContext context, string sid)
        {
            try
            {
                return UserPrincipal.FindByIdentity(context, IdentityType.Sid, sid);
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<ActiveDirectoryCredentialPlugin>(e, "GetUserFromSid");
                return null;
            }
        }

        /// <param name="contactId">Id of contact meant to contain the new person</param>
        /// <param name="sid">The SID identifier of the useraccount to convert to person.</param>
        /// <returns>Returns a ZenreTix.CRM.Entities.Person instance containing the imported information. It is not saved. </returns>
        public Person CreatePerson(int contactId, string sid, string displayValue)
        {
            using PrincipalContext context = GetPrincipalContext();
            // Returns null, not an exception, for an unknown SID or an account without the name
            // data that CanCreatePersonFromUser requires.
            UserPrincipal user = GetUserFromSid(context, sid);
            if (user == null || !CanCreatePersonFromUser(user))
                return null;

            Person person = Person.CreateNew();
            ContactRow contactRow = ContactRow.GetFromIdxContactId(contactId);

            // A contact id that does not exist yields a new row. It is given defaults here so that
            // its CountryId can be used for phone formatting below.
            if (contactRow.IsNew)
            {
                contactRow.SetDefaults();
            }
            person.Row.ContactId = contactId;
            person.SetDefaults();
            // Null directory values become empty strings, so the person's name fields are never
            // null.
            person.Firstname = user.GivenName != null ? user.GivenName : string.Empty;
            person.MiddleName = user.MiddleName != null ? user.MiddleName : string.Empty;
            person.Lastname = user.Surname != null ? user.Surname : string.Empty;

            if (person.Firstname == string.Empty && person.Lastname == null)
                person.Firstname = user.SamAccountName != null ? user.SamAccountName : user.UserPrincipalName;

            if (!string.IsNullOrEmpty(user.EmailAddress))
            {
                EmailRow er = EmailRow.CreateNew();
                er.EmailAddress = user.EmailAddress;
                person.Emails.Add(er);
            }
            if (!string.IsNullOrEmpty(user.VoiceTelephoneNumber))
            {
                PhoneRow pr = PhoneRow.CreateNew();
                // The number is normalised for storage using the contact's country. The text
                // exactly as entered in the directory is kept in Description.
                pr.Phone = PhoneFormatter.FormatNumberForDatabase(contactRow.CountryId, user.VoiceTelephoneNumber);
                pr.Description = user.VoiceTelephoneNumber;
                person.OfficePhones.Add(pr);
            }
            return person;
        }

        /// <summary>
        /// Binds the row to an account: the SID becomes the lookup key in SearchName. The display
        /// name prefers the live user principal name and otherwise uses the name the caller
        /// supplied.
        /// </summary>
        void IUserCredentialPlugin.UpdateCredentialsRow(CredentialsRow row, string associateName, string sid, string activeDirectoryName)
        {
            row.CredentialType = "ActiveDirectory";
            // This SearchName is the value GetExsistingUserSids reads back to exclude already
            // linked users from searches.
            row.SearchName = sid;
            using PrincipalContext context = GetPrincipalContext();
            UserPrincipal user = GetUserFromSid(context, sid);
            // GetUserFromSid turns lookup errors into null, so an unreachable directory still lets
            // the row be saved with the supplied name.
            if (user != null && !string.IsNullOrEmpty(user.UserPrincipalName))
                row.DisplayName = user.UserPrincipalName;
            else
                row.DisplayName = activeDirectoryName;
        }

        string IUserCredentialPlugin.GetValue(CredentialsRow row)
        {
            return row.SearchName;
        }

        /// <summary>
        /// Shows the live user principal name, then the live display name, and finally the
        /// DisplayName stored on the row. Every directory error is swallowed so that showing a
        /// credential never fails.
        /// </summary>
        string IUserCredentialPlugin.GetDisplayValue(CredentialsRow row)
        {
            try
            {
                using PrincipalContext context = GetPrincipalContext();
                UserPrincipal user = GetUserFromSid(context, row.SearchName);
                // A SID that no longer resolves, for example a deleted account, falls through to
                // the stored name.
                if (user != null)
                {
                    if (!string.IsNullOrEmpty(user.UserPrincipalName))
                        return user.UserPrincipalName;
                    if (!string.IsNullOrEmpty(user.DisplayName))
                        return user.DisplayName;
                }
            }
            catch (Exception)
            {
            }

            return row.DisplayName;
        }

        /// <summary>
        /// Returns false for a row without a SID, an unknown account, or a lookup error. Context
        /// creation sits outside the try, so configuration or connection errors still throw.
        /// </summary>
        public bool CanChangePassword(CredentialsRow row)
        {
            if (string.IsNullOrEmpty(row.SearchName))
                return false;

            using (PrincipalContext context = GetPrincipalContext())
            {
                try
                {
                    UserPrincipal user = UserPrincipal.FindByIdentity(context, IdentityType.Sid, row.SearchName);
                    if (user == null)
                        return false;

                    return !user.UserCannotChangePassword;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order before the directory call: the SID must be present, the
        /// account must resolve, and the account must be allowed to change its password. Each
        /// failure throws SoException.
        /// </summary>
        public void ChangePassword(CredentialsRow row, string oldPassword, string newPassword)
        {
            if (string.IsNullOrEmpty(row.SearchName))
                throw new SoException("A SID representing the user can not be obtained.", true);

            using (PrincipalContext context = GetPrincipalContext())
            {
                UserPrincipal user = UserPrincipal.FindByIdentity(context, IdentityType.Sid, row.SearchName);
                if (user == null)
                    throw new SoException("Unable to resolve user information from Active Directory.", true);

                if (user.UserCannotChangePassword)
                    throw new SoException("The user is not permitted to change password.", true);

                // The old password is verified first, via CanValidatePassword and IsPasswordValid.
                // Each of these opens its own context and looks the user up again.
                if (CanValidatePassword(row) && !IsPasswordValid(row, oldPassword))
                    throw new SoException("The old password is not valid", true);

                // Directory password policy is applied by this call, so a rejected new password
                // surfaces as the library's exception.
                user.ChangePassword(oldPassword, newPassword);
            }
        }

        /// <summary>
        /// True whenever the row's SID resolves to an account. Directory errors propagate.
        /// </summary>
        public bool CanValidatePassword(CredentialsRow row)
        {
            if (string.IsNullOrEmpty(row.SearchName))
                return false;

            using (PrincipalContext context = GetPrincipalContext())
            {
                UserPrincipal user = UserPrincipal.FindByIdentity(context, IdentityType.Sid, row.SearchName);
                if (user == null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Checks a password by binding to the directory as the user. Unlike CanValidatePassword, a
        /// missing SID or unknown account throws instead of returning false.
        /// </summary>
        public bool IsPasswordValid(CredentialsRow row, string password)
        {
            if (string.IsNullOrEmpty(row.SearchName))
                throw new SoException("A SID representing the user can not be obtained.", true);

            using (PrincipalContext context = GetPrincipalContext())
            {
                UserPrincipal user = UserPrincipal.FindByIdentity(context, IdentityType.Sid, row.SearchName);
                if (user == null)
                    throw new SoException("Unable to resolve user information from Active Directory.", true);

                // Uses the same logon name preference as the search results: user principal name
                // first, then the account name.
                return context.ValidateCredentials(user.UserPrincipalName != null ? user.UserPrincipalName : user.SamAccountName, password);
            }
        }

        /// <summary>
        /// Get the priority helper - for the account information popup
        /// </summary>
        /// <param name="userType"></param>
        /// <returns></returns>
        public int GetDefaultPriority(License.UserType userType, int personId)
        {
            // Only internal users get the configured priority. Every other user type gets 0.
            if (userType == License.UserType.SOUser)
                return ConfigFile.Security.ActiveDirectoryCredentialPlugin.PriorityInternalAssociate;
            return 0;
        }

        public void AddDefaultCredentialsToUser(SoUser user)
        {
            // Adds an ActiveDirectory credential with no SID yet. The empty SearchName makes
            // CanChangePassword and CanValidatePassword return false until UpdateCredentialsRow
            // fills it in.
            user.AddCredential("ActiveDirectory", string.Empty, string.Empty);
        }

        /// <summary>
        /// Only internal CRM users are eligible. External and system users return false.
        /// </summary>
        public bool CanHandle(License.UserType userType)
        {
            // We only support AD for users not for external persons and associates
            return userType == License.UserType.SOUser;
        }

        /// <summary>
        /// Returns a collection of (external) types you can change a password to for the row passed in.
        /// </summary>
        /// <param name="row">The credential row asked about</param>
        /// <returns></returns>
        public ChangePasswordType[] GetSupportedChangePasswordTypes(CredentialsRow row)
        {
            // Offers a password change only when CanChangePassword would allow it, which requires
            // a live directory lookup.
            if (!CanChangePassword(row))
                return new ChangePasswordType[0];

            // Not possible (that we know of) to change a password for a user not logged in with AD using a http url
            return new ChangePasswordType[] { ChangePasswordType.Password };
        }

        public void SendChangePasswordEmail(CredentialsRow row)
        {
            throw new NotSupportedException();
        }

        public bool IsPasswordLegal(SoUser user, string password, out string reason)
        {
            // No local rule is applied, so every password is accepted here with an empty reason.
            reason = "";
            return true;
        }

        #region Asynchronous forms of the interface
        /// <summary>
        /// Each async form runs its synchronous method on the calling thread and wraps the result.
        /// The cancellation token is not used, and exceptions are thrown before any Task is
        /// returned.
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

        /// <summary>
        /// SendChangePasswordEmail always throws NotSupportedException, so this method throws
        /// synchronously instead of returning a faulted task.
        /// </summary>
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
    }

}
