/*
 * Maps tooltip objects both ways between the CRM service types and the Services87 types, singly
 * and as arrays. No property is set here. Each single-object call creates an empty destination and
 * relies entirely on a two-argument overload to fill it.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class TooltipsConverter
    {
        public static Tooltips ToServices87(this ZenreTix.CRM.Services.Tooltips source)
        {
            if (source == null) return null;
            var destination = new Tooltips();
            // Nothing is assigned before this call, so it alone decides the new object's contents.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.Tooltips FromServices87(this Tooltips source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Tooltips();
            source.FromServices87(destination);
            return destination;
        }

        public static Tooltips[] ToServices87(this ZenreTix.CRM.Services.Tooltips[] source)
        {
            if (source == null) return null;
            // Each element is converted at its own index, and null stays null.
            var destination = new Tooltips[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.Tooltips[] FromServices87(this Tooltips[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Tooltips[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
