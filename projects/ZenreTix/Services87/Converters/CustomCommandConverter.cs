/*
 * Copies a custom command between the ZenreTix.CRM.Services shape and the Services87 shape, in
 * both directions, for a single object and for an array. Each single-object method copies the
 * plain properties, hands the Actions array to CommandActionConverter, and then gives both source
 * and new result to CustomConverters as its last step. The array methods only loop over the
 * single-object ones, so all per-field logic lives in the two single-object methods.
 */
using ZenreTix;
using ZenreTix.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;

namespace ZenreTix.Services87.Converters
{
    public static class CustomCommandConverter
    {
        public static CustomCommand ToServices87(this ZenreTix.CRM.Services.CustomCommand source)
        {
            if (source == null)
                return null;

            var result = new CustomCommand()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = CommandActionConverter.ToServices87(source.Actions),
                ActionData = source.ActionData,
            };

            // Runs after the initializer, so anything CustomConverters sets on result replaces the
            // value copied above.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static ZenreTix.CRM.Services.CustomCommand FromServices87(this CustomCommand source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.CustomCommand()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = CommandActionConverter.FromServices87(source.Actions),
                ActionData = source.ActionData,
            };
            
            // The reverse direction ends with the same step, after every listed property has been
            // set.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }
        
        /// <summary>
        /// Null gives null. Otherwise the result has the same length and order, and a null element
        /// stays null because the single-object overload returns null for it.
        /// </summary>
        public static CustomCommand[] ToServices87(this ZenreTix.CRM.Services.CustomCommand[] source)
        {
            if (source == null)
                return null;
            
            var target = new CustomCommand[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.CustomCommand[] FromServices87(this CustomCommand[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.CustomCommand[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
}
