/*
 * Maps configuration objects both ways between the CRM service types and the Services87 types,
 * singly and as arrays. The single-object methods set no properties themselves. They create an
 * empty destination and leave all copying to a two-argument overload called with source and
 * destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ConfigurationConverter
    {
        public static Configuration ToServices87(this ZenreTix.CRM.Services.Configuration source)
        {
            if (source == null) return null;
            var destination = new Configuration();
            // Nothing is assigned before this call, so it alone decides what the new object holds.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.Configuration FromServices87(this Configuration source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Configuration();
            source.FromServices87(destination);
            return destination;
        }

        public static Configuration[] ToServices87(this ZenreTix.CRM.Services.Configuration[] source)
        {
            if (source == null) return null;
            // Null stays null, and each element keeps its index.
            var destination = new Configuration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.Configuration[] FromServices87(this Configuration[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Configuration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
