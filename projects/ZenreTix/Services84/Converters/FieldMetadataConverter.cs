/*
 * Converts field descriptions between the CRM service and Services84 forms: key, rank, display
 * texts, type, list name, default, maximum length, access and search visibility. Most properties
 * are copied directly. FieldType and Access are passed through FieldMetadataTypeConverter and
 * FieldAccessConverter instead. After the initializer, CustomConverters receives source and
 * target, and the array overloads convert each element through the single-object methods.
 */
namespace ZenreTix.Services84.Converters
{
    public static class FieldMetadataConverter
    {
        public static FieldMetadata ToServices84(this ZenreTix.CRM.Services.FieldMetadata source)
        {
            if (source == null) return null;

            var target = new FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = FieldMetadataTypeConverter.ToServices84(source.FieldType),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = FieldAccessConverter.ToServices84(source.Access),
                ShowInSearch = source.ShowInSearch,
            };
            // Runs last, so values it sets replace those from the initializer above, including the
            // converted FieldType and Access.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.FieldMetadata FromServices84(this FieldMetadata source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = FieldMetadataTypeConverter.FromServices84(source.FieldType),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = FieldAccessConverter.FromServices84(source.Access),
                ShowInSearch = source.ShowInSearch,
            };
            // Mirror of the forward path: the same ten properties, using the FromServices84 forms
            // of FieldMetadataTypeConverter and FieldAccessConverter.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static FieldMetadata[] ToServices84(this ZenreTix.CRM.Services.FieldMetadata[] source)
        {
            if (source == null) return null;

            // One slot per source element; the array is filled in index order and returned even if
            // some entries are null.
            var results = new FieldMetadata[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.FieldMetadata[] FromServices84(this FieldMetadata[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.FieldMetadata[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
