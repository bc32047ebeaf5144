/*
 * Converts ProjectStatus objects between the CRM.Services and Services86 types, either way. The
 * single-object methods build a new instance from Id, Value and Tooltip and then call
 * CustomConverters with both objects. The array methods loop over the input and convert each
 * element through the single-object method.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProjectStatusConverter
    {
        public static ZenreTix.Services86.ProjectStatus ToServices86(this ZenreTix.CRM.Services.ProjectStatus source)
        {
            // A null status returns null immediately, before any target is allocated.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ProjectStatus()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Placed after the initializer, so anything the hook assigns replaces the copied
            // values.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectStatus FromServices86(this ZenreTix.Services86.ProjectStatus source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProjectStatus()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ProjectStatus[] ToServices86(this ZenreTix.CRM.Services.ProjectStatus[] source)
        {
            if (source == null) {
                return null;
            }

            // Sized to source.Length, so output index i holds the converted input at index i;
            // empty stays empty.
            var target = new ZenreTix.Services86.ProjectStatus[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProjectStatus[] FromServices86(this ZenreTix.Services86.ProjectStatus[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProjectStatus[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element yields null here, so a list like [s, null, t] keeps its null in
                // the middle.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
