/*
 * Maps navigator company entries both ways between the CRM service types and the Services87 types,
 * singly and as arrays. Each call copies the id, value and tooltip directly and then calls a
 * two-argument overload with source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class NavigatorCompanyConverter
    {
        public static NavigatorCompany ToServices87(this ZenreTix.CRM.Services.NavigatorCompany source)
        {
            if (source == null) return null;
            var destination = new NavigatorCompany();
            // Id is assigned as it is, so an entry keeps the same id on both sides.
            destination.Id = source.Id;
            destination.Value = source.Value;
            destination.Tooltip = source.Tooltip;
            // Runs after the assignments above, so any of those fields it also sets ends up
            // holding its value.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.NavigatorCompany FromServices87(this NavigatorCompany source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.NavigatorCompany();
            destination.Id = source.Id;
            destination.Value = source.Value;
            destination.Tooltip = source.Tooltip;
            source.FromServices87(destination);
            return destination;
        }

        public static NavigatorCompany[] ToServices87(this ZenreTix.CRM.Services.NavigatorCompany[] source)
        {
            if (source == null) return null;
            // An empty source gives an empty array, and null elements stay null.
            var destination = new NavigatorCompany[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.NavigatorCompany[] FromServices87(this NavigatorCompany[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.NavigatorCompany[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
