/*
 * Converts command results between the CRM service type and the Services86 contract type of the
 * same name, in both directions, for single objects and for arrays. A single conversion returns
 * null for null and copies the success flag and message. It hands the nested action result to
 * CommandActionResultConverter, then calls the matching CustomConverters overload on the finished
 * pair. The array overloads call the single-object ones for each element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps the outcome of a command: success flag, message and action result.
    /// </summary>
    public static class CommandResultConverter
    {
        public static ZenreTix.Services86.CommandResult ToServices86(this ZenreTix.CRM.Services.CommandResult source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Services86.CommandResult
            {
                Success = source.Success,
                Message = source.Message,
                Result = ZenreTix.Services86.Converters.CommandActionResultConverter.ToServices86(source.Result),
            };
            // Runs after the field copy and can override it.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Reverse of ToServices86, with the same three fields and the nested result converted
        /// back. The custom hook again runs last, so anything it sets wins over the initializer
        /// values.
        /// </summary>
        public static ZenreTix.CRM.Services.CommandResult FromServices86(this ZenreTix.Services86.CommandResult source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.CommandResult
            {
                Success = source.Success,
                Message = source.Message,
                Result = ZenreTix.Services86.Converters.CommandActionResultConverter.FromServices86(source.Result),
            };
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; a null array gives null.
        /// </summary>
        public static ZenreTix.Services86.CommandResult[] ToServices86(this ZenreTix.CRM.Services.CommandResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.Services86.CommandResult[source.Length];
            // The single-object conversion is an extension method with its own null check, so a
            // null element yields null at the same index instead of throwing.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        /// <summary>
        /// Mirror of the array overload above: null gives null, and each source slot gets one
        /// converted slot.
        /// </summary>
        public static ZenreTix.CRM.Services.CommandResult[] FromServices86(this ZenreTix.Services86.CommandResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.CommandResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
