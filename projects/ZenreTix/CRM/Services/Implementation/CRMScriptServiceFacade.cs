using Newtonsoft.Json;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public static class CRMScriptServiceFacade
	{
		public static string ExecuteScript(int cRMScriptId, ZenreTix.CRM.Services.StringDictionary parameters) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptId, parameters});
return JsonConvert.DeserializeObject<string>(ServiceFacade.CallService("Facade.CRMScript.ExecuteScript", serializedArguments)); }

		public static string ExecuteScriptByIncludeId(string cRMScriptIncludeId, ZenreTix.CRM.Services.StringDictionary parameters) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptIncludeId, parameters});
return JsonConvert.DeserializeObject<string>(ServiceFacade.CallService("Facade.CRMScript.ExecuteScriptByIncludeId", serializedArguments)); }

		public static string ExecuteScriptByUniqueId(string cRMScriptUniqueId, ZenreTix.CRM.Services.StringDictionary parameters) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptUniqueId, parameters});
return JsonConvert.DeserializeObject<string>(ServiceFacade.CallService("Facade.CRMScript.ExecuteScriptByUniqueId", serializedArguments)); }

		public static ZenreTix.CRM.Services.EventData ExecuteScriptAsEvent(int cRMScriptId, ZenreTix.CRM.Services.EventData eventData) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptId, eventData});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.EventData>(ServiceFacade.CallService("Facade.CRMScript.ExecuteScriptAsEvent", serializedArguments)); }

		public static ZenreTix.CRM.Services.EventData ExecuteScriptAsEventByUniqueId(string cRMScriptUniqueId, ZenreTix.CRM.Services.EventData eventData) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptUniqueId, eventData});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.EventData>(ServiceFacade.CallService("Facade.CRMScript.ExecuteScriptAsEventByUniqueId", serializedArguments)); }

		public static ZenreTix.CRM.Services.CRMScriptResult ValidateScript(int cRMScriptId) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.CRMScriptResult>(ServiceFacade.CallService("Facade.CRMScript.ValidateScript", serializedArguments)); }

		public static ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptIncludeId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.CRMScriptResult>(ServiceFacade.CallService("Facade.CRMScript.ValidateScriptByIncludeId", serializedArguments)); }

		public static ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByUniqueId(string cRMScriptUniqueId) { string serializedArguments = JsonConvert.SerializeObject(new { cRMScriptUniqueId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.CRMScriptResult>(ServiceFacade.CallService("Facade.CRMScript.ValidateScriptByUniqueId", serializedArguments)); }

		public static ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScript(int triggerScriptId) { string serializedArguments = JsonConvert.SerializeObject(new { triggerScriptId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.CRMScriptResult>(ServiceFacade.CallService("Facade.CRMScript.ValidateTriggerScript", serializedArguments)); }

		public static ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScriptByUniqueId(string triggerScriptUniqueId) { string serializedArguments = JsonConvert.SerializeObject(new { triggerScriptUniqueId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.CRMScriptResult>(ServiceFacade.CallService("Facade.CRMScript.ValidateTriggerScriptByUniqueId", serializedArguments)); }
	}
}
