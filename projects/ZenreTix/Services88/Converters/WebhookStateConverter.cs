/*
 * Moves WebhookState values between ZenreTix.Data and Services88 in both directions, for one value
 * or an array of them.
 */
namespace ZenreTix.Services88.Converters
{
	public static class WebhookStateConverter
	{
		public static WebhookState ToServices88(this global::ZenreTix.Data.WebhookState source)
		{
			// A direct enum cast with no short in between: C# carries the underlying number
			// across, so state 2 becomes state 2 whatever the members are called.
			return (WebhookState)source;
		}

		public static global::ZenreTix.Data.WebhookState FromServices88(this WebhookState source)
		{
			return (global::ZenreTix.Data.WebhookState)source;
		}

		public static WebhookState[] ToServices88(this global::ZenreTix.Data.WebhookState[] source)
		{
			if (source == null)
				return null;
			WebhookState[] result = new WebhookState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.WebhookState[] FromServices88(this WebhookState[] source)
		{
			// A null array returns null. Other arrays, empty ones included, are rebuilt into a new
			// array.
			if (source == null)
				return null;
			global::ZenreTix.Data.WebhookState[] result = new global::ZenreTix.Data.WebhookState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
