/*
 * Converts approve/reject results between the ZenreTix.CRM.Services types and the Services84
 * types, in both directions, for single objects and for arrays. Each single conversion copies
 * CreatedAppointmentId and hands the nested PluginResponse to PluginResponseConverter, which in
 * turn reaches ChangedDataConverter and ChangedDataItemConverter. It then passes source and target
 * to CustomConverters. The array forms only loop over the single forms.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ApproveRejectResponseConverter
    {
        public static ApproveRejectResponse ToServices84(this ZenreTix.CRM.Services.ApproveRejectResponse source)
        {
            if (source == null) return null;

            var target = new ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.ToServices84(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId,
            };
            // The hook runs after every initializer property is set, so anything it writes to
            // target replaces the copied values.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse FromServices84(this ApproveRejectResponse source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.FromServices84(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ApproveRejectResponse[] ToServices84(this ZenreTix.CRM.Services.ApproveRejectResponse[] source)
        {
            if (source == null) return null;

            // Results keep the source order and length, and a null element comes back as null
            // because the single form returns null for it.
            var results = new ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse[] FromServices84(this ApproveRejectResponse[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
