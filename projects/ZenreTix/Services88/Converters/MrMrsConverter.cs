/*
 * Converts MrMrs entries, each holding an Id, a Value and a Tooltip, between
 * ZenreTix.CRM.Services.MrMrs and the unqualified MrMrs type. Each single copy is followed by a
 * CustomConverters hook. The array methods convert element by element and keep length, order and
 * null entries.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class MrMrsConverter
    {
        public static MrMrs ToServices88(this ZenreTix.CRM.Services.MrMrs source)
        {
            if (source == null)
                return null;
            var target = new MrMrs
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
			// The hook runs last, so it may overwrite any of the three copied fields.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.MrMrs FromServices88(this MrMrs source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MrMrs
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static MrMrs[] ToServices88(this ZenreTix.CRM.Services.MrMrs[] source)
        {
            if (source == null)
                return null;
            var target = new MrMrs[source.Length];
            // An empty input array yields an empty output array, not null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.MrMrs[] FromServices88(this MrMrs[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MrMrs[source.Length];
            // This is the same mapping in reverse, and null entries stay null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
