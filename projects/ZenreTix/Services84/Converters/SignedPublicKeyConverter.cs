/*
 * Converts signed public keys between the License library and Services84 types. Outbound, SignDate
 * and ExpiryDate are re-tagged as DateTimeKind.Unspecified, while inbound they are copied as they
 * are. OwnerName, Key and Signature are assigned directly in both directions. LicenseInfoConverter
 * calls these methods for its PublicKey, and no CustomConverters hook is called.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class SignedPublicKeyConverter
    {
        /// <summary>
        /// Key and Signature are passed along untouched, and this method does not verify them.
        /// </summary>
        public static SignedPublicKey ToServices84(this ZenreTix.License.SignedPublicKey source)
        {
            if(source == null)
            {
                return null;
            }

            // SpecifyKind keeps the clock reading of both dates and only clears their Kind. A key
            // that expires at a Utc instant keeps the same hour and minute but carries no zone.
            var retval = new SignedPublicKey{
                OwnerName = source.OwnerName,
                SignDate = DateTime.SpecifyKind(source.SignDate, DateTimeKind.Unspecified),
                ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),
                Key = source.Key,
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Inbound, both dates keep the Kind the Services84 object holds, so a round trip does not
        /// bring back an original Utc or Local Kind.
        /// </summary>
        public static ZenreTix.License.SignedPublicKey FromServices84(this SignedPublicKey source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.SignedPublicKey{
                OwnerName = source.OwnerName,
                SignDate = source.SignDate,
                ExpiryDate = source.ExpiryDate,
                Key = source.Key,
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Keeps length and order, and null keys stay null.
        /// </summary>
        public static SignedPublicKey[] ToServices84(this ZenreTix.License.SignedPublicKey[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new SignedPublicKey[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = SignedPublicKeyConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.License.SignedPublicKey[] FromServices84(this SignedPublicKey[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.SignedPublicKey[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = SignedPublicKeyConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
