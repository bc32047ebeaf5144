/*
 * Converts list definitions between the CRM.Services and Services86 ListEntity types in both
 * directions. A single object is converted by copying ten properties by name into a fresh
 * instance. These include the flags IsCustomList, IsMDOList, UseGroupsAndHeadings and
 * InUseByUserDefinedFields, along with ListType. CustomConverters then runs on the pair. The array
 * methods map each element through the single-object method and keep positions unchanged.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ListEntityConverter
    {
        public static ZenreTix.Services86.ListEntity ToServices86(this ZenreTix.CRM.Services.ListEntity source)
        {
            // A null input returns null immediately, so neither the copy nor the custom hook runs.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ListEntity()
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

            // Because this runs after all ten properties are assigned, anything it sets on target
            // takes precedence.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ListEntity FromServices86(this ZenreTix.Services86.ListEntity source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListEntity()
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

            // Same ordering in the reverse direction: copy first, then the hook.
            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ListEntity[] ToServices86(this ZenreTix.CRM.Services.ListEntity[] source)
        {
            if (source == null) {
                return null;
            }

            // Sized to source.Length so the result lines up index for index; zero elements give an
            // empty array.
            var target = new ZenreTix.Services86.ListEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ListEntity[] FromServices86(this ZenreTix.Services86.ListEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null entry stays null, because the single-object overload returns null for it.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
