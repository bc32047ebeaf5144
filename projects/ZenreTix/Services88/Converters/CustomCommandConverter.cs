/*
 * Converts custom command definitions between the CRM service model and the Services88 model.
 * Names, descriptions, the tooltip and ActionData are copied, and the Actions collection goes to
 * CommandActionConverter. CustomConverters then runs on the pair.
 */
#nullable enable
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    public static class CustomCommandConverter
    {
        public static CustomCommand ToServices88(this CrmData.CustomCommand source)
        {
            if ((object)source == null) return null;
            // Actions is the only property that is converted rather than copied, and ActionData is
            // assigned directly.
            var target = new CustomCommand
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = CommandActionConverter.ToServices88(source.Actions),
                ActionData = source.ActionData
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.CustomCommand FromServices88(this CustomCommand source)
        {
            if ((object)source == null) return null;
            var target = new CrmData.CustomCommand
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Description = source.Description,
                ToolTip = source.ToolTip,
                Actions = CommandActionConverter.FromServices88(source.Actions),
                ActionData = source.ActionData
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static CustomCommand[] ToServices88(this CrmData.CustomCommand[] source)
        {
            // The result array is allocated at the input's length before it is filled, so its
            // indexes match the input's one to one.
            if (source == null) return null;
            var target = new CustomCommand[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.CustomCommand[] FromServices88(this CustomCommand[] source)
        {
            if (source == null) return null;
            var target = new CrmData.CustomCommand[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
