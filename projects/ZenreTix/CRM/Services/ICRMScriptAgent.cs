namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for managing, validating and running CRMScript functions and trigger scripts.
    /// </summary>
    [Reflection.Agent("CRMScript Agent",
                       "Interface for the CRMScript Agent. Manage and execute CRMScript functions.")]
    public interface ICRMScriptAgent : IAgent
    {
        CRMScriptEntity CreateDefaultCRMScriptEntity();
        CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity);
        void DeleteCRMScriptEntity(int cRMScriptEntityId);
        TriggerScriptEntity CreateDefaultTriggerScriptEntity();
        TriggerScriptEntity SaveTriggerScriptEntity(TriggerScriptEntity triggerScriptEntity);
        void DeleteTriggerScriptEntity(int triggerScriptEntityId);
        Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier);

        /// <summary>
        /// Saves the script under the unique identifier and returns the saved copy.
        /// </summary>
        Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script crmscript);
        void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier);
        CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId);

        /// <summary>
        /// Scripts can be run by numeric id, include id or unique id; parameters are passed as a string
        /// dictionary and output comes back as a string.
        /// </summary>
        string ExecuteScript(int cRMScriptId, StringDictionary parameters);
        string ExecuteScriptByIncludeId(string cRMScriptIncludeId, StringDictionary parameters);
        string ExecuteScriptByUniqueId(string cRMScriptUniqueId, StringDictionary parameters);

        /// <summary>
        /// Event variants take event data and return the event data as it stands after the script runs.
        /// </summary>
        EventData ExecuteScriptAsEvent(int cRMScriptId, EventData eventData);
        EventData ExecuteScriptAsEventByUniqueId(string cRMScriptUniqueId, EventData eventData);

        /// <summary>
        /// Validation returns a result object and does not run the script.
        /// </summary>
        CRMScriptResult ValidateScript(int cRMScriptId);
        CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId);
        CRMScriptResult ValidateScriptByUniqueId(string cRMScriptUniqueId);
        TriggerScriptEntity GetTriggerScriptEntity(int triggerScriptEntityId);
        TriggerScriptEntity GetTriggerScriptByUniqueId(string triggerScriptUniqueId);
        TriggerScriptEntity SaveTriggerScriptByUniqueId(string triggerScriptUniqueId, TriggerScriptEntity entity);
        void DeleteTriggerScriptByUniqueId(string triggerScriptUniqueId);
        CRMScriptResult ValidateTriggerScript(int triggerScriptId);
        CRMScriptResult ValidateTriggerScriptByUniqueId(string triggerScriptUniqueId);
    }
}
