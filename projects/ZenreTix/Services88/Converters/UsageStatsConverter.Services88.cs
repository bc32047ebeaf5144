/*
 * Pairs the ZenreTix.CRM.Services UsageStats type with the unqualified type in both directions but
 * copies no members itself. Each conversion creates an empty object and leaves all member handling
 * to CustomConverters. The array overloads apply this for each element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class UsageStatsConverter
    {
        public static UsageStats? ToServices88(this ZenreTix.CRM.Services.UsageStats? source)
        {
            // A null source returns null and skips the hook.
            if (source == null)
            {
                return null;
            }
            // Because the initialiser is empty, a member on either type is carried across only if
            // CustomConverters handles it.
            var result = new UsageStats
            {
            };
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.UsageStats? FromServices88(this UsageStats? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.UsageStats
            {
            };
            // Same in reverse: an empty object, then the hook.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static UsageStats?[]? ToServices88(this ZenreTix.CRM.Services.UsageStats?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length as the source, and null slots stay null.
            var result = new UsageStats?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.UsageStats?[]? FromServices88(this UsageStats?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.UsageStats?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
