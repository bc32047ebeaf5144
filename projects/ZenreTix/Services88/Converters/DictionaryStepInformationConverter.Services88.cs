/*
 * Moves DictionaryStepInformation, a Name and a StepNumber, between the ZenreTix.CRM.Services type
 * and the unqualified type in both directions, then lets CustomConverters see both the source and
 * the result. The array overloads convert each element through the single-object method.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class DictionaryStepInformationConverter
    {
        public static DictionaryStepInformation? ToServices88(this ZenreTix.CRM.Services.DictionaryStepInformation? source)
        {
            // A null source returns null without calling CustomConverters.
            if (source == null)
            {
                return null;
            }
            var result = new DictionaryStepInformation
            {
                Name = source.Name,
                StepNumber = source.StepNumber,
            };
            // Called after Name and StepNumber are set, so it can adjust either.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.DictionaryStepInformation? FromServices88(this DictionaryStepInformation? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.DictionaryStepInformation
            {
                Name = source.Name,
                StepNumber = source.StepNumber,
            };
            // Same order in reverse: copy first, then the hook.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static DictionaryStepInformation?[]? ToServices88(this ZenreTix.CRM.Services.DictionaryStepInformation?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Length and order are kept: [s0, null] becomes [s0', null], and an empty array gives
            // an empty array.
            var result = new DictionaryStepInformation?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.DictionaryStepInformation?[]? FromServices88(this DictionaryStepInformation?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse direction, same per-slot rule.
            var result = new ZenreTix.CRM.Services.DictionaryStepInformation?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
