/*
 * Converts Configuration objects between the CRM service model and the Services85 model in both
 * directions, singly and as arrays. The object initializers here copy no members, so a converted
 * object holds only what its constructor sets plus whatever CustomConverters writes to it
 * afterwards. The array methods map each element through the single-object methods and keep length
 * and order.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ConfigurationConverter
    {
        public static ZenreTix.Services85.Configuration ToServices85(this ZenreTix.CRM.Services.Configuration source)
        {
            if (source == null)
            {
                return null;
            }

            // Nothing is copied here, so any member that must carry across has to be set by the
            // CustomConverters call below. Otherwise it keeps the new object's default.
            var dest = new ZenreTix.Services85.Configuration
            {
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.Configuration FromServices85(this ZenreTix.Services85.Configuration source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.Configuration
            {
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.Configuration[] ToServices85(this ZenreTix.CRM.Services.Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.Configuration[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.Configuration[] FromServices85(this ZenreTix.Services85.Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.Configuration[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
