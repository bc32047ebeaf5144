/*
 * Converts plugin responses that carry a Url between the CRM service type and the Services87 type.
 * The five fields PluginResponse has are repeated here and Url is added. This file sets each field
 * itself rather than calling PluginResponseConverter, so a property added to both response types
 * is not carried over unless it is listed here or set by CustomConverters.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class PluginUrlResponseConverter
    {
		public static PluginUrlResponse ToServices87(this ZenreTix.CRM.Services.PluginUrlResponse source)
        {
            // Null in, null out; no default object is created.
            if( source is object)
            {
                // Changes is the only nested member and goes through ChangedDataConverter; IsOk,
                // the explanations, ErrorCode and Url are assigned unchanged.
                PluginUrlResponse res = new PluginUrlResponse {
							IsOk = source.IsOk, 
							UserExplanation = source.UserExplanation, 
							TechExplanation = source.TechExplanation, 
							ErrorCode = source.ErrorCode, 
							Changes = ChangedDataConverter.ToServices87(source.Changes), 
							Url = source.Url, 
					};
					// Called once the initializer has finished, so the hook works on a fully
					// populated response.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse FromServices87(this PluginUrlResponse source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.PluginUrlResponse res = new ZenreTix.CRM.Services.PluginUrlResponse {
							IsOk = source.IsOk, 
							UserExplanation = source.UserExplanation, 
							TechExplanation = source.TechExplanation, 
							ErrorCode = source.ErrorCode, 
							Changes = ChangedDataConverter.FromServices87(source.Changes), 
							Url = source.Url, 
					};
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static PluginUrlResponse[] ToServices87(this ZenreTix.CRM.Services.PluginUrlResponse[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Each slot is filled by the single-object overload at the same index, so null
            // elements and an empty array both pass through as they are.
            var results = new PluginUrlResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse[] FromServices87(this PluginUrlResponse[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.PluginUrlResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
