/*
 * Translates plugin responses between the CRM service types and Services84: an ok flag, user and
 * technical explanations, an error code and the changed data. The Changes property is converted
 * through ChangedDataConverter, which in turn converts its record sets.
 * ApproveRejectResponseConverter uses this class for its nested PluginResponse. CustomConverters
 * is called after each single conversion, and the array overloads delegate to the single ones.
 */
namespace ZenreTix.Services84.Converters
{
    public static class PluginResponseConverter
    {
        public static PluginResponse ToServices84(this ZenreTix.CRM.Services.PluginResponse source)
        {
            if (source == null) return null;

            // A null Changes on the source remains null on the target, because
            // ChangedDataConverter returns null for null.
            var target = new PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.ToServices84(source.Changes),
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PluginResponse FromServices84(this PluginResponse source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.FromServices84(source.Changes),
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static PluginResponse[] ToServices84(this ZenreTix.CRM.Services.PluginResponse[] source)
        {
            if (source == null) return null;

            // If any element's conversion throws, the exception leaves this method and the partly
            // filled local array is discarded.
            var results = new PluginResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.PluginResponse[] FromServices84(this PluginResponse[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.PluginResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
