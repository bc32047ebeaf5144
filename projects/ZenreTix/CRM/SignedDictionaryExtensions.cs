/*
 * Checks an RSA signature over selected entries of a string dictionary. The dictionary names the
 * signed fields in a comma-separated list and carries a base64 signature. The verifier rebuilds
 * the signed text from those entries plus the list itself, then checks it with SHA-256 against an
 * RSA public key given as XML. Any failure becomes false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Adds extension methods for IDictionaries of key type string and and value tyep string.
    /// </summary>
    internal static class SignedDictionaryExtensions
    {
        /// <summary>
        /// In a signed dictionary, the SignedFields element contains a comma separated list of field names, in the order by which they should be signed.
        /// The list must at least  contain all fields which should be signed, but they may not necessarily be listed in the same order as they are signed. 
        /// In any way, order has no meaning if the fields constitute the entire dictionary.
        /// </summary>
        public const string SignedFieldsName = "SignedFields";
        /// <summary>
        /// In a signed dictionary, the Signature element contains the signature itself.
        /// </summary>
        public const string SignatureName = "Signature";

        /// <summary>
        /// Validates the signature of a dictionary.
        /// </summary>
        /// <param name="dict">The dictionary to be verified. Note: it is assumed that the body-document does not contain comma-symbols.</param>
        /// <param name="publicKeyAsXml">The rsa key to use when verifying the signature. Use the RsaKeyBuilder for ease of use.</param>
        /// <returns>true if the signature is verified, false otherwise -- including for all error states.</returns>
        public static bool VerifySignature(this IDictionary<string, string> dict, string publicKeyAsXml)
        {
            return VerifySignature(dict, publicKeyAsXml, SignedFieldsName, SignatureName);
        }

        /// <summary>
        /// Validates the signature of a dictionary.
        /// </summary>
        /// <param name="dict">The dictionary to be verified. Note: it is assumed that the body-document does not contain comma-symbols.</param>
        /// <param name="publicKeyAsXml">The rsa key to use when verifying the signature. Use the RsaKeyBuilder for ease of use.</param>
        /// <param name="signedFieldsName">The name of the key containing the csv-list of fields included in the signature.</param>
        /// <param name="signatureFieldName">The name of the key containing the base64-encoded byte array of the signature itself.</param>
        /// <returns>true if the signature is verified, false otherwise -- including for all error states.</returns>
        public static bool VerifySignature(this IDictionary<string, string> dict, string publicKeyAsXml, string signedFieldsName, string signatureFieldName)
        {
            try
            {
                // The list and the signature must both be present and not blank, or verification
                // fails before the key is used.
                if (!dict.ContainsKey(signedFieldsName) || string.IsNullOrWhiteSpace(dict[signedFieldsName]) ||
                    !dict.ContainsKey(signatureFieldName) || string.IsNullOrWhiteSpace(dict[signatureFieldName]))
                {
                    return false;
                }

                var fieldNames = dict[signedFieldsName];

                var signedData = new StringBuilder();
                // Names are used exactly as listed, in list order and untrimmed. A listed name
                // missing from the dictionary throws KeyNotFoundException, which ends as false.
                foreach (var fieldname in fieldNames.Split(','))
                {
                    signedData.AppendFormat("{0}={1}\n", fieldname, dict[fieldname]);
                }
                //Add the signed fields too, since they are a vulnerability.
                signedData.AppendFormat("{0}={1}\n", signedFieldsName, fieldNames);

                // A signature that is not valid base64 throws FormatException and so returns
                // false.
                var signature = Convert.FromBase64String(dict[signatureFieldName]);
                var bytesToVerify = signedData.ToString();

                using var rsa = new RSACryptoServiceProvider();
                // Malformed key XML throws here. The signature is checked as SHA-256 over the
                // UTF-8 bytes of the rebuilt text.
                rsa.FromXmlString(publicKeyAsXml);
                var encCsv = Encoding.UTF8.GetBytes(bytesToVerify);
                return rsa.VerifyData(encCsv, "SHA256", signature);
            }
            catch (Exception)
            {
                //Do nothing, just fall out at the end.
            }
            // Reached only when an exception was swallowed.
            return false;
        }
    }
}
