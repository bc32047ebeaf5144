/*
 * Maps tooltip objects between the CRM service type and the Services86 type, singly or as arrays,
 * in both directions. No member is assigned here. Each single-item method builds a default target
 * and passes it, with the source, to the CustomConverters hook, which alone decides the content.
 * Anything the hook leaves unset stays at its default.
 */
namespace ZenreTix.Services86.Converters
{
    public static class TooltipsConverter
    {
        public static Tooltips ToServices86(this ZenreTix.CRM.Services.Tooltips source)
        {
            if (source == null)
            {
                return null;
            }

            // A bare default instance; without the hook call it would be returned empty.
            var target = new Tooltips();
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.Tooltips FromServices86(this Tooltips source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Tooltips target = new ZenreTix.CRM.Services.Tooltips();
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static Tooltips[] ToServices86(this ZenreTix.CRM.Services.Tooltips[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Tooltips[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise order, length and null entries are preserved.
        /// </summary>
        public static ZenreTix.CRM.Services.Tooltips[] FromServices86(this Tooltips[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Tooltips[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
