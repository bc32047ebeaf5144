using System;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.SuperId.WinClient.Tokens
{
    /// <summary>
    /// Represents an external system that can talk to SuperId.
    /// </summary>
    public class SystemToken
    {
        /// <summary>
        /// SuperId will provide a token for each system to identify the sender.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemToken"/> class.
        /// </summary>
        /// <param name="token">The token.</param>
        public SystemToken(string token)
        {
            Token = token;
        }

        /// <summary>
        /// Signs the token with the specified private key.
        /// </summary>
        /// <param name="privateKey">The private key.</param>
        /// <returns></returns>
        public string Sign(string privateKey)
        {
            // For anti-replay purposes we also send the timestamp as part of the sign.
            string timestamp = DateTime.UtcNow.ToString("yyyyMMddHHmm");

            var systemAndTicketToken = $"{Token}.{timestamp}";

            using (RSACryptoServiceProvider cryptoServiceProvider = new RSACryptoServiceProvider())
            {
                // The key must be an RSA XML key string that includes the private parameters, or
                // SignData will throw.
                cryptoServiceProvider.FromXmlString(privateKey);

                var dataToSign = Encoding.UTF8.GetBytes(systemAndTicketToken);
                // Signing covers "<token>.<timestamp>" as UTF-8 bytes with SHA-256; the signature
                // is appended in Base64.
                var signature = cryptoServiceProvider.SignData(dataToSign, "SHA256");

                // Put together the full token: <system>.<timestamp>.<signature>
                return $"{systemAndTicketToken}.{Convert.ToBase64String(signature)}";
            }
        }
    }
}
