using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// A set of credentials to choose from for the search. 
    /// </summary> 
    public static class ProvidedCredentialConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.ProvidedCredential to ZenreTix.Services88.ProvidedCredential
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.ProvidedCredential instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.ProvidedCredential object.</returns>
        public static ZenreTix.Services88.ProvidedCredential ToServices88(this ZenreTix.CRM.Services.ProvidedCredential source)
        {
            // A null credential maps to null rather than throwing, so callers can pass optional
            // values straight through.
            if (source == null)
            {
                return null;
            }

            // Only these four fields are copied. A field added to either side stays at its default
            // here until it is listed.
            ZenreTix.Services88.ProvidedCredential result = new ZenreTix.Services88.ProvidedCredential()
            {
                Type = source.Type,
                SearchName = source.SearchName,
                DisplayName = source.DisplayName,
                CredentialId = source.CredentialId
            };

            // Unlike the other converters in this folder, no CustomConverters hook runs for
            // credentials, so this field copy is the whole mapping.
            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.ProvidedCredential to ZenreTix.CRM.Services.ProvidedCredential
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.ProvidedCredential instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.ProvidedCredential object.</returns>
        public static ZenreTix.CRM.Services.ProvidedCredential FromServices88(this ZenreTix.Services88.ProvidedCredential source)
        {
            // Null maps to null in this direction too, so a round trip keeps an absent credential
            // absent.
            if (source == null)
            {
                return null;
            }

            // This is the mirror of the outbound copy with the same four fields. Keep both lists
            // in step, or a round trip will drop a value.
            ZenreTix.CRM.Services.ProvidedCredential result = new ZenreTix.CRM.Services.ProvidedCredential()
            {
                Type = source.Type,
                SearchName = source.SearchName,
                DisplayName = source.DisplayName,
                CredentialId = source.CredentialId
            };

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.ProvidedCredential to an array of ZenreTix.Services88.ProvidedCredential
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.ProvidedCredential[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.ProvidedCredential objects.</returns>
        public static ZenreTix.Services88.ProvidedCredential[] ToServices88(this ZenreTix.CRM.Services.ProvidedCredential[] source)
        {
            // A null array stays null and is not turned into an empty array. An empty array gives
            // back an empty array of the same length, zero.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The result has the same length and order as the input, so index i in the output
            // always matches index i in the input.
            var result = new ZenreTix.Services88.ProvidedCredential[length];
            for (var i = 0; i < length; i++)
            {
                // A null element comes back as null at the same index, because the single-item
                // overload returns null for null.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.ProvidedCredential to an array of ZenreTix.CRM.Services.ProvidedCredential
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.ProvidedCredential[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.ProvidedCredential objects.</returns>
        public static ZenreTix.CRM.Services.ProvidedCredential[] FromServices88(this ZenreTix.Services88.ProvidedCredential[] source)
        {
            // A null array is returned as null, which keeps "no list" distinct from "empty list"
            // for the caller.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.ProvidedCredential[length];
            // Order and length are kept; a null slot stays null at its position.
            for (var i = 0; i < length; i++)
            {
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
