/*
 * Converts approve/reject responses between the CRM.Services and Services85 object models, in both
 * directions, for single objects and for arrays. A single-object method builds a new target,
 * copies CreatedAppointmentId, converts PluginResponse through its own extension method, and then
 * passes the source and the new result to the Carrier-level overload. The array methods run the
 * single-object method on each element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ApproveRejectResponseConverter
    {
        public static ZenreTix.Services85.ApproveRejectResponse ToServices85(this ZenreTix.CRM.Services.ApproveRejectResponse source)
        {
            if (source == null) return null;
            // The result is built before the Carrier-level call because that overload receives it
            // as the object to fill. The initializer values are set first, so anything the Carrier
            // overload writes lands last.
            var result = new ZenreTix.Services85.ApproveRejectResponse
            {
                PluginResponse = source.PluginResponse.ToServices85(),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Mirror of ToServices85. PluginResponse goes through FromServices85 and the Carrier step
        /// runs in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ApproveRejectResponse FromServices85(this ZenreTix.Services85.ApproveRejectResponse source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ApproveRejectResponse
            {
                PluginResponse = source.PluginResponse.FromServices85(),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Keeps length and order, so a 3-element input gives a 3-element output with result[i]
        /// taken from source[i]. A null element stays null because the extension call on a null
        /// reference still enters the method, which returns null. An empty array gives a new empty
        /// array.
        /// </summary>
        public static ZenreTix.Services85.ApproveRejectResponse[] ToServices85(this ZenreTix.CRM.Services.ApproveRejectResponse[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.ApproveRejectResponse[] FromServices85(this ZenreTix.Services85.ApproveRejectResponse[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
