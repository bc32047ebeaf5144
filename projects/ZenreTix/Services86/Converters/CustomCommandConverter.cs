/*
 * Converts custom command definitions between the CRM service model and the Services86 model,
 * singly and as arrays. Name, display texts, tooltip and ActionData are copied directly, while the
 * Actions list is handed to CommandActionConverter. A two-argument CustomConverters call runs last
 * on each built command. The array methods map each element through the single-item methods.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps custom command definitions, including their action list.
    /// </summary>
    public static class CustomCommandConverter
    {
        public static ZenreTix.Services86.CustomCommand ToServices86(this ZenreTix.CRM.Services.CustomCommand source)
        {
            if (source == null)
            {
                return null;
            }

            // Actions is the only member passed through another converter; ActionData is assigned
            // as is, not converted.
            var target = new ZenreTix.Services86.CustomCommand
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = ZenreTix.Services86.Converters.CommandActionConverter.ToServices86(source.Actions),
                ActionData = source.ActionData,
            };
            // Runs after the field copy, so it can override any of these fields.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.CustomCommand FromServices86(this ZenreTix.Services86.CustomCommand source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping: Actions goes back through CommandActionConverter.FromServices86,
            // and the other fields are copied unchanged.
            var target = new ZenreTix.CRM.Services.CustomCommand
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = ZenreTix.Services86.Converters.CommandActionConverter.FromServices86(source.Actions),
                ActionData = source.ActionData,
            };
            // Receives the completed target, so it can replace any of the six fields set above.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; a null array gives null.
        /// </summary>
        public static ZenreTix.Services86.CustomCommand[] ToServices86(this ZenreTix.CRM.Services.CustomCommand[] source)
        {
            if (source == null)
            {
                return null;
            }
            // An empty input gives an empty output array; for example, [c1, null] gives [c1',
            // null].
            var target = new ZenreTix.Services86.CustomCommand[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.CustomCommand[] FromServices86(this ZenreTix.Services86.CustomCommand[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Each element goes through FromServices86, so CustomConverters runs once per non-null
            // command.
            var target = new ZenreTix.CRM.Services.CustomCommand[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
