/*
 * Converts plugin outcomes between the CRM service shape and the Services87 shape: the success
 * flag, the user and technical explanations, the error code and the change data. Scalars are
 * assigned directly, Changes goes through ChangedDataConverter, and CustomConverters runs last on
 * the filled result. ApproveRejectResponseConverter and QuoteConnectionConverter call these
 * methods for their nested response properties.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class PluginResponseConverter
    {
		public static PluginResponse ToServices87(this ZenreTix.CRM.Services.PluginResponse source)
        {
            // A null response maps to null, so a caller converting an object whose nested
            // PluginResponse is absent gets null there instead of an exception.
            if( source is object)
            {
                PluginResponse res = new PluginResponse {
							IsOk = source.IsOk, 
							UserExplanation = source.UserExplanation, 
							TechExplanation = source.TechExplanation, 
							ErrorCode = source.ErrorCode, 
							Changes = ChangedDataConverter.ToServices87(source.Changes), 
					};
					// The hook receives the result only after every listed property is set, so
					// anything it assigns overrides the initializer's value.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.PluginResponse FromServices87(this PluginResponse source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.PluginResponse res = new ZenreTix.CRM.Services.PluginResponse {
							IsOk = source.IsOk, 
							UserExplanation = source.UserExplanation, 
							TechExplanation = source.TechExplanation, 
							ErrorCode = source.ErrorCode, 
							Changes = ChangedDataConverter.FromServices87(source.Changes), 
					};
					// Mirrors the forward direction: Changes goes back through
					// ChangedDataConverter, and the hook runs last.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static PluginResponse[] ToServices87(this ZenreTix.CRM.Services.PluginResponse[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Keeps length and order one for one. A null input array returns null, and null
            // entries inside it stay null.
            var results = new PluginResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.PluginResponse[] FromServices87(this PluginResponse[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.PluginResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
