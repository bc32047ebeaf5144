/*
 * Maps a plugin URL response between the ZenreTix.CRM.Services shape and the Services85 shape, in
 * both directions, for single objects and for arrays. Each single-object method copies the status
 * fields and Url and converts the nested Changes through its own extension call. It then hands the
 * source and destination to CustomConverters. The array methods loop over the single-object ones,
 * so null handling is the same at both levels.
 */
namespace ZenreTix.Services85.Converters
{
    public static class PluginUrlResponseConverter
    {
        /// <summary>
        /// A null source yields null, not an empty response; otherwise a new Services85 instance is
        /// always built.
        /// </summary>
        public static PluginUrlResponse ToServices85(this ZenreTix.CRM.Services.PluginUrlResponse source)
        {
            if (source is null)
                return null;
            var destination = new PluginUrlResponse();
            destination.IsOk = source.IsOk;
            destination.UserExplanation = source.UserExplanation;
            destination.TechExplanation = source.TechExplanation;
            destination.ErrorCode = source.ErrorCode;
            // This is an extension call, so a null Changes is passed on to its converter instead
            // of throwing here.
            destination.Changes = source.Changes.ToServices85();
            destination.Url = source.Url;
            // Runs after every field is set, so any property CustomConverters assigns replaces the
            // plain copy made above.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.PluginUrlResponse FromServices85(this PluginUrlResponse source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.PluginUrlResponse();
            destination.IsOk = source.IsOk;
            destination.UserExplanation = source.UserExplanation;
            destination.TechExplanation = source.TechExplanation;
            destination.ErrorCode = source.ErrorCode;
            destination.Changes = source.Changes.FromServices85();
            destination.Url = source.Url;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// The output has the same length and order as the input. An empty array gives an empty
        /// array, and a null element becomes a null element because the single-object method
        /// returns null for it.
        /// </summary>
        public static PluginUrlResponse[] ToServices85(this ZenreTix.CRM.Services.PluginUrlResponse[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new PluginUrlResponse[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        /// <summary>
        /// This is the same loop toward CRM.Services, and a null array returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.PluginUrlResponse[] FromServices85(this PluginUrlResponse[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.PluginUrlResponse[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
