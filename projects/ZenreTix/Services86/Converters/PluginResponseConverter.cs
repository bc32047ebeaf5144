/*
 * Converts plugin results between the CRM.Services and Services86 models: a success flag, two
 * explanation texts, an error code and a set of changes. Null converts to null. Otherwise a new
 * object is filled field by field and then passed with its source to CustomConverters. Changes
 * goes through its own conversion extension instead of being assigned directly.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PluginResponseConverter
	{

		public static PluginResponse ToServices86(this ZenreTix.CRM.Services.PluginResponse source)
		{
			if (source == null)
				return null;

			var target = new PluginResponse()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				Changes = source.Changes.ToServices86(), 
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.PluginResponse FromServices86(this PluginResponse source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PluginResponse()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				Changes = source.Changes.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		/// <summary>
		/// Keeps length and order; a null element becomes null at the same index.
		/// </summary>
		public static PluginResponse[] ToServices86(this ZenreTix.CRM.Services.PluginResponse[] source)
		{
			if (source == null)
				return null;

			var target = new PluginResponse[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.PluginResponse[] FromServices86(this PluginResponse[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PluginResponse[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
