/*
 * Exposes CRM script operations in Services86 types by forwarding each call to InnerAgent, an
 * agent held by AgentBase. Entity and script arguments go through the matching converter's
 * FromServices86 before the call, and results come back through ToServices86. Ids, include ids and
 * unique identifiers pass unchanged, and the class keeps no state of its own.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// The base type argument is written in full because, inside this namespace, an unqualified
    /// interface or entity name resolves to a ZenreTix.Services86 type before a same-named type
    /// brought in by the using directive.
    /// </summary>
    public class CRMScriptAgent : AgentBase<ZenreTix.CRM.Services.ICRMScriptAgent>, ICRMScriptAgent
    {
        #region ICRMScriptAgent Members

        public CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
            return CRMScriptEntityConverter.ToServices86(InnerAgent.CreateDefaultCRMScriptEntity());
        }

        public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity)
        {
            // The entity is converted to the inner type and saved. The result is the inner agent's
            // returned entity converted back, not the caller's argument.
            return CRMScriptEntityConverter.ToServices86(InnerAgent.SaveCRMScriptEntity(CRMScriptEntityConverter.FromServices86(cRMScriptEntity)));
        }

        public void DeleteCRMScriptEntity(System.Int32 cRMScriptEntityId)
        {
            InnerAgent.DeleteCRMScriptEntity(cRMScriptEntityId);
        }

        public CRMScriptEntity GetCRMScriptEntity(System.Int32 cRMScriptEntityId)
        {
            return CRMScriptEntityConverter.ToServices86(InnerAgent.GetCRMScriptEntity(cRMScriptEntityId));
        }

        public System.String ExecuteScript(System.Int32 cRMScriptId, StringDictionary parameters)
        {
            // Parameters go through CustomConverters.FromServices86, the same StringDictionary
            // conversion DatabaseTableAgent uses. The script's string result is returned without
            // conversion.
            return InnerAgent.ExecuteScript(cRMScriptId, CustomConverters.FromServices86(parameters));
        }

        public System.String ExecuteScriptByIncludeId(System.String cRMScriptIncludeId, StringDictionary parameters)
        {
            return InnerAgent.ExecuteScriptByIncludeId(cRMScriptIncludeId, CustomConverters.FromServices86(parameters));
        }

        public CRMScriptResult ValidateScript(System.Int32 cRMScriptId)
        {
            return CRMScriptResultConverter.ToServices86(InnerAgent.ValidateScript(cRMScriptId));
        }

        public CRMScriptResult ValidateScriptByIncludeId(System.String cRMScriptIncludeId)
        {
            return CRMScriptResultConverter.ToServices86(InnerAgent.ValidateScriptByIncludeId(cRMScriptIncludeId));
        }

        public Script GetCRMScriptByUniqueIdentifier(System.String uniqueIdentifier)
        {
            return ScriptConverter.ToServices86(InnerAgent.GetCRMScriptByUniqueIdentifier(uniqueIdentifier));
        }

        public Script SaveCRMScriptByUniqueIdentifier(System.String uniqueIdentifier, Script crmscript)
        {
            return ScriptConverter.ToServices86(InnerAgent.SaveCRMScriptByUniqueIdentifier(uniqueIdentifier, ScriptConverter.FromServices86(crmscript)));
        }

        public void DeleteCRMScriptByUniqueIdentifier(System.String uniqueIdentifier)
        {
            InnerAgent.DeleteCRMScriptByUniqueIdentifier(uniqueIdentifier);
        }
        #endregion
    }
}
