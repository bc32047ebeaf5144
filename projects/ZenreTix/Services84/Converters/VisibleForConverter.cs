/*
 * Converts visibility settings between the ZenreTix.CRM.Services type and the Services84 type,
 * singly or as arrays. VisibleId and DisplayValue are copied, while Visibility goes through its
 * own extension. Each single-object method then passes source and target to CustomConverters. The
 * array methods call the single-object method for each index.
 */
using System;

using VisibleForProxy84 = ZenreTix.CRM.Services.VisibleFor;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class VisibleForConverter
    {
        public static VisibleFor ToServices84(this ZenreTix.CRM.Services.VisibleFor source)
        {
            if (source == null)
                return null;

            // Visibility is converted by its own ToServices84 extension, not assigned, because it
            // has a separate Services84 form.
            var converted = new VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = source.Visibility.ToServices84(),
                DisplayValue = source.DisplayValue,
            };
            // Runs after all three members are set, so the custom step sees the converted
            // Visibility.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from VisibleFor type instead" )]
        public static ZenreTix.CRM.Services.VisibleFor FromServices84(this VisibleFor source)
        {
            if (source == null)
                return null;

            // Mirror of the forward copy, with Visibility going back through FromServices84.
            var converted = new ZenreTix.CRM.Services.VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = source.Visibility.FromServices84(),
                DisplayValue = source.DisplayValue,
            };
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static VisibleFor[] ToServices84(this ZenreTix.CRM.Services.VisibleFor[] source)
        {
            if (source == null)
                return null;

            // Same length and order as the source; null entries remain null.
            var converted = new VisibleFor[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.VisibleFor[] FromServices84(this VisibleFor[] source)
        {
            if (source == null)
                return null;

            var converted = new ZenreTix.CRM.Services.VisibleFor[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
