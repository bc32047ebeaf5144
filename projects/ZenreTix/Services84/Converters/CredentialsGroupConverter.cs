/*
 * Converts credential groups between the ZenreTix.CRM.Services shape and the Services84 shape,
 * each way, one object or a whole array at a time. Only Name and DisplayName are copied directly;
 * anything else is left to the CustomConverters overload, which is called with both objects. The
 * array methods build an array of the same length and fill it by calling the single-object method
 * for each slot.
 */
using System;

using CredentialsGroupProxy84 = ZenreTix.CRM.Services.CredentialsGroup;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class CredentialsGroupConverter
    {
        public static CredentialsGroup ToServices84(this ZenreTix.CRM.Services.CredentialsGroup source)
        {
            if (source == null)
                return null;

            var converted = new CredentialsGroup
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
            };
            // Called after Name and DisplayName are set, so the custom step receives a filled-in
            // target.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from CredentialsGroup type instead" )]
        public static ZenreTix.CRM.Services.CredentialsGroup FromServices84(this CredentialsGroup source)
        {
            if (source == null)
                return null;

            // Same two members as the forward direction; a null input has already returned null
            // before any object is built.
            var converted = new ZenreTix.CRM.Services.CredentialsGroup
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
            };
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static CredentialsGroup[] ToServices84(this ZenreTix.CRM.Services.CredentialsGroup[] source)
        {
            if (source == null)
                return null;

            // An empty source gives an empty array, not null; only a null array returns null.
            var converted = new CredentialsGroup[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup[] FromServices84(this CredentialsGroup[] source)
        {
            if (source == null)
                return null;

            var converted = new ZenreTix.CRM.Services.CredentialsGroup[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
