/*
 * Maps approve/reject responses between the CRM service model and the Services88 model, in both
 * directions and for single objects or arrays. Each single-object method copies
 * CreatedAppointmentId, hands the nested plugin response to PluginResponseConverter, and then
 * calls the CustomConverters hook. The array methods call the single-object method once per
 * element.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ApproveRejectResponseConverter
    {
        public static ApproveRejectResponse ToServices88(this ZenreTix.CRM.Services.ApproveRejectResponse source)
        {
            if (source == null)
                return null;
            // PluginResponseConverter returns null for a null input, so a response that carries no
            // plugin result still converts and keeps PluginResponse null.
            var output = new ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.ToServices88(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            // The hook runs only after every mapped property is set, so it sees the copied values
            // and can adjust output before it is returned.
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse FromServices88(this ApproveRejectResponse source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.FromServices88(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static ApproveRejectResponse[] ToServices88(this ZenreTix.CRM.Services.ApproveRejectResponse[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input, and an empty array gives an
            // empty array. A null element stays null, because calling the extension method on null
            // reaches the null check and returns null.
            var output = new ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse[] FromServices88(this ApproveRejectResponse[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
