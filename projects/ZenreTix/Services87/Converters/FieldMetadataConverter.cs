/*
 * Converts FieldMetadata records between the CRM Services and Services87 types, in both directions
 * and for arrays. FieldType and Access go through their own conversion extensions, and every other
 * member is copied as it is. CustomConverters is called with source and target at the end of each
 * single-object conversion.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class FieldMetadataConverter
    {
        public static FieldMetadata ToServices87(this ZenreTix.CRM.Services.FieldMetadata source)
        {
            if (source == null)
                return null;
            // FieldType and Access are the only members routed through conversion extensions.
            // DefaultValue and MaxLength are copied without being checked against each other or
            // against the field type.
            var target = new FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = source.FieldType.ToServices87(),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = source.Access.ToServices87(),
                ShowInSearch = source.ShowInSearch,
            };
            // This runs after every member is set, so its assignments take precedence.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.FieldMetadata FromServices87(this FieldMetadata source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.FieldMetadata
            {
                FieldKey = source.FieldKey,
                Rank = source.Rank,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                FieldType = source.FieldType.FromServices87(),
                ListName = source.ListName,
                DefaultValue = source.DefaultValue,
                MaxLength = source.MaxLength,
                Access = source.Access.FromServices87(),
                ShowInSearch = source.ShowInSearch,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static FieldMetadata[] ToServices87(this ZenreTix.CRM.Services.FieldMetadata[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input. Null slots stay null, and an
            // empty input gives an empty array.
            var target = new FieldMetadata[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.FieldMetadata[] FromServices87(this FieldMetadata[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.FieldMetadata[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
