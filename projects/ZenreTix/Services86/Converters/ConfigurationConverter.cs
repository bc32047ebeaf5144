/*
 * Maps configuration objects between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. No member is copied here. Each single-item method only creates an
 * empty target and leaves all content to the CustomConverters hook, so whatever the hook does not
 * set keeps its default value.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ConfigurationConverter
    {
        public static Configuration ToServices86(this ZenreTix.CRM.Services.Configuration source)
        {
            if (source == null)
            {
                return null;
            }

            // The default constructor is the only setup here; the hook call below is what fills
            // target.
            var target = new Configuration();
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.Configuration FromServices86(this Configuration source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Configuration target = new ZenreTix.CRM.Services.Configuration();
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null yields null; otherwise each slot holds the converted element, and null elements
        /// stay null.
        /// </summary>
        public static Configuration[] ToServices86(this ZenreTix.CRM.Services.Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Configuration[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.Configuration[] FromServices86(this Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Configuration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
