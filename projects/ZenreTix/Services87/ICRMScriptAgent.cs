namespace ZenreTix.Services87
{
    [Agent("CRMScript Agent", "Interface for the CRMScript Agent. Manage and execute CRMScript functions.")]
    public interface ICRMScriptAgent : IAgent
    {
        ZenreTix.Services87.CRMScriptEntity CreateDefaultCRMScriptEntity();
        ZenreTix.Services87.CRMScriptEntity SaveCRMScriptEntity(ZenreTix.Services87.CRMScriptEntity cRMScriptEntity);
        void DeleteCRMScriptEntity(int cRMScriptEntityId);
        ZenreTix.Services87.CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId);
        string ExecuteScript(int cRMScriptId, ZenreTix.Services87.StringDictionary parameters);
        string ExecuteScriptByIncludeId(string cRMScriptIncludeId, ZenreTix.Services87.StringDictionary parameters);
        ZenreTix.Services87.CRMScriptResult ValidateScript(int cRMScriptId);
        ZenreTix.Services87.CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId);
        ZenreTix.Services87.Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier);
        ZenreTix.Services87.Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, ZenreTix.Services87.Script crmscript);
        void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier);
    }
}
