/*
 * Converts Previews objects between the CRM service model and the Services85 model in both
 * directions, singly and as arrays. The initializers copy no members. Each result is a fresh
 * object whose content comes only from its constructor and from CustomConverters, which is called
 * right after creation.
 */
namespace ZenreTix.Services85.Converters
{
    public static class PreviewsConverter
    {
        public static ZenreTix.Services85.Previews ToServices85(this ZenreTix.CRM.Services.Previews source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.Previews
            {
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.Previews FromServices85(this ZenreTix.Services85.Previews source)
        {
            if (source == null)
            {
                return null;
            }

            // A non-null source always gets a new, non-null result even though nothing is copied.
            // A null source has already returned null before this point.
            var dest = new ZenreTix.CRM.Services.Previews
            {
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.Previews[] ToServices85(this ZenreTix.CRM.Services.Previews[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.Previews[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        /// <summary>
        /// Array length and order are kept, with each element converted independently.
        /// </summary>
        public static ZenreTix.CRM.Services.Previews[] FromServices85(this ZenreTix.Services85.Previews[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.Previews[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
