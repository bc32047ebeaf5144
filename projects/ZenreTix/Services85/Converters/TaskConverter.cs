/*
 * Converts Task items between the CRM service model and the Services85 model, singly or by array.
 * Each conversion copies Id, Value and Tooltip and then calls CustomConverters. Both models have a
 * type named Task, so every signature spells out which one it means.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class TaskConverter
    {
        public static Services85.Task ToServices85(this ZenreTix.CRM.Services.Task source)
        {
            if (source == null)
            {
                return null;
            }
            // Services85.Task here resolves to ZenreTix.Services85.Task, because the code sits
            // inside that namespace.
            var result = new Services85.Task()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Runs after the three copies, with the source and the filled result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Task FromServices85(this Services85.Task source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.Task()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.Task[] ToServices85(this ZenreTix.CRM.Services.Task[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length and order as the input. Null elements come back as null, and an empty
            // array gives an empty array.
            var result = new ZenreTix.Services85.Task[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.Task[] FromServices85(this ZenreTix.Services85.Task[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same rules as above.
            var result = new ZenreTix.CRM.Services.Task[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
