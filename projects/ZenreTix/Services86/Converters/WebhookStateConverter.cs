/*
 * Maps WebhookState between ZenreTix.Data and the unqualified WebhookState by direct cast in both
 * directions. The array overloads convert each element through the scalar methods.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class WebhookStateConverter
	{
		public static WebhookState ToServices86(this ZenreTix.Data.WebhookState source)
		{
            // The number is carried as is, so a state the target enum does not name still comes
            // through as its raw value.
            return (WebhookState)source;
		}
		public static ZenreTix.Data.WebhookState FromServices86(this WebhookState source)
		{
            return (ZenreTix.Data.WebhookState)source;
		}

		public static WebhookState[] ToServices86(this ZenreTix.Data.WebhookState[] source)
		{
			WebhookState[] result = new WebhookState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.WebhookState[] FromServices86(this WebhookState[] source)
		{
            // An empty array gives an empty result, and a null one throws when its Length is read.
            ZenreTix.Data.WebhookState[] result = new ZenreTix.Data.WebhookState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
