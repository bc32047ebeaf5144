/*
 * Extension methods that convert a Competitor between the CRM Services type and the Services87
 * type, one object or a whole array at a time. Each single-object method copies Id, Value and
 * Tooltip, then passes source and target to CustomConverters. Each array method runs the
 * single-object method on every slot.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class CompetitorConverter
    {
        public static Competitor ToServices87(this ZenreTix.CRM.Services.Competitor source)
        {
            // A null source yields null rather than an empty Competitor, so callers must check the
            // result.
            if (source == null)
                return null;
            var target = new Competitor
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // This call runs after the initializer, so it sees a target whose three members are
            // already filled.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Competitor FromServices87(this Competitor source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Competitor
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static Competitor[] ToServices87(this ZenreTix.CRM.Services.Competitor[] source)
        {
            if (source == null)
                return null;
            // The output keeps the input's length and order. A null slot stays null because the
            // single-object method returns null for it, and an empty array gives an empty array.
            var target = new Competitor[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.Competitor[] FromServices87(this Competitor[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Competitor[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
