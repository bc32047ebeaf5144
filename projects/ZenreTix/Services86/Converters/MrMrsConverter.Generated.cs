/*
 * Converts MrMrs objects between the CRM.Services and Services86 types, one object or one array at
 * a time. Each single-object method copies Id, Value and Tooltip into a new instance and then
 * calls CustomConverters with both objects. The array methods run that conversion at every index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class MrMrsConverter
    {
        public static ZenreTix.Services86.MrMrs ToServices86(this ZenreTix.CRM.Services.MrMrs source)
        {
            // A null source returns null, and the hook is not called.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.MrMrs()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Placed after the three assignments, so whatever the hook sets overrides the copied
            // values.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.MrMrs FromServices86(this ZenreTix.Services86.MrMrs source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.MrMrs()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.MrMrs[] ToServices86(this ZenreTix.CRM.Services.MrMrs[] source)
        {
            if (source == null) {
                return null;
            }

            // Sized from the input, so positions match one to one; a zero-length input gives a
            // zero-length result.
            var target = new ZenreTix.Services86.MrMrs[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.MrMrs[] FromServices86(this ZenreTix.Services86.MrMrs[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.MrMrs[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element converts to null, so it keeps its place in the output.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
