/*
 * Converts categories, each an id, value and tooltip, between the CRM service model and
 * Services87, in both directions. Each single-object method copies those three fields and then
 * calls CustomConverters with source and result. The array methods reuse the single-object methods
 * for each index.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class CategoryConverter
    {
        public static ZenreTix.Services87.Category ToServices87(this ZenreTix.CRM.Services.Category source)
        {
            if (source == null)
                return null;
            ZenreTix.Services87.Category result = new ZenreTix.Services87.Category
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Runs after the copies, so a value it writes to result replaces the copied one.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Category FromServices87(this ZenreTix.Services87.Category source)
        {
            if (source == null)
                return null;
            // Built step by step and then finished by the reverse hook, mirroring ToServices87.
            ZenreTix.CRM.Services.Category result = new ZenreTix.CRM.Services.Category();
            result.Id = source.Id;
            result.Value = source.Value;
            result.Tooltip = source.Tooltip;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Category[] ToServices87(this ZenreTix.CRM.Services.Category[] source)
        {
            if (source == null)
                return null;

            Services87.Category[] _result = new Services87.Category[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Element i of the result comes from element i of the source. A null element
				// yields null, and an empty source yields an empty result.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Category[] FromServices87(this ZenreTix.Services87.Category[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Category[] _result = new ZenreTix.CRM.Services.Category[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
