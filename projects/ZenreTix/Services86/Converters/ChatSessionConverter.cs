/*
 * Converts chat sessions between the ZenreTix.CRM.Services and Services86 models, carrying only
 * the session id and then calling the matching CustomConverters hook. Null input gives null, and
 * the array overloads convert element by element, keeping length, order and null slots.
 */
namespace ZenreTix.Services86.Converters
{
	public static class ChatSessionConverter
	{
		public static ChatSession ToServices86(this ZenreTix.CRM.Services.ChatSession source)
		{
			if (source is null)
				return null;
			var result = new ChatSession()
			{
				ChatSessionId = source.ChatSessionId
			};
			// This is called after the id is set, so the hook works on an already populated
			// result.
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.ChatSession FromServices86(this ChatSession source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.ChatSession()
			{
				ChatSessionId = source.ChatSessionId
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static ChatSession[] ToServices86(this ZenreTix.CRM.Services.ChatSession[] source)
		{
			if (source is null)
				return null;
			var results = new ChatSession[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.ChatSession[] FromServices86(this ChatSession[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.ChatSession[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
