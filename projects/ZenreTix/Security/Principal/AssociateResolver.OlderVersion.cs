/*
 * Shared helpers for identity resolvers. They build a short description of the running process and
 * machine, record it as a credential's last-used info, update an associate's role link, and check
 * a username and password against stored credentials. A password becomes a secret by hashing its
 * UTF-16 bytes with the associate id and the central database tag. A matching credential row that
 * is currently valid and active yields the associate id, and its last-used info is then renewed.
 * Errors while renewing are swallowed only when they come from SQL permission-denied error 229.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Text;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Security.Cryptography;
using ZenreTix.Threading;
using ZenreTix.Factory;
using System.Windows.Forms;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// It's the building block for all ZenreTix identity resolvers.
    /// </summary>
    public abstract partial class AssociateResolver<TToken> : ISoIdentityResolver
        where TToken : SecurityToken
    {
        public abstract ISoIdentity ResolveIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, out string reason);

        public static string GetInfoAboutUser()
        {
            string domain = @"<domain name inaccessible>";
            string user = "<user name inaccessible>";
            string computer = "<computer name inaccessible>";
            string app = "<app name inaccessible>";
            string main = "<main window inaccessible>";
            try
            {
                var proc = Process.GetCurrentProcess();
                if (!string.IsNullOrEmpty(proc.MainWindowTitle))
                    main = proc.MainWindowTitle;
                if (!string.IsNullOrEmpty(proc.ProcessName))
                    app = proc.ProcessName;
                // For any process other than w3wp, the process name is replaced by the main
                // module's file name, which includes its extension.
                if (app != "w3wp")
                    app = proc.MainModule.ModuleName;
            }
            catch { }
            try { domain = SystemInformation.UserDomainName; }
            catch { }
            try { user = SystemInformation.UserName; }
            catch { }
            try { computer = SystemInformation.ComputerName; }
            catch { }
            return string.Format(@"{0}\{1} on {2}: {3} ({4})", domain, user, computer, app, main);
        }

        protected static void UpdateCredentialsLastUsed(CredentialsTableInfo cti, int credId, SoConnection dbConnection, DateTime validTo)
        {
            try
            {
                string lastUsedInfo = GetInfoAboutUser();
                // The text is cut to one character less than the field's defined length; for
                // example, a 40-character field receives at most 39 characters.
                if (lastUsedInfo.Length > cti.LastusedInfo.Definition.Length - 1)
                {
                    lastUsedInfo = lastUsedInfo.Substring(0, cti.LastusedInfo.Definition.Length - 1);
                }
                SoCredentialsIdentityResolver.RenewSoCredentials(credId, lastUsedInfo, validTo);
            }
            catch (Exception ex)
            {
                if (ThrowException(ex))
                    throw;
            }
        }

        private static bool ThrowException(Exception ex)
        {
            // Returns false only for a database access exception that wraps SQL error 229, whether
            // reached directly or through SoException inner exceptions. For every other exception
            // it returns true, and the caller rethrows.
            if (ex is SoDbAccessException)
            {
                if (ex.InnerException != null)
                {
                    var sqlEx = ex.InnerException as System.Data.SqlClient.SqlException;
                    if (sqlEx != null && sqlEx.Number == 229)
                    {
                        // suppres permission denied ex - just ignore update of lastusedinfo if system user has no delete access.
                        return false;
                    }
                }

                return true;
            }
            var soEx = ex as SoException;
            if (soEx != null && soEx.InnerException != null)
            {
                // An SoException with an inner exception is judged by that inner exception, so
                // wrapping layers are unwrapped recursively.
                return ThrowException(soEx.InnerException);
            }

            return true;
        }

        protected static void UpdateRoleId(int associateId, int roleIdx)
        {
            // Finds the associate's existing role link or gets a new one, sets the associate id
            // only on a new row, and saves the role on a raw connection.
            using (ConnectionFactory.BeginUseRawConnection())
            {
                UserRoleLinkRow.CustomSearch search = new UserRoleLinkRow.CustomSearch();
                search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(associateId));
                UserRoleLinkRow userRoleRow = search.ToUserRoleLinkRow();
                if (userRoleRow.IsNew)
                {
                    userRoleRow.AssociateId = associateId;
                }
                userRoleRow.RoleId = roleIdx;

                userRoleRow.Save();
            }
        }

        /// <summary>
        /// Validates that given username and password and returns Associate_id or 0 if no match is found
        /// if foundAssociateName is not null this will be set to the name of the associate
        /// </summary>
        /// <remarks>
        /// This method expects the database connection to NOT be readonly
        /// </remarks>
        /// <param name="associate"></param>
        /// <param name="password"></param>
        /// <param name="dbConnection"></param>
        /// <param name="associateType"></param>
        /// <returns></returns>
        protected int ResolveFromUsernamePassword(ref string associate, string password, SoConnection dbConnection, string credentialType, out int credId)
        {
            AssociateType associateType;
            // The associate name may be rewritten through the ref parameter. The resolved id is
            // also hashed into the secret, so the same password gives a different secret for each
            // associate.
            var associateId = ResolveAssociateFromName(ref associate, out associateType, dbConnection);

            var credTable = TablesInfo.GetCredentialsTableInfo();
            var secret = SecretFromPassword(associateId, password);
            var search = S.NewSelect("UserNameIdentityResolver");
            search.Restriction = credTable.Secret.Equal(S.Parameter(secret));
            // The row must also belong to this associate and credential type, have ValidFrom at or
            // before and ValidTo at or after the current UTC time, and be active.
            search.RestrictionAnd(credTable.AssociateId.Equal(S.Parameter(associateId)).And(credTable.CredentialType.Equal(S.Parameter(credentialType)))
                        .And(credTable.ValidFrom.LessThanOrEqual(S.Parameter(DateTime.UtcNow)))
                        .And(credTable.ValidTo.GreaterThanOrEqual(S.Parameter(DateTime.UtcNow)))
                        .And(credTable.IsActive.Equal(S.Parameter((int)CredentialUsage.Active))));
            search.ReturnFields.Add(credTable.CredentialsId);
            credId = QueryExecutionHelper.ExecuteTypedScalar<int>(search, dbConnection);
            // credId is 0 when no row matched, and it is returned through the out parameter in
            // either case.
            if (credId == 0)
            {
                return 0;
            }

            // DateTime.MaxValue is passed as the new end of the validity period.
            UpdateCredentialsLastUsed(credTable, credId, dbConnection, DateTime.MaxValue);
            return associateId;
        }

        #region Password

        public static bool IsPasswordValid(int associateId, string password, string secret)
        {
            // Secrets shorter than two characters are rejected before the prefix check.
            if (string.IsNullOrEmpty(secret) || secret.Length <= 1)
                return false;// Try to detect non hashed user names

            // Only secrets with the 7P prefix are compared, ignoring case, against a freshly
            // computed secret.
            if (secret.Substring(0, 2) == "7P" &&
                String.Compare(secret, SecretFromPassword(associateId, password), true) == 0)
                return true;
            return false;
        }

        public static string SecretFromPassword(int associateId, string password)
        {
            var hasher = new SoHash(QuadaDor.GetCurrent().CentralDbTag);
            // A null password is hashed as an empty string.
            var comp = hasher.HashData(associateId, Encoding.Unicode.GetBytes(password ?? ""));

            return "7P:" + Convert.ToBase64String(comp);
        }

        #endregion
    }
}
