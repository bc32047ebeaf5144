/*
 * Authenticates callers that present an 8A: access token, and issues such tokens.
 * CreateAccessTokenAsync inserts a credentials row of type SoAccessToken whose SearchName holds
 * the token nonce, then returns the encrypted token. Resolving reads the token from identities
 * carrying the raw-token claim and requires its context to equal the current database context. It
 * then finds the credentials row by nonce and associate id, accepting it only while the current
 * time lies inside the row's validity window. A resolved identity is built with DbCredentialType,
 * which SoAccessTokenIdentityValidator compares against.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security;
using ZenreTix.Security.Claims;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Security.Principal;

/// <summary>
/// class <see cref="SoAccessTokenIdentityResolver"/> lets the client authenticate with an 8A: access token.
/// </summary>
[SoIdentityResolver("SoAccessTokenIdentityResolver", 3000)]
internal sealed class SoAccessTokenIdentityResolver : AssociateResolver
{
    /// <summary>
    /// Credential type stored on the rows this class inserts and queries, and handed to the
    /// identity builders as the credential type of the resulting identity.
    /// </summary>
    public const string DbCredentialType = "SoAccessToken";

    public override async Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection)
    {
        // Only identities with the raw token claim are tried. Each is resolved in turn and the
        // first success wins; when all fail, the reason from the last attempt is returned.
        var identitiesWithAccessToken = identities.HavingClaimsOfClaimType("http://schemes.zenretix.net/identity/8t_access_token");
        string reason = null;

        ClaimsIdentity resolved;
        foreach (var identity in identitiesWithAccessToken)
        {
            // TryGetFromClaimsIdentity can report success with a null token when decryption fails,
            // so null is checked here as well.
            if (SoAccessTokenHelper.TryGetFromClaimsIdentity(identity, out var accessToken) && accessToken != null)
            {
                (resolved, reason) = await ResolveIdentityAsync(accessToken, dbConnection);

                if (resolved != null)
                {
                    return (resolved, reason);
                }
            }
        }

        return (null, reason);
    }

    private async Task<(ClaimsIdentity, string)> ResolveIdentityAsync(SoAccessToken token, SoConnection dbConnection)
    {
        string reason = null;

        if (token == null)
        {
            reason = "AccessToken is null";
            return (null, null);
        }

        if (QuadaDorContext.GetCurrent().ContextIdentifier == null)
        {
            reason = "Current ContextIdentifier is null";
            return (null, null);
        }

        // Tokens are bound to one database context, and a token from another context is refused
        // before any query runs.
        if (!QuadaDorContext.GetCurrent().ContextIdentifier.Equals(token.ContextIdentifier, StringComparison.OrdinalIgnoreCase))
        {
            reason = $"Token belongs to database context {token.ContextIdentifier}, but expected {QuadaDorContext.GetCurrent().ContextIdentifier}";
            return (null, null);
        }

        TargetedSelect<CredentialsTableInfo> sql = ZenreTix.Data.S.NewSelect<CredentialsTableInfo>();
        CredentialsTableInfo cti = sql.Table;
        var associateCti = cti.AssociateId_InnerJoin_Associate;
        AssociateTableInfo ati = associateCti.TargetTable;
        cti.UseNolockIfPossible = ati.UseNolockIfPossible = true;

        // Matches active session credentials of this type whose SearchName equals the token nonce
        // and whose associate matches. Validity dates are checked afterwards, in memory.
        sql.Restriction =
            cti.CredentialType.Equal(DbCredentialType)
            .And(cti.IsActive.Equal(CredentialUsage.AuthenticatedSession))
            .And(cti.SearchName.Equal(token.Nonce))
            .And(cti.AssociateId.Equal(token.AssociateId));

        // The inner join to the associate table supplies the name for the resolved identity.
        sql.JoinRestriction.AddJoin(associateCti);

        var foundCreds = await sql.SetExplicitConnection(dbConnection).RecordsAsync(
            cti.CredentialsId,
            cti.AssociateId,
            ati.Name,
            cti.ValidFrom,
            cti.ValidTo)
            .Select(r => new
            {
                AssociateId = cti.AssociateId[r],
                AssociateName = ati.Name[r],
                CredId = cti.CredentialsId[r],
                ValidFrom = cti.ValidFrom[r],
                ValidTo = cti.ValidTo[r],
            })
            .ToArrayAsync();

        // Separates an unknown token from an expired one, so the reason text says which case
        // applied.
        if (!foundCreds.Any())
        {
            reason = $"Failed to find access token with nonce {token.Nonce} and associate id {token.AssociateId}";
            return (null, reason);
        }

        // ValidFrom is inclusive and ValidTo exclusive: a row valid to 12:00 is rejected at
        // exactly 12:00.
        var validCred = foundCreds.FirstOrDefault(r => r.ValidFrom <= DateTime.UtcNow && r.ValidTo > DateTime.UtcNow);

        if (validCred == null)
        {
            reason = $"Access token with nonce {token.Nonce} and associate id {token.AssociateId} has expired.";
            return (null, reason);
        }

        reason = null;

        // The socrid claim carries the credentials id of the matched row.
        return (new NSIdentityClaimValues
        {
            AssociateId = validCred.AssociateId,
            Associate = validCred.AssociateName,
        }.GetClaimsIdentity(
            DbCredentialType,
            new Claim("socrid", validCred.CredId.ToString())
        ), reason);
    }

    /// <summary>
    /// Creates a token for applicationToken with the given expiresIn, stores a matching credentials
    /// row for the current principal's associate and person, and returns the encrypted 8A: string.
    /// With includeCsSession set, a CS session is created first, and its session key, login id and
    /// user id are stored in the token.
    /// </summary>
    public static async Task<string> CreateAccessTokenAsync(string applicationToken, uint expiresIn, bool includeCsSession, CancellationToken cancellationToken = default)
    {
        var token = SoAccessToken.CreateDefault(applicationToken, expiresIn);
        if (includeCsSession)
        {
            (token.SessionKey, token.LoginId, token.UserId) = await Factory.ClassFactory.CreateRequired<CRM.CS.ICsSessionManager>().CreateCsSessionAsync(string.Empty, CsLoginOrigin.OriginAPI, cancellationToken);
        }

        CredentialsTableInfo cti = ZenreTix.Data.TablesInfo.GetCredentialsTableInfo();
        Insert insCred = ZenreTix.Data.S.NewInsert("CreateAccessToken");
        string info = GetInfoAboutUser();
        // Keeps the usage text within the LastusedInfo column length minus one, the same limit
        // that GetInfoAboutUser applies.
        if (info.Length > cti.LastusedInfo.Definition.Length - 1)
        {
            info = info.Substring(0, cti.LastusedInfo.Definition.Length - 1);
        }

        // One sequence value serves as both the CredentialsId field and the insert's primary key.
        var next = S.Parameter(await Sequence.GetNextAsync(cti.Definition, cancellationToken));
        insCred.FieldValuePairs.Add(cti.CredentialsId, next);
        insCred.SetPrimaryKeyValue(next);
        insCred.FieldValuePairs.Add(cti.AssociateId, S.Parameter(ZenreTix.BraviVanClaimsPrincipalExtensions.GetAssociateId(SoContext.CurrentPrincipal)));
        insCred.FieldValuePairs.Add(cti.PersonId, S.Parameter(ZenreTix.BraviVanClaimsPrincipalExtensions.GetPersonId(SoContext.CurrentPrincipal)));
        insCred.FieldValuePairs.Add(cti.CredentialType, S.Parameter(DbCredentialType));
        // IsActive is written as AuthenticatedSession, the value the resolver filters on.
        insCred.FieldValuePairs.Add(cti.IsActive, S.Parameter((int)CredentialUsage.AuthenticatedSession));
        insCred.FieldValuePairs.Add(cti.LastusedInfo, S.Parameter(info));
        insCred.FieldValuePairs.Add(cti.LastUsedDate, S.Parameter(DateTime.UtcNow));
        insCred.FieldValuePairs.Add(cti.Registered, S.Parameter(DateTime.UtcNow));
        insCred.FieldValuePairs.Add(cti.RegisteredAssociateId, S.Parameter(ZenreTix.BraviVanClaimsPrincipalExtensions.GetAssociateId(SoContext.CurrentPrincipal)));
        insCred.FieldValuePairs.Add(cti.Updated, S.Parameter(DateTime.MinValue));
        insCred.FieldValuePairs.Add(cti.UpdatedAssociateId, S.Parameter(0));
        insCred.FieldValuePairs.Add(cti.UpdatedCount, S.Parameter(0));
        // The nonce goes into SearchName, the column the resolver matches the token's nonce
        // against, and into Secret as well.
        insCred.FieldValuePairs.Add(cti.SearchName, S.Parameter(token.Nonce));
        insCred.FieldValuePairs.Add(cti.Secret, S.Parameter(token.Nonce));
        // The token's own validity dates become the row's window, so the row stops matching when
        // the token expires.
        insCred.FieldValuePairs.Add(cti.ValidFrom, S.Parameter(token.ValidFrom));
        insCred.FieldValuePairs.Add(cti.ValidTo, S.Parameter(token.ValidTo));
        insCred.FieldValuePairs.Add(cti.DisplayType, S.Parameter("Session"));
        insCred.FieldValuePairs.Add(cti.DisplayName, S.Parameter(info));

        if (SoContext.CurrentPrincipal.GetClaimsIdentity()?.GetProvidedCredentials() != null)
        {
            // Comment holds the provided credential ids joined by commas; for example, ids 5 and 9
            // give "5,9".
            string ids = string.Join(",", (from m in SoContext.CurrentPrincipal.GetClaimsIdentity().GetProvidedCredentials()
                                           select m.CredentialId).ToArray());
            insCred.FieldValuePairs.Add(cti.Comment, S.Parameter(ids));
        }

        insCred.FieldValuePairs.Add(cti.EncryptedCheck, S.Parameter(string.Empty));
        insCred.DoNotWriteTraveltransactionLog = true;
        await QueryExecutionHelper.ExecuteNonQueryAsync(insCred, true, cancellationToken: cancellationToken);

        // Expired credentials are cleaned up after every token issue.
        Factory.ClassFactory.CreateRequired<IExpiredCredentialCleaner>().Cleanup();
        return token.Encrypt();
    }
}
