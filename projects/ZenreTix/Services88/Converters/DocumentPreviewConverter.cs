/*
 * Converts document previews between the CRM.Services and Services88 types in both directions,
 * singly or as arrays. Each single-object method first copies name, type, size and stream in its
 * initializer. It then calls the two-argument Carrier overload to add TableRight and
 * FieldProperties. Array methods convert element by element, and a null input returns null at
 * every level.
 */
namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    public static class DocumentPreviewConverter
    {
        public static Services88.DocumentPreview ToServices88(this Services.DocumentPreview source)
        {
            if (source == null)
                return null;

            // Stream is assigned as is, not transformed, so both objects refer to whatever value
            // the source held.
            Services88.DocumentPreview target = new Services88.DocumentPreview()
            {
                Name = source.Name,
                Type = source.Type,
                Size = source.Size,
                Stream = source.Stream
            };

            // This must receive the freshly built target, as the Carrier overload requires.
            // Skipping it would leave the rights and field properties unset on the result.
            source.ToServices88(target);
            return target;
        }

        public static Services.DocumentPreview FromServices88(this Services88.DocumentPreview source)
        {
            if (source == null)
                return null;

            Services.DocumentPreview target = new Services.DocumentPreview()
            {
                Name = source.Name,
                Type = source.Type,
                Size = source.Size,
                Stream = source.Stream
            };

            source.FromServices88(target);
            return target;
        }

        public static Services88.DocumentPreview[] ToServices88(this Services.DocumentPreview[] source)
        {
            if (source == null)
                return null;

            // Source and result have the same length. A null element becomes a null slot because
            // the single-object converter returns null for null.
            Services88.DocumentPreview[] convertedFiles = new Services88.DocumentPreview[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static Services.DocumentPreview[] FromServices88(this Services88.DocumentPreview[] source)
        {
            if (source == null)
                return null;

            Services.DocumentPreview[] convertedFiles = new Services.DocumentPreview[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
    }
}
