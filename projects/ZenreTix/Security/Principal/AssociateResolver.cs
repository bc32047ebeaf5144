/*
 * Shared base for resolvers that map a login name or email address plus a password to one
 * associate and an active credentials row. Password logins go through
 * ResolveFromUsernamePasswordAsync. It first settles a single associate with
 * ResolveAssociateFromNameAsync, then looks for a matching credentials row using the secret from
 * SecretFromPassword, and on a hit records the usage through UpdateCredentialsLastUsedAsync. The
 * usage text comes from GetInfoAboutUser, which builds it once per process under a lock and keeps
 * it in static fields. Failures while recording usage are swallowed or rethrown according to
 * ThrowException.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Cryptography;
using ZenreTix.Security.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;

namespace ZenreTix.Security.Principal;

/// <summary>
/// Base class for identity resolvers that look up associates and their credentials.
/// </summary>
public abstract class AssociateResolver : ISoIdentityResolver, IPlugin
{
    /// <summary>
    /// Guards the lazy build of _infoString so that concurrent first callers compute it only once.
    /// </summary>
    private static readonly object _infoStringLock = new object();

    private static string _infoString = null;

    /// <summary>
    /// Cached maximum length for the usage text: the LastusedInfo column definition length minus
    /// one. Zero means it has not been read yet.
    /// </summary>
    private static int _lastUsedInfoLength = 0;

    public abstract Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, ZenreTix.Data.SoConnection dbConnection);

    /// <summary>
    /// This method is used to get information about the user, it's used to log who has used the credentials
    /// </summary>
    public static string GetInfoAboutUser()
    {
        lock (_infoStringLock)
        {
            if (_infoString == null)
            {
                string UserName = "<user name inaccessible>";
                string MachineName = "<computer name inaccessible>";
                string AppName = "<app name inaccessible>";
                try
                {
                    using Process process = Process.GetCurrentProcess();
                    if (!string.IsNullOrEmpty(process.ProcessName))
                    {
                        AppName = process.ProcessName;
                    }

                    // A process named w3wp keeps that name, and any other process is labelled by
                    // its main module name instead. If reading the module throws, the process name
                    // already set stays.
                    if (AppName != "w3wp")
                    {
                        AppName = process.MainModule.ModuleName;
                    }
                }
                catch
                {
                }

                // Each environment read has its own try, so one failure leaves only that part at
                // its placeholder.
                try
                {
                    UserName = Environment.UserName;
                }
                catch
                {
                }

                try
                {
                    MachineName = Environment.MachineName;
                }
                catch
                {
                }

                if (_lastUsedInfoLength == 0)
                {
                    _lastUsedInfoLength = ZenreTix.Data.TablesInfo.GetCredentialsTableInfo().LastusedInfo.Definition.Length - 1;
                }

                // The result has the form "user on machine: app", limited through LimitLength to
                // the column length. Once set, it is never rebuilt for the life of the process.
                _infoString = $"{UserName} on {MachineName}: {AppName}".LimitLength(_lastUsedInfoLength);
            }

            return _infoString;
        }
    }

    protected static async Task UpdateCredentialsLastUsedAsync(CredentialsTableInfo cti, int credId, SoConnection dbConnection, DateTime validTo)
    {
        try
        {
            // Skips the usage write only when validTo is DateTime.MaxValue and the
            // IgnoreLastUsedInAssociateResolver app setting parses as true. Password logins in
            // this class pass MaxValue, so this setting turns off their usage tracking.
            if (validTo == DateTime.MaxValue && bool.TryParse(ConfigurationManager.AppSettings.Get("IgnoreLastUsedInAssociateResolver"), out var ignoreLastUsedInAssociateResolver) && ignoreLastUsedInAssociateResolver)
            {
                return;
            }

            string infoAboutUser = GetInfoAboutUser();
            await SoCredentialsIdentityResolver.RenewSoCredentialsAsync(credId, infoAboutUser, validTo, dbConnection, default(System.Threading.CancellationToken));
        }
        catch (Exception ex)
        {
            // Rethrows only when ThrowException says so; otherwise the login goes on without the
            // usage update.
            if (ThrowException(ex))
            {
                throw;
            }

            return;
        }
    }

    /// <summary>
    /// Decides whether an exception from the usage update should propagate. An SoDbAccessException
    /// propagates unless its inner exception is a SqlException with Number 229. Any other
    /// SoException that has an inner exception is judged by that inner exception, walking down the
    /// chain. Everything else propagates, including an SoException without an inner exception.
    /// </summary>
    private static bool ThrowException(Exception ex)
    {
        if (ex is SoDbAccessException)
        {
            if (ex.InnerException != null && ex.InnerException is Microsoft.Data.SqlClient.SqlException ex2 && ex2.Number == 229)
            {
                return false;
            }

            return true;
        }

        if (!(ex is SoException soException) || soException.InnerException == null)
        {
            return true;
        }

        return ThrowException(soException.InnerException);
    }

    /// <summary>
    /// Returns assocId 0 and credId 0 when the associate cannot be settled or no credentials row
    /// matches. The name is still returned, either as typed or as stored.
    /// </summary>
    protected async Task<(string name, int assocId, int credId)> ResolveFromUsernamePasswordAsync(string associate, string password, ZenreTix.Data.SoConnection dbConnection, string credentialType)
    {
        int credId = 0;
        var asid = await ResolveAssociateFromNameAsync(associate, dbConnection);
        int associateId = asid.associateId;
        string associateName = asid.associateName;
        CredentialsTableInfo cti = ZenreTix.Data.TablesInfo.GetCredentialsTableInfo();
        cti.UseNolockIfPossible = true;
        Select credSql = ZenreTix.Data.S.NewSelect("UserNameIdentityResolver");
        // The secret is derived from the resolved associate id and the password, so it can only be
        // computed after the associate lookup.
        string secret = SecretFromPassword(associateId, password);
        credSql.Restriction = cti.Secret.Equal(ZenreTix.Data.S.Parameter(secret));
        // A row matches only if secret, associate and credential type all agree, IsActive is 1,
        // and the current UTC time lies within ValidFrom and ValidTo, both ends inclusive.
        credSql.RestrictionAnd(cti.AssociateId.Equal(ZenreTix.Data.S.Parameter(associateId)).And(cti.CredentialType.Equal(ZenreTix.Data.S.Parameter(credentialType))).And(cti.ValidFrom.LessThanOrEqual(ZenreTix.Data.S.Parameter(DateTime.UtcNow)))
            .And(cti.ValidTo.GreaterThanOrEqual(ZenreTix.Data.S.Parameter(DateTime.UtcNow)))
            .And(cti.IsActive.Equal(ZenreTix.Data.S.Parameter(1))));
        credSql.ReturnFields.Add(cti.CredentialsId);
        credId = await ZenreTix.Data.QueryExecutionHelper.ExecuteTypedScalarAsync<int>(credSql, ignoreSentry: true, explicitConnection: dbConnection);
        // A zero result is treated as no matching row.
        if (credId == 0)
        {
            return (name: associateName, assocId: 0, credId);
        }

        // Usage is recorded only after a successful match.
        await UpdateCredentialsLastUsedAsync(cti, credId, dbConnection, DateTime.MaxValue);
        return (name: associateName, assocId: associateId, credId);
    }

    /// <summary>
    /// Resolves a login name to exactly one non-deleted associate and returns associateId 0 when
    /// none or more than one matches. A name containing '@' is first looked up as an email address
    /// of type Email on a person linked to a non-deleted associate. A single email hit restricts
    /// the associate query to that id, and the name match is then ORed with it.
    /// </summary>
    protected async Task<(int associateId, string associateName, ZenreTix.Data.AssociateType associateType)> ResolveAssociateFromNameAsync(string associateName, ZenreTix.Data.SoConnection dbConnection)
    {
        int associateId = 0;
        ZenreTix.Data.AssociateType associateType = default;
        AssociateTableInfo ati = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
        ati.UseNolockIfPossible = true;
        Select assocSql = ZenreTix.Data.S.NewSelect("UserNameIdentityResolver");
        if (associateName.Contains('@'))
        {
            Select sqlEmail = ZenreTix.Data.S.NewSelect("UserNameIdentityResolver");
            EmailTableInfo email = ZenreTix.Data.TablesInfo.GetEmailTableInfo();
            email.UseNolockIfPossible = true;
            sqlEmail.JoinRestriction.InnerJoin(ati.PersonId.Equal(email.PersonId));
            sqlEmail.Restriction = email.EmailAddress.Equal(ZenreTix.Data.S.Parameter(associateName)).And(email.PersonId.GreaterThan(ZenreTix.Data.S.Parameter(0))).And(email.Type.Equal(ZenreTix.Data.S.Parameter(EmailType.Email)))
                .And(ati.Deleted.Equal(ZenreTix.Data.S.Parameter(0)));
            sqlEmail.ReturnFields.Add(ati.AssociateId);
            int assocFromEmail = 0;
            using (var qeh = await ZenreTix.Data.QueryExecutionHelper.ExecuteReaderAsync(sqlEmail, ignoreSentry: true, explicitConnection: dbConnection))
            {
                if (await qeh.Reader.ReadAsync())
                {
                    assocFromEmail = qeh.Reader.GetInt32(ati.AssociateId);
                    // A second row means the address is shared, so no associate is chosen.
                    if (await qeh.Reader.ReadAsync())
                    {
                        return (associateId: 0, associateName, associateType);
                    }
                }
            }

            if (assocFromEmail != 0)
            {
                assocSql.Restriction = ati.AssociateId.Equal(ZenreTix.Data.S.Parameter(assocFromEmail));
            }
        }

        // Without an email hit, the query matches on name alone.
        assocSql.RestrictionOr(ati.Name.Equal(ZenreTix.Data.S.Parameter(associateName)));
        assocSql.RestrictionAnd(ati.Deleted.Equal(ZenreTix.Data.S.Parameter(0)));
        assocSql.ReturnFields.Add(ati.AssociateId, ati.Type, ati.Name);
        Select sql = assocSql;
        using (var qeh = await ZenreTix.Data.QueryExecutionHelper.ExecuteReaderAsync(sql, ignoreSentry: true, explicitConnection: dbConnection))
        {
            if (await qeh.Reader.ReadAsync())
            {
                associateId = qeh.Reader.GetInt32(ati.AssociateId);
                // The type is read as Int32 and narrowed to short before the enum cast.
                associateType = (ZenreTix.Data.AssociateType)(short)qeh.Reader.GetInt32(ati.Type);
                associateName = qeh.Reader.GetString(ati.Name);
            }
            else
            {
                return (associateId: 0, associateName, associateType);
            }

            // Two rows can occur when the email hit and the name match point to different
            // associates. For example, the address resolves to associate 12 while associate 40 is
            // named exactly that address; the result is ambiguous and 0 is returned.
            if (await qeh.Reader.ReadAsync())
            {
                return (associateId: 0, associateName, associateType);
            }
        }

        // On success, the name is the stored associate name, not necessarily what was typed.
        return (associateId, associateName, associateType);
    }

    public static bool IsPasswordValid(int associateId, string password, string secret)
    {
        // Only secrets beginning with 7P are compared. An empty, one-character or differently
        // prefixed secret fails without hashing.
        if (!string.IsNullOrEmpty(secret) && secret.Length > 1 && secret.Substring(0, 2) == "7P")
        {
            // Recomputes the secret with the current central database tag and compares the two
            // strings without regard to case.
            return string.Compare(secret, SecretFromPassword(associateId, password), ignoreCase: true) == 0;
        }

        return false;
    }

    public static string SecretFromPassword(int associateId, string password)
    {
        return SecretFromPassword(associateId, password, ZenreTix.Data.QuadaDor.GetCurrent().CentralDbTag);
    }

    public static string SecretFromPassword(int associateId, string password, string centralDbTag)
    {
        // A null password is hashed as the empty string, and the password is encoded as UTF-16
        // before hashing. The 7P: prefix is what IsPasswordValid checks for.
        byte[] data = new SoHash(centralDbTag).HashData(associateId, Encoding.Unicode.GetBytes(password ?? ""));
        return "7P:" + Convert.ToBase64String(data);
    }
}
