/*
 * Converts plugin results, made of an ok flag, two explanation texts, an error code and a change
 * set, between the CRM.Services and Services85 models. Changes is converted through its own
 * extension overload, while the other values are assigned directly. The Carrier-level overload
 * then runs on the source and the new result. Array versions map each element through the
 * single-object methods.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class PluginResponseConverter
    {
        public static ZenreTix.Services85.PluginResponse ToServices85(this ZenreTix.CRM.Services.PluginResponse source)
        {
            if (source == null) return null;
            // IsOk, both explanations and ErrorCode are copied unchanged, so a failing response
            // keeps its code and texts. Changes is evaluated by its own overload even when it is
            // null.
            var result = new ZenreTix.Services85.PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = source.Changes.ToServices85()
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Reverse of ToServices85 with the same five members. The Carrier step follows once the
        /// CRM.Services object exists.
        /// </summary>
        public static ZenreTix.CRM.Services.PluginResponse FromServices85(this ZenreTix.Services85.PluginResponse source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = source.Changes.FromServices85()
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Builds a new array of equal length and converts each slot by index. Null slots stay
        /// null, and the order of responses is unchanged.
        /// </summary>
        public static ZenreTix.Services85.PluginResponse[] ToServices85(this ZenreTix.CRM.Services.PluginResponse[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.PluginResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.PluginResponse[] FromServices85(this ZenreTix.Services85.PluginResponse[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.PluginResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
