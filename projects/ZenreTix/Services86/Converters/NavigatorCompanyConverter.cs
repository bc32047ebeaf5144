/*
 * Maps navigator company entries between the CRM service type and the Services86 type, singly or
 * as arrays, in both directions. Id, Value and Tooltip are copied one to one, and then the
 * CustomConverters hook is handed both objects. The mapping is therefore the same both ways, apart
 * from what that hook does. Array conversion applies the single-item method to each element in
 * order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class NavigatorCompanyConverter
    {
        public static NavigatorCompany ToServices86(this ZenreTix.CRM.Services.NavigatorCompany source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new NavigatorCompany()
            {
                Id=source.Id,
                Value=source.Value,
                Tooltip=source.Tooltip,
            };
            // Last step, so the hook's assignments override the copied members.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.NavigatorCompany FromServices86(this NavigatorCompany source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.NavigatorCompany target = new ZenreTix.CRM.Services.NavigatorCompany()
            {
                Id=source.Id,
                Value=source.Value,
                Tooltip=source.Tooltip,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static NavigatorCompany[] ToServices86(this ZenreTix.CRM.Services.NavigatorCompany[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new NavigatorCompany[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Null gives null. A three-item array with a null middle item comes back as three items
        /// with null in the middle.
        /// </summary>
        public static ZenreTix.CRM.Services.NavigatorCompany[] FromServices86(this NavigatorCompany[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.NavigatorCompany[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
