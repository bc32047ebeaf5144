using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace ZenreTix.Security.Claims
{
    /// <summary>
    /// Collects the identities that one sign-in presents. The implicit identity suppliers may add
    /// to it before the authenticator reads <see cref="Identities"/>.
    /// </summary>
    public sealed class ClaimsIdentitiesBuilder
    {
        private readonly List<ClaimsIdentity> _identities = new List<ClaimsIdentity>();

        public ClaimsIdentitiesBuilder(params ClaimsIdentity[] identities)
        {
            foreach (var identity in identities ?? new ClaimsIdentity[0])
                AddIdentity(identity);
        }

        /// <summary>
        /// The identities collected so far.
        /// </summary>
        public ClaimsIdentity[] Identities => _identities.ToArray();

        /// <summary>
        /// Adds an identity; null is ignored.
        /// </summary>
        public ClaimsIdentitiesBuilder AddIdentity(ClaimsIdentity identity)
        {
            if (identity != null)
                _identities.Add(identity);
            return this;
        }

        /// <summary>
        /// Lets <paramref name="addClaims"/> add claims to the first identity (a new one when there
        /// is none).
        /// </summary>
        public ClaimsIdentitiesBuilder AddClaims(Action<ClaimsIdentity> addClaims)
        {
            if (_identities.Count == 0)
                _identities.Add(new ClaimsIdentity());
            addClaims(_identities[0]);
            return this;
        }

        /// <summary>
        /// The values of every claim of the given type, over all identities.
        /// </summary>
        public IEnumerable<string> GetClaimValues(string claimType)
        {
            return _identities.SelectMany(i => i.FindAll(claimType)).Select(c => c.Value).ToList();
        }
    }
}
