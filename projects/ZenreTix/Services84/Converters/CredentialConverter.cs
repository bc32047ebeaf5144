/*
 * Extension methods that convert credentials between the ZenreTix.CRM.Services type and the
 * Services84 type, in both directions, for single objects and for arrays. Each single-object
 * method copies Value and DisplayValue, converts Type through its own extension, and then passes
 * the source and the finished target to CustomConverters. The array methods loop and call the
 * single-object method for each slot.
 */
using System;

using CredentialProxy84 = ZenreTix.CRM.Services.Credential;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class CredentialConverter
    {
        public static Credential ToServices84(this ZenreTix.CRM.Services.Credential source)
        {
            if (source == null)
                return null;

            // Type is not assigned directly; its own ToServices84 extension maps it to the
            // Services84 form.
            var converted = new Credential
            {
                Type = source.Type.ToServices84(),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            // The hook runs after the initializer has filled the target, so any custom mapping
            // already sees the copied values.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from Credential type instead" )]
        public static ZenreTix.CRM.Services.Credential FromServices84(this Credential source)
        {
            if (source == null)
                return null;

            // Mirrors the forward copy member for member, with Type going back through
            // FromServices84.
            var converted = new ZenreTix.CRM.Services.Credential
            {
                Type = source.Type.FromServices84(),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static Credential[] ToServices84(this ZenreTix.CRM.Services.Credential[] source)
        {
            if (source == null)
                return null;

            // The result has the same length and order as the source, and a null element stays
            // null through the single-object check: [a, null] gives [a', null].
            var converted = new Credential[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.Credential[] FromServices84(this Credential[] source)
        {
            if (source == null)
                return null;

            var converted = new ZenreTix.CRM.Services.Credential[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
