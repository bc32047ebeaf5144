/*
 * Exposes CRM script and trigger script operations in Services88 types by forwarding each call to
 * InnerAgent, which the class gets from its AgentBase base. Script, entity, event and parameter
 * arguments pass through a FromServices88 converter before the call. Returned objects pass through
 * the matching ToServices88 converter afterwards. Ints, strings and returned strings go through
 * unchanged. The class declares no fields, so the only shared state is whatever InnerAgent holds,
 * and any required call order comes from InnerAgent rather than from this code.
 */
using System.Web;
using System.Xml.Serialization;


using SO = ZenreTix;
using SOS = ZenreTix.Services;
using CRM = ZenreTix.CRM;

using BraviVan =  ZenreTix.CRM.Services;

namespace ZenreTix.Services88
{
    #region Agents
    #region CRMScriptAgent
    /// <summary>
    /// The generic argument to AgentBase names the inner interface whose calls are wrapped, while
    /// ICRMScriptAgent is the Services88 contract this class fulfils; each member below makes
    /// exactly one InnerAgent call.
    /// </summary>
    public class CRMScriptAgent : AgentBase<ZenreTix.CRM.Services.ICRMScriptAgent>, ICRMScriptAgent
    {
        /// <summary>
        /// The default entity is produced entirely by InnerAgent; this method only translates it,
        /// so any change to default values belongs on the inner side.
        /// </summary>
        public CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
                        
CRMScriptEntity result = Converters.CRMScriptEntityConverter.ToServices88(
                InnerAgent.CreateDefaultCRMScriptEntity());
                        return result;
        }
	    /// <summary>
	    /// The argument is converted down before the save and the inner result is converted back
	    /// up, so callers should read ids or server-filled values from the returned entity rather
	    /// than from the one they passed in.
	    /// </summary>
	    public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity  cRMScriptEntity)
	    {
                        
CRMScriptEntity result = Converters.CRMScriptEntityConverter.ToServices88(
                InnerAgent.SaveCRMScriptEntity(
		Converters.CRMScriptEntityConverter.FromServices88(cRMScriptEntity)));
                        return result;
        }
        /// <summary>
        /// Only the integer id crosses, so no converter is involved and no result or status is
        /// returned to the caller.
        /// </summary>
        public void DeleteCRMScriptEntity(int cRMScriptEntityId)
        {
            
        InnerAgent.DeleteCRMScriptEntity(cRMScriptEntityId);
                    }
        /// <summary>
        /// Mirrors CreateDefaultCRMScriptEntity but uses the trigger script converter.
        /// </summary>
        public TriggerScriptEntity CreateDefaultTriggerScriptEntity()
        {
                        
TriggerScriptEntity result = Converters.TriggerScriptEntityConverter.ToServices88(
                InnerAgent.CreateDefaultTriggerScriptEntity());
                        return result;
        }
	    /// <summary>
	    /// Same two-way conversion as SaveCRMScriptEntity, using TriggerScriptEntityConverter in
	    /// both directions.
	    /// </summary>
	    public TriggerScriptEntity SaveTriggerScriptEntity(TriggerScriptEntity  triggerScriptEntity)
	    {
                        
TriggerScriptEntity result = Converters.TriggerScriptEntityConverter.ToServices88(
                InnerAgent.SaveTriggerScriptEntity(
		Converters.TriggerScriptEntityConverter.FromServices88(triggerScriptEntity)));
                        return result;
        }
        public void DeleteTriggerScriptEntity(int triggerScriptEntityId)
        {
            
        InnerAgent.DeleteTriggerScriptEntity(triggerScriptEntityId);
                    }
        /// <summary>
        /// The identifier string is passed through untouched; only the returned Script is
        /// converted.
        /// </summary>
        public Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
                        
