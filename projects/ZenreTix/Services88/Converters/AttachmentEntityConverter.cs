/*
 * Converts attachment entities between the CRM.Services and Services88 types in both directions,
 * for single objects and for arrays. Each single-object method copies six attachment properties in
 * its initializer and then calls the two-argument Carrier overload in CustomConverters to fill the
 * shared TableRight and FieldProperties. Each array method maps element by element through the
 * single-object method. A null input gives null at every level.
 */
namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    public static class AttachmentEntityConverter
    {
        public static Services88.AttachmentEntity ToServices88(this Services.AttachmentEntity source)
        {
            if (source == null)
                return null;

            // The initializer copies only the attachment's own properties, and the Carrier call
            // below fills the rest. A property added to AttachmentEntity must be added here and in
            // FromServices88, or it is silently dropped.
            Services88.AttachmentEntity target = new Services88.AttachmentEntity()
            {
                AttachmentId = source.AttachmentId,
                Name = source.Name,
                ContentType = source.ContentType,
                AttSize = source.AttSize,
                InlineImage = source.InlineImage,
                ContentId = source.ContentId
            };

            // This resolves to the Carrier overload, which needs a freshly created target. It runs
            // after the initializer so both parts end up on the same object.
            source.ToServices88(target);
            return target;
        }

        public static Services.AttachmentEntity FromServices88(this Services88.AttachmentEntity source)
        {
            if (source == null)
                return null;

            Services.AttachmentEntity target = new Services.AttachmentEntity()
            {
                AttachmentId = source.AttachmentId,
                Name = source.Name,
                ContentType = source.ContentType,
                AttSize = source.AttSize,
                InlineImage = source.InlineImage,
                ContentId = source.ContentId
            };

            source.FromServices88(target);
            return target;
        }

        public static Services88.AttachmentEntity[] ToServices88(this Services.AttachmentEntity[] source)
        {
            if (source == null)
                return null;

            // The result has the same length as the source, so an empty array gives an empty
            // array. A null element gives a null slot, because the single-object converter returns
            // null for null.
            Services88.AttachmentEntity[] convertedFiles = new Services88.AttachmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static Services.AttachmentEntity[] FromServices88(this Services88.AttachmentEntity[] source)
        {
            if (source == null)
                return null;

            Services.AttachmentEntity[] convertedFiles = new Services.AttachmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
