/*
 * Converts business entries, each an id, value and tooltip, between the CRM service model and
 * Services87, in both directions. After the three fields are copied, CustomConverters receives
 * source and result. The array methods keep length and order and map each element through the
 * single-object methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class BusinessConverter
    {
        public static ZenreTix.Services87.Business ToServices87(this ZenreTix.CRM.Services.Business source)
        {
            if (source == null)
                return null;
            ZenreTix.Services87.Business result = new ZenreTix.Services87.Business
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Called after the copies, so any field it writes on result overrides the one set
            // above.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Business FromServices87(this ZenreTix.Services87.Business source)
        {
            if (source == null)
                return null;
            // Reverse direction: the same three fields are set one by one, then the matching
            // CustomConverters hook runs.
            ZenreTix.CRM.Services.Business result = new ZenreTix.CRM.Services.Business();
            result.Id = source.Id;
            result.Value = source.Value;
            result.Tooltip = source.Tooltip;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Business[] ToServices87(this ZenreTix.CRM.Services.Business[] source)
        {
            if (source == null)
                return null;

            Services87.Business[] _result = new Services87.Business[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null element stays null, since the element overload returns null before it
				// reaches CustomConverters.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Business[] FromServices87(this ZenreTix.Services87.Business[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Business[] _result = new ZenreTix.CRM.Services.Business[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
