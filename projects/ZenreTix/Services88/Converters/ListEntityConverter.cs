/*
 * Converts list definitions between the ZenreTix.CRM.Services and Services88 ListEntity types in
 * both directions. Each single-object method copies ten properties into a new object: the
 * identity, display text and rank, the Deleted flag, the list-kind flags, ListType and
 * InUseByUserDefinedFields. It then hands the pair to CustomConverters. The array overloads reuse
 * the single-object methods per element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ListEntityConverter
    {
        public static ListEntity ToServices88(this ZenreTix.CRM.Services.ListEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // ListType is assigned directly, with no separate enum converter, unlike the
            // mail-merge delivery type or the localized text type elsewhere in this namespace.
            var result = new ListEntity
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                IsCustomList = source.IsCustomList,
                IsMDOList = source.IsMDOList,
                UseGroupsAndHeadings = source.UseGroupsAndHeadings,
                ListType = source.ListType,
                InUseByUserDefinedFields = source.InUseByUserDefinedFields,
            };

            // The hook receives the result with all ten properties already set.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ListEntity FromServices88(this ListEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This is the reverse of ToServices88, copying the same ten properties, with a null
            // source giving a null result.
            var result = new ZenreTix.CRM.Services.ListEntity
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                IsCustomList = source.IsCustomList,
                IsMDOList = source.IsMDOList,
                UseGroupsAndHeadings = source.UseGroupsAndHeadings,
                ListType = source.ListType,
                InUseByUserDefinedFields = source.InUseByUserDefinedFields,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static ListEntity[] ToServices88(this ZenreTix.CRM.Services.ListEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the input's length. Each slot is filled by the single-object
            // overload, so null items remain null and an empty array stays empty.
            var result = new ListEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ListEntity[] FromServices88(this ListEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ListEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
