/*
 * Converts custom e-mail headers, each a name plus its values, between the CRM service and
 * Services84 types. Single objects are copied field by field and then passed to CustomConverters.
 * Arrays are mapped element by element, and EMailEntityConverter calls this converter for
 * CustomHeaderList.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class EMailCustomHeaderConverter
    {
        /// <summary>
        /// Values is assigned directly, so when it is a reference type the new header holds the
        /// same instance as the source, and changes to one show in the other.
        /// </summary>
        public static EMailCustomHeader ToServices84(this ZenreTix.CRM.Services.EMailCustomHeader source)
        {
            if (source == null) return null;
            var target = new EMailCustomHeader
            {
                Name = source.Name,
                Values = source.Values,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailCustomHeader FromServices84(this EMailCustomHeader source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailCustomHeader
            {
                Name = source.Name,
                Values = source.Values,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Same length and order as the input; null header entries stay null.
        /// </summary>
        public static EMailCustomHeader[] ToServices84(this ZenreTix.CRM.Services.EMailCustomHeader[] source)
        {
            if (source == null) return null;
            var converted = new EMailCustomHeader[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailCustomHeader[] FromServices84(this EMailCustomHeader[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailCustomHeader[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
