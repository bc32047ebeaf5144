/*
 * Maps preview objects between the CRM service type and the Services86 type, singly or as arrays,
 * in both directions. No member is copied here. Each single-item method creates a default target
 * and relies on the CustomConverters hook to fill it, so any member the hook leaves unset keeps
 * its default.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PreviewsConverter
    {
        public static Previews ToServices86(this ZenreTix.CRM.Services.Previews source)
        {
            if (source == null)
            {
                return null;
            }

            // Only a default instance is built; the next call supplies all content.
            var target = new Previews();
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.Previews FromServices86(this Previews source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Previews target = new ZenreTix.CRM.Services.Previews();
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the result has the same length and order, and null elements
        /// stay null.
        /// </summary>
        public static Previews[] ToServices86(this ZenreTix.CRM.Services.Previews[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Previews[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.Previews[] FromServices86(this Previews[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Previews[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
