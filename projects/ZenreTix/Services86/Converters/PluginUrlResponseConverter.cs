/*
 * Converts plugin results that also carry a Url between the CRM.Services and Services86 models.
 * The fields it shares with the plain plugin response are copied the same way, with Changes going
 * through its own conversion extension. The Url is copied unchanged. CustomConverters then
 * receives both objects, and the array overloads convert each element at the same index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PluginUrlResponseConverter
	{

		public static PluginUrlResponse ToServices86(this ZenreTix.CRM.Services.PluginUrlResponse source)
		{
			if (source == null)
				return null;

			var target = new PluginUrlResponse()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				Changes = source.Changes.ToServices86(), 
				Url = source.Url,
			};
			// Called after Url and Changes are set, so the hook sees a fully populated target.
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.PluginUrlResponse FromServices86(this PluginUrlResponse source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PluginUrlResponse()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				Changes = source.Changes.FromServices86(),
				Url = source.Url,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static PluginUrlResponse[] ToServices86(this ZenreTix.CRM.Services.PluginUrlResponse[] source)
		{
			if (source == null)
				return null;

			var target = new PluginUrlResponse[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.PluginUrlResponse[] FromServices86(this PluginUrlResponse[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PluginUrlResponse[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
