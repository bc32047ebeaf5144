using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// A sign-in with an encrypted access token ("8A:..."); the decrypted token gives its nonce,
    /// associate and validity.
    /// </summary>
    public sealed class SoAccessTokenSecurityToken : SecurityToken
    {
        private readonly string _id = SecurityUniqueId.Create().Value;
        private readonly SoAccessToken _token;

        public SoAccessTokenSecurityToken(string encryptedAccessToken)
        {
            EncryptedAccessToken = encryptedAccessToken;
            _token = SoAccessTokenHelper.Decrypt(encryptedAccessToken);
        }

        /// <summary>
        /// The token as the client sent it.
        /// </summary>
        public string EncryptedAccessToken { get; }

        /// <summary>
        /// The decrypted token; null when it could not be decrypted.
        /// </summary>
        public SoAccessToken AccessToken => _token;

        public string Nonce => _token?.Nonce;

        public override string Id => _id;

        public override ReadOnlyCollection<SecurityKey> SecurityKeys => new ReadOnlyCollection<SecurityKey>(new List<SecurityKey>());

        public override DateTime ValidFrom => _token?.ValidFrom ?? DateTime.MinValue;

        public override DateTime ValidTo => _token?.ValidTo ?? DateTime.MinValue;
    }
}
