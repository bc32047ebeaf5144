/*
 * Exposes CRM script operations under the version 87 contract by forwarding each call to the
 * InnerAgent inherited from AgentBase. Entity and result objects pass through the matching
 * converter in both directions: inputs go through FromServices87 before the call and results
 * through ToServices87 after it. Ids, strings and void results pass unchanged. The class declares
 * no fields, so calls need no particular order, and an exception from a converter or from
 * InnerAgent reaches the caller because nothing here catches it.
 */
using System;

namespace ZenreTix.Services87
{
    public class CRMScriptAgent : AgentBase<ZenreTix.CRM.Services.ICRMScriptAgent>, ICRMScriptAgent
    {
        public CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
        return ZenreTix.Services87.Converters.CRMScriptEntityConverter.ToServices87(
            InnerAgent.CreateDefaultCRMScriptEntity());
        }
        
        /// <summary>
        /// The converted argument is cast to ZenreTix.CRM.Services.CRMScriptEntity, so a converter
        /// result of another runtime type raises InvalidCastException before
        /// InnerAgent.SaveCRMScriptEntity is called.
        /// </summary>
        public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity)
        {
        return ZenreTix.Services87.Converters.CRMScriptEntityConverter.ToServices87(
            InnerAgent.SaveCRMScriptEntity(
                (ZenreTix.CRM.Services.CRMScriptEntity)ZenreTix.Services87.Converters.CRMScriptEntityConverter.FromServices87(cRMScriptEntity)));
        }

        public void DeleteCRMScriptEntity(int cRMScriptEntityId)
        {
            InnerAgent.DeleteCRMScriptEntity(cRMScriptEntityId);
        }
        
        public CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId)
        {
        return ZenreTix.Services87.Converters.CRMScriptEntityConverter.ToServices87(
            InnerAgent.GetCRMScriptEntity(cRMScriptEntityId));
        }
        
        /// <summary>
        /// The StringDictionary of parameters goes through CustomConverters.FromServices87 before
        /// the call, while cRMScriptId and the returned string pass through exactly as given.
        /// </summary>
        public System.String ExecuteScript(int cRMScriptId, StringDictionary parameters)
        {
            return InnerAgent.ExecuteScript(cRMScriptId,
                Converters.CustomConverters.FromServices87(parameters));
        }

        public System.String ExecuteScriptByIncludeId(string cRMScriptIncludeId,
            StringDictionary parameters)
        {
            return InnerAgent.ExecuteScriptByIncludeId(cRMScriptIncludeId,
                Converters.CustomConverters.FromServices87(parameters));
        }
        
        /// <summary>
        /// Validation results come back as the inner result type and are converted to the version
        /// 87 CRMScriptResult by CRMScriptResultConverter; the id goes in unchanged.
        /// </summary>
        public CRMScriptResult ValidateScript(int cRMScriptId)
        {
        return ZenreTix.Services87.Converters.CRMScriptResultConverter.ToServices87(
            InnerAgent.ValidateScript(cRMScriptId));
        }
        
        public CRMScriptResult ValidateScriptByIncludeId(System.String cRMScriptIncludeId)
        {
        return ZenreTix.Services87.Converters.CRMScriptResultConverter.ToServices87(
            InnerAgent.ValidateScriptByIncludeId(cRMScriptIncludeId));
        }
        
        public Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            return ZenreTix.Services87.Converters.ScriptConverter.ToServices87(
                InnerAgent.GetCRMScriptByUniqueIdentifier(uniqueIdentifier)); 
        }
        
        /// <summary>
        /// uniqueIdentifier is passed alongside the converted and cast Script rather than taken
        /// from it, and this method does not compare the two.
        /// </summary>
        public Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script crmscript)
        {
            return ZenreTix.Services87.Converters.ScriptConverter.ToServices87(
                InnerAgent.SaveCRMScriptByUniqueIdentifier(uniqueIdentifier,
                    (ZenreTix.CRM.Services.Script)ZenreTix.Services87.Converters.ScriptConverter.FromServices87(crmscript)));
        }
        
        public void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            InnerAgent.DeleteCRMScriptByUniqueIdentifier(uniqueIdentifier);
        }
    }
}
