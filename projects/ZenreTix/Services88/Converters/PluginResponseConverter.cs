/*
 * Converts plugin responses between the CRM service model and the Services88 model, one object or
 * a whole array at a time. A response holds a success flag, user and technical explanations, an
 * error code and changed data. ApproveRejectResponseConverter calls this converter for its nested
 * PluginResponse, so a change to this mapping also changes what that converter produces.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class PluginResponseConverter
    {
        public static PluginResponse ToServices88(this ZenreTix.CRM.Services.PluginResponse source)
        {
            if (source == null)
                return null;
            // IsOk, both explanations and ErrorCode are copied as they are. Changes goes through
            // ChangedDataConverter, so the rules for changed data live in that converter and not
            // here.
            var output = new PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.ToServices88(source.Changes)
            };
            // The hook is called after the object initializer completes, so any adjustment it
            // makes for this type can rely on every mapped field already being present.
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.PluginResponse FromServices88(this PluginResponse source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.PluginResponse
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                Changes = ChangedDataConverter.FromServices88(source.Changes)
            };
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static PluginResponse[] ToServices88(this ZenreTix.CRM.Services.PluginResponse[] source)
        {
            if (source == null)
                return null;
            var output = new PluginResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        /// <summary>
        /// A null array returns null. Otherwise element i of the result is the converted element i
        /// of the input, and null elements are kept as null.
        /// </summary>
        public static ZenreTix.CRM.Services.PluginResponse[] FromServices88(this PluginResponse[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.PluginResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
