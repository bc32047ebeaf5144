/*
 * Maps approve/reject results between the CRM service type and the Services87 type, in both
 * directions, for single objects and for arrays. Each single-object method builds the target with
 * an object initializer and sends the nested PluginResponse through PluginResponseConverter. It
 * then hands the source and the finished target to CustomConverters before returning. The array
 * methods call the single-object methods once per element, so both forms follow the same null
 * rules.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class ApproveRejectResponseConverter
    {
		public static ApproveRejectResponse ToServices87(this ZenreTix.CRM.Services.ApproveRejectResponse source)
        {
            // `is object` is a null test that skips any user-defined equality operator. A null
            // source gives null, not an empty response.
            if( source is object)
            {
                ApproveRejectResponse res = new ApproveRejectResponse {
							PluginResponse = PluginResponseConverter.ToServices87(source.PluginResponse), 
							CreatedAppointmentId = source.CreatedAppointmentId, 
					};
					// Runs after the initializer, so the custom hook sees every mapped property
					// already set and can change or add to them.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse FromServices87(this ApproveRejectResponse source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.ApproveRejectResponse res = new ZenreTix.CRM.Services.ApproveRejectResponse {
							PluginResponse = PluginResponseConverter.FromServices87(source.PluginResponse), 
							CreatedAppointmentId = source.CreatedAppointmentId, 
					};
					// Same order as the other direction: the fields are mapped first, then the
					// hook runs, and it can still adjust them before the object is returned.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static ApproveRejectResponse[] ToServices87(this ZenreTix.CRM.Services.ApproveRejectResponse[] source)
        {
            if( source == null)
            {
                return null;
            }

            // The result keeps the source length and order. An empty input gives an empty array,
            // and a null element stays null because the single-item overload returns null for it.
            var results = new ApproveRejectResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse[] FromServices87(this ApproveRejectResponse[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.ApproveRejectResponse[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
