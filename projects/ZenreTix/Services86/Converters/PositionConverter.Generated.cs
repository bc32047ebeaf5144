/*
 * Converts Position objects between the CRM.Services and Services86 types in both directions. The
 * single-object methods create a new instance with Id, Value and Tooltip copied across, then call
 * CustomConverters with both objects. The array methods call the single-object method at every
 * index, so order and length are kept.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PositionConverter
    {
        public static ZenreTix.Services86.Position ToServices86(this ZenreTix.CRM.Services.Position source)
        {
            // A null input returns null and never reaches the copy or the hook.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.Position()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Because this comes after the three assignments, any property the hook sets replaces
            // the copied value.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Position FromServices86(this ZenreTix.Services86.Position source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Position()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.Position[] ToServices86(this ZenreTix.CRM.Services.Position[] source)
        {
            if (source == null) {
                return null;
            }

            // The output has exactly source.Length slots; a zero-length source gives an empty
            // result.
            var target = new ZenreTix.Services86.Position[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.Position[] FromServices86(this ZenreTix.Services86.Position[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Position[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null entries remain null at their original index.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
