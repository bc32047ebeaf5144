/*
 * Converts command outcomes between the CRM service model and the Services88 model. Success and
 * Message are copied directly, and the nested Result goes to CommandActionResultConverter, so any
 * change to how Result maps belongs in that converter. CustomConverters then runs on the finished
 * pair.
 */
#nullable enable
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    public static class CommandResultConverter
    {
        public static CommandResult ToServices88(this CrmData.CommandResult source)
        {
            if ((object)source == null) return null;
            // Result is converted through a static call with source.Result passed as it is,
            // including when it is null.
            var target = new CommandResult
            {
                Success = source.Success,
                Message = source.Message,
                Result = CommandActionResultConverter.ToServices88(source.Result)
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.CommandResult FromServices88(this CommandResult source)
        {
            if ((object)source == null) return null;
            var target = new CrmData.CommandResult
            {
                Success = source.Success,
                Message = source.Message,
                Result = CommandActionResultConverter.FromServices88(source.Result)
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static CommandResult[] ToServices88(this CrmData.CommandResult[] source)
        {
            // A null array gives null and an empty array gives a new empty array. Otherwise
            // element i of the result comes from element i of the input.
            if (source == null) return null;
            var target = new CommandResult[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.CommandResult[] FromServices88(this CommandResult[] source)
        {
            if (source == null) return null;
            var target = new CrmData.CommandResult[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