Script result = Converters.ScriptConverter.ToServices88(
                InnerAgent.GetCRMScriptByUniqueIdentifier(uniqueIdentifier));
                        return result;
        }
	    /// <summary>
	    /// Only crmscript is converted; uniqueIdentifier reaches InnerAgent exactly as given, and
	    /// the Script it returns is converted back with the same ScriptConverter.
	    /// </summary>
	    public Script SaveCRMScriptByUniqueIdentifier(string  uniqueIdentifier, Script  crmscript)
	    {
                        
Script result = Converters.ScriptConverter.ToServices88(
                InnerAgent.SaveCRMScriptByUniqueIdentifier(uniqueIdentifier, 
		Converters.ScriptConverter.FromServices88(crmscript)));
                        return result;
        }
        /// <summary>
        /// The string key goes through unchanged and nothing is returned.
        /// </summary>
        public void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            
        InnerAgent.DeleteCRMScriptByUniqueIdentifier(uniqueIdentifier);
                    }
        /// <summary>
        /// Fetch by numeric id; the result is translated with the same converter used for saving,
        /// so a save followed by a get yields the same Services88 type.
        /// </summary>
        public CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId)
        {
                        
CRMScriptEntity result = Converters.CRMScriptEntityConverter.ToServices88(
                InnerAgent.GetCRMScriptEntity(cRMScriptEntityId));
                        return result;
        }
	    /// <summary>
	    /// The StringDictionary of parameters is the only converted argument, and it goes through
	    /// CustomConverters rather than an entity converter; the script's output string is returned
	    /// exactly as InnerAgent produced it.
	    /// </summary>
	    public string ExecuteScript(int  cRMScriptId, StringDictionary  parameters)
	    {
                        
string result = 
                InnerAgent.ExecuteScript(cRMScriptId, 
		Converters.CustomConverters.FromServices88(parameters))
            ;
                        return result;
        }
	    /// <summary>
	    /// Same shape as ExecuteScript, except the script is chosen by an include id string that is
	    /// passed on unchanged.
	    /// </summary>
	    public string ExecuteScriptByIncludeId(string  cRMScriptIncludeId, StringDictionary  parameters)
	    {
                        
string result = 
                InnerAgent.ExecuteScriptByIncludeId(cRMScriptIncludeId, 
		Converters.CustomConverters.FromServices88(parameters))
            ;
                        return result;
        }
	    /// <summary>
	    /// Same shape as ExecuteScript, except the script is chosen by a unique id string.
	    /// </summary>
	    public string ExecuteScriptByUniqueId(string  cRMScriptUniqueId, StringDictionary  parameters)
	    {
                        
string result = 
                InnerAgent.ExecuteScriptByUniqueId(cRMScriptUniqueId, 
		Converters.CustomConverters.FromServices88(parameters))
            ;
                        return result;
        }
	    /// <summary>
	    /// EventData is converted in both directions, so the caller must take the event outcome
	    /// from the returned object rather than expect changes on the argument it passed.
	    /// </summary>
	    public EventData ExecuteScriptAsEvent(int  cRMScriptId, EventData  eventData)
	    {
                        
EventData result = Converters.EventDataConverter.ToServices88(
                InnerAgent.ExecuteScriptAsEvent(cRMScriptId, 
		Converters.EventDataConverter.FromServices88(eventData)));
                        return result;
        }
	    /// <summary>
	    /// As ExecuteScriptAsEvent, with the script selected by unique id string instead of numeric
	    /// id.
	    /// </summary>
	    public EventData ExecuteScriptAsEventByUniqueId(string  cRMScriptUniqueId, EventData  eventData)
	    {
                        
EventData result = Converters.EventDataConverter.ToServices88(
                InnerAgent.ExecuteScriptAsEventByUniqueId(cRMScriptUniqueId, 
		Converters.EventDataConverter.FromServices88(eventData)));
                        return result;
        }
        /// <summary>
        /// Validation results come back through CRMScriptResultConverter; the script itself is
        /// identified only by its id and is not sent.
        /// </summary>
        public CRMScriptResult ValidateScript(int cRMScriptId)
        {
                        
CRMScriptResult result = Converters.CRMScriptResultConverter.ToServices88(
                InnerAgent.ValidateScript(cRMScriptId));
                        return result;
        }
        /// <summary>
        /// Same as ValidateScript but keyed by include id string.
        /// </summary>
        public CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId)
        {
                        
CRMScriptResult result = Converters.CRMScriptResultConverter.ToServices88(
                InnerAgent.ValidateScriptByIncludeId(cRMScriptIncludeId));
                        return result;
        }
        /// <summary>
        /// Same as ValidateScript but keyed by unique id string.
        /// </summary>
        public CRMScriptResult ValidateScriptByUniqueId(string cRMScriptUniqueId)
        {
                        
CRMScriptResult result = Converters.CRMScriptResultConverter.ToServices88(
                InnerAgent.ValidateScriptByUniqueId(cRMScriptUniqueId));
                        return result;
        }
        /// <summary>
        /// Fetch by numeric id with the trigger script converter.
        /// </summary>
        public TriggerScriptEntity GetTriggerScriptEntity(int triggerScriptEntityId)
        {
                        
TriggerScriptEntity result = Converters.TriggerScriptEntityConverter.ToServices88(
                InnerAgent.GetTriggerScriptEntity(triggerScriptEntityId));
                        return result;
        }
        /// <summary>
        /// Unlike the CRM script lookup by identifier, this returns a TriggerScriptEntity rather
        /// than a Script.
        /// </summary>
        public TriggerScriptEntity GetTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
                        
TriggerScriptEntity result = Converters.TriggerScriptEntityConverter.ToServices88(
                InnerAgent.GetTriggerScriptByUniqueId(triggerScriptUniqueId));
                        return result;
        }
	    /// <summary>
	    /// The unique id string passes unchanged while the entity is converted down, and the inner
	    /// result is converted back up.
	    /// </summary>
	    public TriggerScriptEntity SaveTriggerScriptByUniqueId(string  triggerScriptUniqueId, TriggerScriptEntity  entity)
	    {
                        
TriggerScriptEntity result = Converters.TriggerScriptEntityConverter.ToServices88(
                InnerAgent.SaveTriggerScriptByUniqueId(triggerScriptUniqueId, 
		Converters.TriggerScriptEntityConverter.FromServices88(entity)));
                        return result;
        }
        /// <summary>
        /// String key only; no conversion and no return value.
        /// </summary>
        public void DeleteTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            
        InnerAgent.DeleteTriggerScriptByUniqueId(triggerScriptUniqueId);
                    }
        /// <summary>
        /// Trigger validation reuses CRMScriptResultConverter, the same result type as the CRM
        /// script validators.
        /// </summary>
        public CRMScriptResult ValidateTriggerScript(int triggerScriptId)
        {
                        
CRMScriptResult result = Converters.CRMScriptResultConverter.ToServices88(
                InnerAgent.ValidateTriggerScript(triggerScriptId));
                        return result;
        }
        /// <summary>
        /// As ValidateTriggerScript but keyed by unique id string.
        /// </summary>
        public CRMScriptResult ValidateTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
                        
CRMScriptResult result = Converters.CRMScriptResultConverter.ToServices88(
                InnerAgent.ValidateTriggerScriptByUniqueId(triggerScriptUniqueId));
                        return result;
        }
    }
    #endregion
    #endregion
}
