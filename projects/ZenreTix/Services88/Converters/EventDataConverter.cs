/*
 * Converts event data between the CRM contract and Services88, singly or as arrays. Type uses its
 * extension converter, and the three value collections go through static CustomConverters
 * overloads. The flags, strings and Exception are copied directly. Once the result is built, the
 * whole-object CustomConverters hook runs on source and result.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class EventDataConverter
    {
        public static Versioned88.EventData ToServices88(this CrmContract.EventData source)
        {
            if (source == null) return null;

            // InputValues, OutputValues and StateValues are passed as arguments to
            // CustomConverters overloads rather than through extension syntax, so the chosen
            // overload depends on each property's declared type. BlockExecution, NavigateTo,
            // Message and Exception are assigned unchanged.
            var result = new Versioned88.EventData()
            {
                Type = source.Type.ToServices88(),
                InputValues = CustomConverters.ToServices88(source.InputValues),
                BlockExecution = source.BlockExecution,
                NavigateTo = source.NavigateTo,
                Message = source.Message,
                OutputValues = CustomConverters.ToServices88(source.OutputValues),
                StateValues = CustomConverters.ToServices88(source.StateValues),
                Exception = source.Exception
            };

            // This whole-object hook runs after the three per-collection conversions, so it sees
            // their results and can overwrite them.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.EventData FromServices88(this Versioned88.EventData source)
        {
            if (source == null) return null;

            // The reverse of ToServices88: the collections go through the FromServices88 overloads
            // and Type through its FromServices88 extension. The two member lists must match.
            var result = new CrmContract.EventData()
            {
                Type = source.Type.FromServices88(),
                InputValues = CustomConverters.FromServices88(source.InputValues),
                BlockExecution = source.BlockExecution,
                NavigateTo = source.NavigateTo,
                Message = source.Message,
                OutputValues = CustomConverters.FromServices88(source.OutputValues),
                StateValues = CustomConverters.FromServices88(source.StateValues),
                Exception = source.Exception
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.EventData[] ToServices88(this CrmContract.EventData[] source)
        {
            if (source == null) return null;

            // Same length and order as the input; a null input gives null and null elements stay
            // null.
            var result = new Versioned88.EventData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.EventData[] FromServices88(this Versioned88.EventData[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.EventData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
