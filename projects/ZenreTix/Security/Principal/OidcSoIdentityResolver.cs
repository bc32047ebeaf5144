using System.IdentityModel.Tokens;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Registered under the same text as Name; the number is the resolver's ordering value, whose
    /// meaning is set by the attribute's consumer.
    /// </summary>
    [SoIdentityResolver("OidcSoIdentityResolver", 2500)]
    public class OidcSoIdentityResolver : ISoIdentityResolver
    {
        public const string Name = "OidcSoIdentityResolver";
        public const string DbCredentialType = "CentralSuperIdCredential";

        /// <summary>
        /// Returns null when no OIDC token has a user candidate identifier; reason is then null, or
        /// names the last token that had a user name but no identifier.
        /// </summary>
        public ISoIdentity ResolveIdentity(System.Collections.Generic.IList<System.IdentityModel.Tokens.SecurityToken> tokens, 
            SoConnection dbConnection, out string reason)
        {
            // Filter OIDC tokens if present
            var oidcTokens = tokens.Where(t => t is OidcSecurityToken).Select(t => t as OidcSecurityToken).ToArray();

            reason = null;

            // The first token with a non-blank candidate identifier wins, and later tokens are not
            // examined.
            foreach (OidcSecurityToken token in oidcTokens)
            {
                // We can create identity that is backed-up by database if we have user candidate identifier 
                // in the token
                if (!string.IsNullOrWhiteSpace(token.UserCandidateIdentifier))
                {
                    // This either returns an identity or throws; it never returns null, so a token
                    // without a matching database row fails the whole resolve.
                    return GetIdentityForUserCandidateFromToken(dbConnection, token);
                }

                if (!string.IsNullOrWhiteSpace(token.UserName))
                {
                    // Overwritten by each later token with a user name, so only the last one is
                    // reported.
                    reason = "Missing usecandidate identifier for user " + token.UserName;
                }
            }

            return null;
        }

        private class UserInfo
        {
            public int CredentialId { get; set; }

            public int AssociateId { get; set; }

            public string AssociateName { get; set; }
        }

        /// <summary>
        /// Resolves the user information from database using credential type = DbCredentialType 
        /// and query = candidate (it's OK if there are more than one candidate with the same OID, we're just 
        /// looking for the first one)
        /// </summary>
        /// <param name="dbConnection">Connection to the database</param>
        /// <param name="token">Oidc security token</param>
        /// <returns>Oidc security identity; throws if no matching row is found</returns>
        private static OidcSoIdentity GetIdentityForUserCandidateFromToken(SoConnection dbConnection, OidcSecurityToken token)
        {
            CredentialsTableInfo cti = TablesInfo.GetCredentialsTableInfo();
            AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();

            Select select = S.NewSelect("OidcSoIdentityResolver resolve from superid");
            // Only active credentials of type DbCredentialType whose search name equals the
            // candidate identifier are matched.
            select.Restriction = cti.CredentialType.Equal(DbCredentialType)
                .And(cti.IsActive.Equal(CredentialUsage.Active))
                .And(cti.SearchName.Equal(token.UserCandidateIdentifier));
            // The inner join drops credentials whose associate row is missing, which then ends in
            // the exception below.
            select.JoinRestriction.InnerJoin(ati.AssociateId.Equal(cti.AssociateId));
            select.ReturnFields.Add(cti.CredentialsId);
            select.ReturnFields.Add(ati.AssociateId);
            select.ReturnFields.Add(ati.Name);
            select.ReturnFields.Add(ati.UserName);

            using (QueryExecutionHelper qe = new QueryExecutionHelper(select, dbConnection))
            {
                // Only the first row is read; further rows with the same identifier are ignored.
                if (qe.Reader.Read())
                {
                    int credId = qe.Reader.GetInt32(cti.CredentialsId);
                    int associateId = qe.Reader.GetInt32(ati.AssociateId);
                    string associateName = qe.Reader.GetString(ati.Name);
                    string associateUsername = qe.Reader.GetString(ati.UserName);

                    return new OidcSoIdentity(credId, DbCredentialType, associateId, associateName, 
                        associateUsername, token);
                }
            }

            // Passing true marks the exception in a way defined by SoException.
            throw new SoException("Unable to build OidcSoIdentity from database values", true);
        }
    }
}
