/*
 * Checks that product and license records carry a hash and a DSA signature that match their
 * contents. Each record is flattened by DataStatics.TextDataObject into a pipe-joined, lower-cased
 * string. That string is wrapped with the pepper constant and its reverse, then hashed with SHA-1.
 * The Base64 hash must equal the stored hash, and the stored signature must verify against that
 * hash under the key held in the secret constant. License text also takes in the customer's three
 * identifier values, so a license verifies only together with a customer whose identifiers match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace LorvoNo.Licensing.Data
{
    public static class CryptographyPublic
    {

        /// <summary>
        /// Hashes the UTF-16 bytes of pepper + data + reversed pepper with SHA-1 and returns the
        /// digest as Base64. A 20-byte digest always gives a 28-character string. Any change in
        /// case, order or separators of data gives a different hash, so callers must build the text
        /// exactly as it was built at signing time.
        /// </summary>
        public static string HashData(string data)
        {
            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {
                char[] rPepper = pepper.ToCharArray();
                Array.Reverse(rPepper);
                return Convert.ToBase64String(sha1.ComputeHash(Encoding.Unicode.GetBytes(pepper + data + new string(rPepper))));
            }
        }

        /// <summary>
        /// Both failures throw the same generic message. The recomputed hash is compared first, and
        /// only a matching hash goes on to the signature test. A null or wrong hash therefore fails
        /// the Equals check, while a null or non-Base64 sign fails inside Convert.FromBase64String
        /// with its own exception.
        /// </summary>
        static void VerifyData(string data, string hash, string sign)
        {
            if (!HashData(data).Equals(hash))
            {
                throw new Exception("The data appears to be corrupted or does not match the required environment.");
            }
            using (DSACryptoServiceProvider dsa = new DSACryptoServiceProvider())
            {
                // The DSA verification works on the digest that is already computed. So the
                // decoded hash bytes, not the data, go to VerifySignature, and the deformatter is
                // told the digest is SHA-1.
                dsa.FromXmlString(secret);
                DSASignatureDeformatter verifier = new DSASignatureDeformatter(dsa);
                verifier.SetHashAlgorithm("SHA1");
                if (!verifier.VerifySignature(Convert.FromBase64String(hash), Convert.FromBase64String(sign)))
                {
                    throw new Exception("The data appears to be corrupted or does not match the required environment.");
                }
            }
        }

        /// <summary>
        /// Appends identifier1, identifier2 and identifier3 after the record's own values, joins
        /// them with '|' and lower-cases the result. For example, values "7" and "Trial" followed
        /// by identifiers "AB", "" and "" give "7|trial|ab||". Empty identifiers still add a
        /// separator, so field positions stay fixed.
        /// </summary>
        static string TextLicenseData(LicenseData licenseData, CustomerData customerData)
        {
            List<string> cd = DataStatics.TextDataObject(licenseData);
            cd.Add(customerData.identifier1);
            cd.Add(customerData.identifier2);
            cd.Add(customerData.identifier3);
            return string.Join("|", cd.ToArray()).ToLowerInvariant();
        }

        public static string HashLicenseData(LicenseData licenseData, CustomerData customerData)
        {
            return HashData(TextLicenseData(licenseData, customerData));
        }

        public static void VerifyLicenseData(LicenseData licenseData, CustomerData customerData)
        {
            VerifyData(TextLicenseData(licenseData, customerData), licenseData.hash, licenseData.sign);
        }

        /// <summary>
        /// A product's text holds only its own values, with nothing from a customer mixed in, so
        /// one product record verifies for every customer.
        /// </summary>
        static string TextProductData(ProductData productData)
        {
            return string.Join("|", DataStatics.TextDataObject(productData).ToArray()).ToLowerInvariant();
        }

        public static string HashProductData(ProductData productData)
        {
            return HashData(TextProductData(productData));
        }

        public static void VerifyProductData(ProductData productData)
        {
            VerifyData(TextProductData(productData), productData.hash, productData.sign);
        }

        const string secret = "<DSAKeyValue><P>9rGvQpRJAKzqNAvpE6+Wt2KM43oHPHiKwaK1j2m0td9AFF3FOXwm5I1CQPvjqH6G9b7v7mp2GltLbEr7cQoD8uAIX1TOuMQDoj9ChLRpi2s5QHojFfM9h0D+MAvIrdjcVZSx+twFbTse4XKhGAEfXW3LUwKajJsERaDWpde70xE=</P><Q>lV//7VsQefor1GtggmcKiAIDb1E=</Q><G>EA+WPOKLqfb5d35v+bQoPykgYw9vOJRXFIqp9bbfK6IkroKmw8n65GaI5XcQ45Q8PKhLigcDcXidQX9pYxdiZ2r+9+yOqEaxJQsis6i32YAe68KPVjceOWBBSCpFK9ts7GC7Fow2FCL1p3nJIGgUt+945R+jG6gcvXOpJnGCvww=</G><Y>kB4uvLYp6JAVbgjs2JEpveTNa1xWhDw0uXWHn/8jb7ixyuLldQHkHGFKPkV/6O9GSvu9Fsp0S8QOE7CR2Fntu3kO+QTP50QLqiJCvk4mmqbKP3kFot/tqiamIPuOMyu4aCeJJDN+H5MkQGFAL9GQMsJuNBSOWe8mH43DZTC7WIA=</Y><J>AAAAAabJQtkAxynDXWULhrv41u43O5CX+trmPhljDUE71nvmgvaGS7MNd5uewXF/pfu/1gqNy8nlVXu08tLPwEnlXPTwn9ftSR1L7grqIL5B727ZwY4UTnna9UxrClIXWg+pay3ZOWbU7JQpSkt+EA==</J><Seed>00aStDhz/6K87ZJoPT123RnZaCQ=</Seed><PgenCounter>/g==</PgenCounter></DSAKeyValue>";
        const string pepper = "<PEPPER_PLACEHOLDER>";

    }


}
