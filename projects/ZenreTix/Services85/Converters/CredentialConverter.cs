/*
 * Maps a credential between the internal ZenreTix.CRM.Services model and the Services85 model, in
 * both directions and for single objects or arrays. Each single-object method copies Value and
 * DisplayValue, converts Type through CredentialTypeConverter, then passes source and finished
 * target to CustomConverters. The array methods call the single-object method once per element.
 */
using System;


namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class CredentialConverter
    {
        public static Credential ToServices85(this Internal.Credential source)
        {
            if (source == null) 
                return null;

            var target = new Credential
            {
                Type = CredentialTypeConverter.ToServices85(source.Type),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            
            // Runs after every listed property is set, so the hook sees the fully copied target,
            // and anything it writes replaces the values copied above.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static Internal.Credential FromServices85(this Credential source)
        {
            if (source == null) 
                return null;

            var target = new Internal.Credential
            {
                Type = CredentialTypeConverter.FromServices85(source.Type),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Returns null for a null array and otherwise keeps length and order; a null element stays
        /// null because the single-object overload returns null for it, e.g. [a, null] gives [a',
        /// null].
        /// </summary>
        public static Credential[] ToServices85(this Internal.Credential[] source)
        {
            if (source == null)
                return null;

            var target = new Credential[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.Credential[] FromServices85(this Credential[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.Credential[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
