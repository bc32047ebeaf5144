/*
 * Converts tags, each an id, name and tooltip, between the CRM service model and Services87, in
 * both directions. Each single-object method copies the three fields and then calls
 * CustomConverters on the pair. The array methods keep length and order and delegate each element
 * to the single-object methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class TagConverter
    {
        public static ZenreTix.Services87.Tag ToServices87(this ZenreTix.CRM.Services.Tag source)
        {
            if (source == null)
                return null;
            ZenreTix.Services87.Tag result = new ZenreTix.Services87.Tag
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip,
            };

            // Runs after the copies, so anything it writes on result takes precedence over the
            // copied values.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Tag FromServices87(this ZenreTix.Services87.Tag source)
        {
            if (source == null)
                return null;
            // Reverse direction: the fields are set one by one on a new CRM Tag, then the matching
            // hook runs.
            ZenreTix.CRM.Services.Tag result = new ZenreTix.CRM.Services.Tag();
            result.Id = source.Id;
            result.Name = source.Name;
            result.ToolTip = source.ToolTip;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Tag[] ToServices87(this ZenreTix.CRM.Services.Tag[] source)
        {
            if (source == null)
                return null;

            Services87.Tag[] _result = new Services87.Tag[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null entry yields null without reaching CustomConverters, and an empty array
				// yields an empty array.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Tag[] FromServices87(this ZenreTix.Services87.Tag[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Tag[] _result = new ZenreTix.CRM.Services.Tag[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
