/*
 * Converts selection categories between the CRM service model and the Services85 model, one at a
 * time or as arrays. Each conversion copies Id, Value and Tooltip and then calls the
 * CustomConverters hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class SelectionCategoryConverter
    {
        public static Services85.SelectionCategory ToServices85(this ZenreTix.CRM.Services.SelectionCategory source)
        {
            if (source == null)
            {
                return null;
            }
            // Only three members are set here; any other member of the target is left as the
            // parameterless constructor made it unless CustomConverters sets it.
            var result = new Services85.SelectionCategory()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Receives both objects after the three copies, so it sees them already set.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.SelectionCategory FromServices85(this Services85.SelectionCategory source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.SelectionCategory()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.SelectionCategory[] ToServices85(this ZenreTix.CRM.Services.SelectionCategory[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length and order as the input. A null element stays null, and an empty array
            // yields an empty array.
            var result = new ZenreTix.Services85.SelectionCategory[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.SelectionCategory[] FromServices85(this ZenreTix.Services85.SelectionCategory[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same rules as above.
            var result = new ZenreTix.CRM.Services.SelectionCategory[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
