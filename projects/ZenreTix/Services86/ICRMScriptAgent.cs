namespace ZenreTix.Services86
{
    [Agent("CRMScript Agent", "Interface for the CRMScript Agent. Manage and execute CRMScript functions.")]
    public interface ICRMScriptAgent : IAgent
    {
        ZenreTix.Services86.CRMScriptEntity CreateDefaultCRMScriptEntity();
        ZenreTix.Services86.CRMScriptEntity SaveCRMScriptEntity(ZenreTix.Services86.CRMScriptEntity cRMScriptEntity);
        void DeleteCRMScriptEntity(int cRMScriptEntityId);
        ZenreTix.Services86.CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId);
        string ExecuteScript(int cRMScriptId, ZenreTix.Services86.StringDictionary parameters);
        string ExecuteScriptByIncludeId(string cRMScriptIncludeId, ZenreTix.Services86.StringDictionary parameters);
        ZenreTix.Services86.CRMScriptResult ValidateScript(int cRMScriptId);
        ZenreTix.Services86.CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId);
        ZenreTix.Services86.Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier);
        ZenreTix.Services86.Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, ZenreTix.Services86.Script crmscript);
        void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier);
    }
}
