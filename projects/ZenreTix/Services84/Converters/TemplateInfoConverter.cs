/*
 * Converts TemplateInfo between the ZenreTix.CRM.Documents type and the unqualified type, in both
 * directions, for one object or an array. Name, Description, ExternalReference and PluginId are
 * assigned directly. No member goes through another converter and no CustomConverters hook runs,
 * so the initializer alone decides what is carried.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services84.Converters
{
    public static class TemplateInfoConverter
    {
        public static TemplateInfo ToServices84(this ZenreTix.CRM.Documents.TemplateInfo source)
        {
            if (source is null) return null;
            // A null source has already returned null; otherwise the four members are copied and
            // the new object is returned at once.
            return new TemplateInfo
            {
                Name = source.Name,
                Description = source.Description,
                ExternalReference = source.ExternalReference,
                PluginId = source.PluginId,
            };
        }

        public static ZenreTix.CRM.Documents.TemplateInfo FromServices84(this TemplateInfo source)
        {
            if (source is null) return null;
            return new ZenreTix.CRM.Documents.TemplateInfo
            {
                Name = source.Name,
                Description = source.Description,
                ExternalReference = source.ExternalReference,
                PluginId = source.PluginId,
            };
        }

        public static TemplateInfo[] ToServices84(this ZenreTix.CRM.Documents.TemplateInfo[] source)
        {
            if (source is null) return null;
            var result = new TemplateInfo[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Documents.TemplateInfo[] FromServices84(this TemplateInfo[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Documents.TemplateInfo[source.Length];
            // Output length and order match the input, and each null element maps to null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
