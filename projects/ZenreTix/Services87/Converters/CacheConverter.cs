/*
 * Converts cache objects between the CRM service model and Services87, in both directions. Neither
 * direction copies a property here. Each creates an empty target and passes it, with the source,
 * to CustomConverters, which decides what carries over, and the array methods do this per element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class CacheConverter
    {
        public static ZenreTix.Services87.Cache ToServices87(this ZenreTix.CRM.Services.Cache source)
        {
            if (source == null)
                return null;
            // A default-constructed target; everything it ends up holding is set by the call
            // below.
            ZenreTix.Services87.Cache result = new ZenreTix.Services87.Cache();

            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Cache FromServices87(this ZenreTix.Services87.Cache source)
        {
            if (source == null)
                return null;
            // Same empty-then-hook pattern in the reverse direction.
            ZenreTix.CRM.Services.Cache result = new ZenreTix.CRM.Services.Cache();
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Cache[] ToServices87(this ZenreTix.CRM.Services.Cache[] source)
        {
            if (source == null)
                return null;

            Services87.Cache[] _result = new Services87.Cache[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Null entries come back as null without calling CustomConverters, and an empty
				// array gives an empty array.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Cache[] FromServices87(this ZenreTix.Services87.Cache[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Cache[] _result = new ZenreTix.CRM.Services.Cache[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
