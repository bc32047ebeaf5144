/*
 * Maps activity list items between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. Each single-item method copies fields in an initializer and then
 * calls the matching CustomConverters hook. The array overloads reuse the single-item methods for
 * each element. Only the way in resets the DateTimeKind of Date, so after a round trip the Kind is
 * Unspecified.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ActivityInformationListItemConverter
    {
        public static ActivityInformationListItem ToServices86(this ZenreTix.CRM.Services.ActivityInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind marks Date as Unspecified without moving its ticks, so 09:30 Utc still
            // reads 09:30. Calling an extension method on a null ActivityInformation does not
            // itself throw; the result depends on that member's converter.
            var target = new ActivityInformationListItem()
            {
                Date=System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified),
                ActivityInformation=source.ActivityInformation.ToServices86(),
            };
            // Runs last, so anything the hook assigns on target overrides the copied values.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.ActivityInformationListItem FromServices86(this ActivityInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.ActivityInformationListItem target = new ZenreTix.CRM.Services.ActivityInformationListItem()
            {
                Date=source.Date,
                ActivityInformation=source.ActivityInformation.FromServices86(),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the result has the same length and order, and null elements
        /// stay null.
        /// </summary>
        public static ActivityInformationListItem[] ToServices86(this ZenreTix.CRM.Services.ActivityInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ActivityInformationListItem[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem[] FromServices86(this ActivityInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ActivityInformationListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
