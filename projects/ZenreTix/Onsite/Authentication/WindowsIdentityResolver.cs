/*
 * Maps a Windows account to a CRM associate. It looks for an active credentials row of type
 * ActiveDirectory whose search name equals the account's SID string, joined to an associate row
 * that is not deleted. Subclasses pick which Windows identities to try by passing an
 * AcceptIdentity predicate to ResolveFilteredIdentityAsync. That method tries each accepted
 * identity in turn and stops at the first one that resolves. A match marks the credential as used
 * and returns a claims identity holding the associate and a socrid claim with the credentials id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading.Tasks;

namespace ZenreTix.Onsite.Authentication
{
    public abstract class WindowsIdentityResolver : AssociateResolver
    {
        /// <summary>
        /// Predicate that decides whether a Windows identity is looked up at all; the subclasses
        /// use it to separate people from other accounts.
        /// </summary>
        protected delegate bool AcceptIdentity(WindowsIdentity token);

        //Microsoft AD's db credentials type
        public const string DbCredentialType = "ActiveDirectory";

        /// <summary>
        /// Returns null when the sequence holds no WindowsIdentity, when none passes the filter, or
        /// when none maps to exactly one associate; claims identities that are not Windows ones are
        /// skipped by OfType.
        /// </summary>
        protected async Task<ClaimsIdentity> ResolveFilteredIdentityAsync(
            IEnumerable<ClaimsIdentity> identities, 
            SoConnection dbConnection, 
            AcceptIdentity identityFilder)
        {
            foreach (var windowsIdentity in identities.OfType<WindowsIdentity>().Where(i => identityFilder(i)))
            {
                // Lookups run one after another on the same connection, so the first identity that
                // resolves wins and later ones are never queried.
                var claimsIdentity = await ResolveFromIdentityAsync(dbConnection, windowsIdentity);

                if (claimsIdentity != null)
                    return claimsIdentity;
            }

            return null;
        }

        protected async Task<ClaimsIdentity> ResolveFromIdentityAsync(SoConnection dbConnection, WindowsIdentity windowsIdentity)
        {
            var cti = TablesInfo.GetCredentialsTableInfo();
            var ati = TablesInfo.GetAssociateTableInfo();

            cti.UseNolockIfPossible = ati.UseNolockIfPossible = true;

            var query = S.NewSelect("WindowsIdentityResolver");
            query.JoinRestriction.InnerJoin(ati.AssociateId.Equal(cti.AssociateId));
            // The SID string form of the account is the value the credentials search name must
            // equal.
            var userName = windowsIdentity.User.ToString();

            // Both bounds of the validity window are inclusive and are compared with UtcNow, so
            // ValidFrom and ValidTo are read as UTC times.
            query.Restriction = 
                cti.CredentialType.Equal(S.Parameter(DbCredentialType)) //the type of credentials
                .And(cti.SearchName.Equal(S.Parameter(userName)))       //matches the user name coming in
                .And(cti.ValidFrom.LessThanOrEqual(S.Parameter(DateTime.UtcNow))) //not expired
                .And(cti.ValidTo.GreaterThanOrEqual(S.Parameter(DateTime.UtcNow))) //not expired
                //not explicitly disabled
                .And(cti.IsActive.Equal(S.Parameter(1)));

            //and user is not deleted
            query.RestrictionAnd(ati.Deleted.Equal(S.Parameter(0)));

            query.ReturnFields.Add(cti.CredentialsId, ati.AssociateId, ati.Name);

            int credId = 0;
            int associateId = 0;
            string associate = string.Empty;

            using (QueryExecutionHelper qeh = await
                    QueryExecutionHelper.ExecuteReaderAsync(
                        query,
                        explicitConnection: dbConnection))
            {
                // No matching row means the account is not mapped, and null tells the caller to go
                // on to the next identity.
                if (await qeh.Reader.ReadAsync())
                {
                    credId = qeh.Reader.GetInt32(cti.CredentialsId);
                    associateId = qeh.Reader.GetInt32(ati.AssociateId);
                    associate = qeh.Reader.GetString(ati.Name);
                }
                else
                {
                    return null;
                }

                // A second row makes the mapping ambiguous, so the identity is rejected instead of
                // picking one of the associates.
                if (await qeh.Reader.ReadAsync())
                {
                    return null;
                }
            }

            var maxDate = DateTime.MaxValue;

            // Last-used is recorded only after a unique match, with DateTime.MaxValue passed as
            // the date argument.
            await UpdateCredentialsLastUsedAsync(cti, credId, dbConnection, maxDate);

            var nsIdentityValues = new NSIdentityClaimValues
            {
                AssociateId = associateId,
                Associate = associate
            };

            // The authentication type of the result is ActiveDirectory, which is the value
            // WindowsIdentityValidator checks for.
            return nsIdentityValues.GetClaimsIdentity(DbCredentialType,
                new Claim("socrid", credId.ToString()));
        }

        /// <summary>
        /// Anonymous and LocalSystem tokens are not treated as people; every other token, including
        /// other service accounts, counts as one.
        /// </summary>
        protected bool IsAPerson(WindowsIdentity wsi) =>
            !wsi.IsAnonymous && !wsi.IsSystem;

    }
}
