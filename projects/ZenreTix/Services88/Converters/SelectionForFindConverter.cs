/*
 * Converts SelectionForFind objects between the CRM.Services and Services88 types in both
 * directions, singly or as arrays. Each single-object method copies six selection properties in
 * its initializer. It then calls the two-argument Carrier overload to fill TableRight and
 * FieldProperties on the same new target. Array methods convert each element through the
 * single-object method and return null for a null array.
 */
namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    public static class SelectionForFindConverter
    {
        public static Services88.SelectionForFind ToServices88(this Services.SelectionForFind source)
        {
            if (source == null)
                return null;

            // Only these six properties are carried across here, and the Carrier call adds the
            // rest. A property added to SelectionForFind must be listed both here and in
            // FromServices88, or the round trip loses it.
            Services88.SelectionForFind target = new Services88.SelectionForFind()
            { 
                ProviderName = source.ProviderName,
                SelectionId = source.SelectionId,
                CanSaveAsSelection = source.CanSaveAsSelection,
                MainHeading = source.MainHeading,
                FilterScreenHeading = source.FilterScreenHeading,
                SelectionEntityHeading = source.SelectionEntityHeading,
            };

            // The call runs after construction because the Carrier overload writes into an
            // existing, newly created target rather than building one.
            source.ToServices88(target);
            return target;
        }

        public static Services.SelectionForFind FromServices88(this Services88.SelectionForFind source)
        {
            if (source == null)
                return null;

            // This mirrors the initializer in ToServices88 property for property, so a value
            // survives a round trip through both methods.
            Services.SelectionForFind target = new Services.SelectionForFind() 
            { 
                ProviderName = source.ProviderName,
                SelectionId = source.SelectionId,
                CanSaveAsSelection = source.CanSaveAsSelection,
                MainHeading = source.MainHeading,
                FilterScreenHeading = source.FilterScreenHeading,
                SelectionEntityHeading = source.SelectionEntityHeading
            };

            source.FromServices88(target);
            return target;
        }

        public static Services88.SelectionForFind[] ToServices88(this Services.SelectionForFind[] source)
        {
            if (source == null)
                return null;

            // An empty source gives an empty result, and null elements stay null in their slots.
            Services88.SelectionForFind[] convertedFiles = new Services88.SelectionForFind[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static Services.SelectionForFind[] FromServices88(this Services88.SelectionForFind[] source)
        {
            if (source == null)
                return null;

            Services.SelectionForFind[] convertedFiles = new Services.SelectionForFind[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
