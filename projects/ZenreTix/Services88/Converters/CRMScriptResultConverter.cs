/*
 * Converts script validation results, a Valid flag and an ErrorMessage, between the CRM service
 * model and the Services88 model. Each single-object method copies both fields into a new object
 * and then calls the matching CustomConverters overload. The array methods convert index by index,
 * so the output has the same length and order as the input.
 */
#nullable enable
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    public static class CRMScriptResultConverter
    {
        public static CRMScriptResult ToServices88(this CrmData.CRMScriptResult source)
        {
            if ((object)source == null) return null;
            var target = new CRMScriptResult
            {
                Valid = source.Valid,
                ErrorMessage = source.ErrorMessage
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.CRMScriptResult FromServices88(this CRMScriptResult source)
        {
            if ((object)source == null) return null;
            var target = new CrmData.CRMScriptResult
            {
                Valid = source.Valid,
                ErrorMessage = source.ErrorMessage
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static CRMScriptResult[] ToServices88(this CrmData.CRMScriptResult[] source)
        {
            if (source == null) return null;
            var target = new CRMScriptResult[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // A null element is passed to ToServices88 as an extension call and comes back
                // null, so null entries keep their place in the array.
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.CRMScriptResult[] FromServices88(this CRMScriptResult[] source)
        {
            if (source == null) return null;
            var target = new CrmData.CRMScriptResult[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
