/*
 * Converts Tooltips objects between the CRM service model and the Services85 model in both
 * directions, singly and as arrays. The initializers copy nothing, so a converted object carries
 * only its defaults plus whatever CustomConverters assigns after creation. Array methods convert
 * each element through the single-object methods.
 */
namespace ZenreTix.Services85.Converters
{
    public static class TooltipsConverter
    {
        public static ZenreTix.Services85.Tooltips ToServices85(this ZenreTix.CRM.Services.Tooltips source)
        {
            if (source == null)
            {
                return null;
            }

            // With no members listed, this converter on its own moves no data across.
            // CustomConverters, called next, is the only step here that can.
            var dest = new ZenreTix.Services85.Tooltips
            {
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.Tooltips FromServices85(this ZenreTix.Services85.Tooltips source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.Tooltips
            {
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.Tooltips[] ToServices85(this ZenreTix.CRM.Services.Tooltips[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.Tooltips[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        /// <summary>
        /// Null input gives null, and a null element gives a null entry, matching the single-object
        /// method.
        /// </summary>
        public static ZenreTix.CRM.Services.Tooltips[] FromServices85(this ZenreTix.Services85.Tooltips[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.Tooltips[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
