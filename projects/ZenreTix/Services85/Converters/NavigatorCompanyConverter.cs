/*
 * Converts NavigatorCompany items, each an id, a value and a tooltip, between the CRM service
 * model and the Services85 model in both directions, singly and as arrays. Single-object methods
 * copy the three members and then call CustomConverters with the source and the result. Array
 * methods loop over the input and convert every element with them.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class NavigatorCompanyConverter
    {
        public static ZenreTix.Services85.NavigatorCompany ToServices85(this ZenreTix.CRM.Services.NavigatorCompany source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.NavigatorCompany
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.NavigatorCompany FromServices85(this ZenreTix.Services85.NavigatorCompany source)
        {
            if (source == null)
            {
                return null;
            }

            // Tooltip is assigned directly like Id and Value and is not passed through any
            // converter.
            var dest = new ZenreTix.CRM.Services.NavigatorCompany
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// A null array gives null. A null element yields a null entry, since the single-object
        /// overload returns null for it instead of throwing.
        /// </summary>
        public static ZenreTix.Services85.NavigatorCompany[] ToServices85(this ZenreTix.CRM.Services.NavigatorCompany[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.NavigatorCompany[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.NavigatorCompany[] FromServices85(this ZenreTix.Services85.NavigatorCompany[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.NavigatorCompany[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
