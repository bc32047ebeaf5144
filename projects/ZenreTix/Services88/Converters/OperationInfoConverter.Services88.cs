/*
 * Translates OperationInfo, made of Key, EncodedDisplayName and EncodedLeadTexts, between the
 * ZenreTix.CRM.Services type and the unqualified type, then lets CustomConverters see both
 * objects. The array overloads wrap the single conversion for each element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class OperationInfoConverter
    {
        public static OperationInfo? ToServices88(this ZenreTix.CRM.Services.OperationInfo? source)
        {
            // A null source returns null and skips the hook.
            if (source == null)
            {
                return null;
            }
            var result = new OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            // Runs after the three members are copied, so it can change any of them.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.OperationInfo? FromServices88(this OperationInfo? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            // Same copy-then-hook order for the reverse direction.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static OperationInfo?[]? ToServices88(this ZenreTix.CRM.Services.OperationInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length, same order, nulls kept: for example, [x, null] gives [x', null].
            var result = new OperationInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.OperationInfo?[]? FromServices88(this OperationInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Mirror of the loop above.
            var result = new ZenreTix.CRM.Services.OperationInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
