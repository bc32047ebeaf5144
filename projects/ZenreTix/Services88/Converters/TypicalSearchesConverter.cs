/*
 * Converts TypicalSearches containers between the CRM.Services and Services88 types in both
 * directions, singly or as arrays. Each single-object method copies Source, MasterVersion and
 * DeleteLeftovers and converts Searches through its own overload. It then calls the two-argument
 * Carrier overload to fill TableRight and FieldProperties. Array methods map element by element,
 * and null gives null.
 */
namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    public static class TypicalSearchesConverter
    {
        public static Services88.TypicalSearches ToServices88(this Services.TypicalSearches source)
        {
            if (source == null)
                return null;

            // Searches is converted through the overload chosen by its type rather than assigned.
            // Each container therefore receives a collection of its own side's types.
            Services88.TypicalSearches target = new Services88.TypicalSearches()
            {
                Source = source.Source,
                MasterVersion = source.MasterVersion,
                DeleteLeftovers = source.DeleteLeftovers,
                Searches = source.Searches.ToServices88()
            };

            // This runs last and fills the Carrier part of the freshly created target, as that
            // overload requires.
            source.ToServices88(target);
            return target;
        }

        public static Services.TypicalSearches FromServices88(this Services88.TypicalSearches source)
        {
            if (source == null)
                return null;

            Services.TypicalSearches target = new Services.TypicalSearches()
            {
                Source = source.Source,
                MasterVersion = source.MasterVersion,
                DeleteLeftovers = source.DeleteLeftovers,
                Searches = source.Searches.FromServices88()
            };

            source.FromServices88(target);
            return target;
        }

        public static Services88.TypicalSearches[] ToServices88(this Services.TypicalSearches[] source)
        {
            if (source == null)
                return null;

            // An empty array gives an empty array, and null elements stay null.
            Services88.TypicalSearches[] convertedFiles = new Services88.TypicalSearches[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static Services.TypicalSearches[] FromServices88(this Services88.TypicalSearches[] source)
        {
            if (source == null)
                return null;

            Services.TypicalSearches[] convertedFiles = new Services.TypicalSearches[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
