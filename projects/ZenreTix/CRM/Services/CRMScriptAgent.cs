/*
 * Manages CRM scripts and trigger scripts. It creates, saves, gets and deletes them by numeric id
 * or by unique identifier, executes scripts with a parameter dictionary or as an event, and
 * validates them. Every method forwards its arguments unchanged to the matching InnerAgent method
 * from AgentBase<ICRMScriptAgent> and returns that result directly. No state, validation or error
 * handling is added in this class.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    
    public class CRMScriptAgent : AgentBase<ICRMScriptAgent>, ICRMScriptAgent
    {
        public CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
            return InnerAgent.CreateDefaultCRMScriptEntity();
        }
        public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity)
        {
            return InnerAgent.SaveCRMScriptEntity(cRMScriptEntity);
        }
        public void DeleteCRMScriptEntity(int cRMScriptEntityId)
        {
            InnerAgent.DeleteCRMScriptEntity(cRMScriptEntityId);
        }
        public TriggerScriptEntity CreateDefaultTriggerScriptEntity()
        {
            return InnerAgent.CreateDefaultTriggerScriptEntity();
        }
        public TriggerScriptEntity SaveTriggerScriptEntity(TriggerScriptEntity triggerScriptEntity)
        {
            return InnerAgent.SaveTriggerScriptEntity(triggerScriptEntity);
        }
        public void DeleteTriggerScriptEntity(int triggerScriptEntityId)
        {
            InnerAgent.DeleteTriggerScriptEntity(triggerScriptEntityId);
        }
        /// <summary>
        /// The lookup by unique identifier returns a Script, while the id-based getter below
        /// returns a CRMScriptEntity; the two are different result types.
        /// </summary>
        public Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            return InnerAgent.GetCRMScriptByUniqueIdentifier(uniqueIdentifier);
        }
        /// <summary>
        /// The uniqueIdentifier and crmscript are sent separately. This class does not check that
        /// they agree with each other.
        /// </summary>
        public Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script crmscript)
        {
            return InnerAgent.SaveCRMScriptByUniqueIdentifier(uniqueIdentifier, crmscript);
        }
        public void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            InnerAgent.DeleteCRMScriptByUniqueIdentifier(uniqueIdentifier);
        }
        public CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId)
        {
            return InnerAgent.GetCRMScriptEntity(cRMScriptEntityId);
        }
        /// <summary>
        /// Parameters are forwarded as the same dictionary object. The string result comes straight
        /// from the inner agent.
        /// </summary>
        public string ExecuteScript(int cRMScriptId, StringDictionary parameters)
        {
            return InnerAgent.ExecuteScript(cRMScriptId, parameters);
        }
        /// <summary>
        /// Same as ExecuteScript, except the script is identified by its include id string instead
        /// of the numeric id.
        /// </summary>
        public string ExecuteScriptByIncludeId(string cRMScriptIncludeId, StringDictionary parameters)
        {
            return InnerAgent.ExecuteScriptByIncludeId(cRMScriptIncludeId, parameters);
        }
        public string ExecuteScriptByUniqueId(string cRMScriptUniqueId, StringDictionary parameters)
        {
            return InnerAgent.ExecuteScriptByUniqueId(cRMScriptUniqueId, parameters);
        }
        /// <summary>
        /// The event form takes and returns EventData instead of a parameter dictionary. Whatever
        /// the inner agent returns is passed back directly.
        /// </summary>
        public EventData ExecuteScriptAsEvent(int cRMScriptId, EventData eventData)
        {
            return InnerAgent.ExecuteScriptAsEvent(cRMScriptId, eventData);
        }
        public EventData ExecuteScriptAsEventByUniqueId(string cRMScriptUniqueId, EventData eventData)
        {
            return InnerAgent.ExecuteScriptAsEventByUniqueId(cRMScriptUniqueId, eventData);
        }
        /// <summary>
        /// Validation returns a CRMScriptResult from the inner agent. Nothing here runs or inspects
        /// the script itself.
        /// </summary>
        public CRMScriptResult ValidateScript(int cRMScriptId)
        {
            return InnerAgent.ValidateScript(cRMScriptId);
        }
        public CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId)
        {
            return InnerAgent.ValidateScriptByIncludeId(cRMScriptIncludeId);
        }
        public CRMScriptResult ValidateScriptByUniqueId(string cRMScriptUniqueId)
        {
            return InnerAgent.ValidateScriptByUniqueId(cRMScriptUniqueId);
        }
        public TriggerScriptEntity GetTriggerScriptEntity(int triggerScriptEntityId)
        {
            return InnerAgent.GetTriggerScriptEntity(triggerScriptEntityId);
        }
        /// <summary>
        /// Trigger scripts have their own set of unique-id calls, parallel to the CRM script ones
        /// above.
        /// </summary>
        public TriggerScriptEntity GetTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            return InnerAgent.GetTriggerScriptByUniqueId(triggerScriptUniqueId);
        }
        /// <summary>
        /// As with SaveCRMScriptByUniqueIdentifier, the id and the entity are forwarded without
        /// being checked against each other.
        /// </summary>
        public TriggerScriptEntity SaveTriggerScriptByUniqueId(string triggerScriptUniqueId, TriggerScriptEntity entity)
        {
            return InnerAgent.SaveTriggerScriptByUniqueId(triggerScriptUniqueId, entity);
        }
        public void DeleteTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            InnerAgent.DeleteTriggerScriptByUniqueId(triggerScriptUniqueId);
        }
        public CRMScriptResult ValidateTriggerScript(int triggerScriptId)
        {
            return InnerAgent.ValidateTriggerScript(triggerScriptId);
        }
        public CRMScriptResult ValidateTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            return InnerAgent.ValidateTriggerScriptByUniqueId(triggerScriptUniqueId);
        }
    }
}
