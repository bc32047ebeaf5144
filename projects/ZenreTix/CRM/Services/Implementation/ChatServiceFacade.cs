using Newtonsoft.Json;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public static class ChatServiceFacade
	{
		public static string GetChatTranscript(int chatSessionId, bool html) { string serializedArguments = JsonConvert.SerializeObject(new { chatSessionId, html});
return JsonConvert.DeserializeObject<string>(ServiceFacade.CallService("Facade.Chat.GetChatTranscript", serializedArguments)); }

		public static ZenreTix.CRM.Services.ChatMessage[] GetChatMessages(int chatSessionId, int after) { string serializedArguments = JsonConvert.SerializeObject(new { chatSessionId, after});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.ChatMessage[]>(ServiceFacade.CallService("Facade.Chat.GetChatMessages", serializedArguments)); }

		public static ZenreTix.CRM.Services.ChatMessage AddChatMessage(int chatSessionId, ZenreTix.CRM.Services.ChatMessage message) { string serializedArguments = JsonConvert.SerializeObject(new { chatSessionId, message});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.ChatMessage>(ServiceFacade.CallService("Facade.Chat.AddChatMessage", serializedArguments)); }
	}
}
