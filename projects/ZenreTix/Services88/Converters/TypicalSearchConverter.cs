/*
 * Converts typical searches between the CRM.Services and Services88 types in both directions,
 * singly or as arrays. Each single-object method copies the scalar search properties directly. It
 * passes RestrictionGroups through its own matching conversion overload, then calls the
 * two-argument Carrier overload to fill TableRight and FieldProperties. Array methods convert each
 * element and return null for a null array.
 */
namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    public static class TypicalSearchConverter
    {
        public static Services88.TypicalSearch ToServices88(this Services.TypicalSearch source)
        {
            if (source == null)
                return null;

            // RestrictionGroups is the one property converted rather than copied, through the
            // overload chosen by its type. The other properties are assigned as they are.
            Services88.TypicalSearch target = new Services88.TypicalSearch()
            {
                TypicalSearchId = source.TypicalSearchId,
                Title = source.Title,
                Tooltip = source.Tooltip,
                EntityName = source.EntityName,
                IsEntityDefault = source.IsEntityDefault,
                IncludePerson = source.IncludePerson,
                Source = source.Source,
                VersionNumber = source.VersionNumber,
                RestrictionGroups = source.RestrictionGroups.ToServices88()
            };

            // The Carrier overload is meant to be called only on a newly created target, so it
            // comes after the initializer has built this one.
            source.ToServices88(target);
            return target;
        }

        public static Services.TypicalSearch FromServices88(this Services88.TypicalSearch source)
        {
            if (source == null)
                return null;

            // This mirrors the initializer in ToServices88, including converting RestrictionGroups
            // back with FromServices88. A property added to one direction must be added to the
            // other as well.
            Services.TypicalSearch target = new Services.TypicalSearch()
            {
                TypicalSearchId = source.TypicalSearchId,
                Title = source.Title,
                Tooltip = source.Tooltip,
                EntityName = source.EntityName,
                IsEntityDefault = source.IsEntityDefault,
                IncludePerson = source.IncludePerson,
                Source = source.Source,
                VersionNumber = source.VersionNumber,
                RestrictionGroups = source.RestrictionGroups.FromServices88()
            };

            source.FromServices88(target);
            return target;
        }

        public static Services88.TypicalSearch[] ToServices88(this Services.TypicalSearch[] source)
        {
            if (source == null)
                return null;

            // Source and result have the same length. A null element becomes a null slot because
            // ToServices88 returns null for null.
            Services88.TypicalSearch[] convertedFiles = new Services88.TypicalSearch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static Services.TypicalSearch[] FromServices88(this Services88.TypicalSearch[] source)
        {
            if (source == null)
                return null;

            Services.TypicalSearch[] convertedFiles = new Services.TypicalSearch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
