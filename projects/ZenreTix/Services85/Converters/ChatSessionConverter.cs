/*
 * Converts chat session objects between the CRM service model and the Services85 model, in both
 * directions, one at a time or as whole arrays. Each single-object method copies ChatSessionId
 * through an object initializer, then hands the new object to a two-argument overload of the same
 * name. The array methods loop over the single-object ones.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ChatSessionConverter
    {
        public static ChatSession ToServices85(this ZenreTix.CRM.Services.ChatSession source)
        {
            if (source is null)
                return null;
            ChatSession result = new ChatSession
            {
				ChatSessionId = source.ChatSessionId};
            // This runs only after the initializer, so the overload receives a result whose
            // ChatSessionId is already set.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.ChatSession FromServices85(this ChatSession source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.ChatSession result = new ZenreTix.CRM.Services.ChatSession
            {
				ChatSessionId = source.ChatSessionId}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static ChatSession[] ToServices85(this ZenreTix.CRM.Services.ChatSession[] source)
		{		
            if (source is null)
                return null;
			
			ChatSession[] items = new ChatSession[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.ChatSession[] FromServices85(this ChatSession[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.ChatSession[] items = new ZenreTix.CRM.Services.ChatSession[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
