/*
 * Converts Batch objects between the CRM.Services and Services86 types, singly or as arrays.
 * Neither initializer sets a property, so a converted Batch holds only its constructor defaults
 * plus whatever CustomConverters assigns. The array methods build a same-length array and run the
 * single-object conversion on each element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    public static class BatchConverter
    {
        public static ZenreTix.Services86.Batch ToServices86(this ZenreTix.CRM.Services.Batch source)
        {
            if (source == null)
            {
                return null;
            }

            // With the initializer empty, no source value reaches the target here; within this
            // method, the CustomConverters call below is the only step that can carry data across.
            var target = new ZenreTix.Services86.Batch
            {
            };
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Batch FromServices86(this ZenreTix.Services86.Batch source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Batch
            {
            };
            CustomConverters.FromServices86(source, target);

            return target;
        }
        public static ZenreTix.Services86.Batch[] ToServices86(this ZenreTix.CRM.Services.Batch[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Null elements stay null, because the extension method is called statically and
            // returns null for a null source.
            var target = new ZenreTix.Services86.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.Batch[] FromServices86(this ZenreTix.Services86.Batch[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
