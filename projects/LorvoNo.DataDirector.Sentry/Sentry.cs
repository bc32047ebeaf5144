/*
 * Reads per-user table and field rights from SessionLogicControllerSO and writes them into the
 * CRM's TableRights and FieldRights maps, one entity type per subclass. InitSentry must run first:
 * it stores the current principal, the sentry type and the target sentry, and decides whether the
 * user is enabled. SetTableRights and SetFieldRights read that shared state and do nothing for a
 * disabled user. Each result row becomes a flag set, is wrapped by RightsFactory.Get and is stored
 * under the matching key. Exceptions are logged and swallowed, so rows written before a failure
 * stay in the map.
 */
using System;
using ZenreTix;
using ZenreTix.CRM.Security;
using Microsoft.VisualBasic.CompilerServices;
using LorvoNo.DataDirector.Core;
using LorvoNo.DataDirector.Core.SO;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.Sentry
{
    public abstract class Sentry
    {
        protected SoPrincipal _SoPrincipal;
        protected ESentryMask _SentryType;
        protected ZenreTix.CRM.Security.Sentry _TargetSentry;
        /// <summary>
        /// Starts true in the constructor and is only cleared by InitSentry when a principal
        /// exists. Both rights methods dereference _SoPrincipal and _TargetSentry, so without a
        /// principal the lookup throws and the exception is only logged.
        /// </summary>
        private bool UserEnabled;

        protected Sentry()
        {
            // Placeholder until InitSentry sets the real entity type.
            _SentryType = ESentryMask.All;
            UserEnabled = true;
        }
        
        protected void InitSentry(ESentryMask SentryType, ZenreTix.CRM.Security.Sentry TargetSentry)
        {
            try
            {
                _SoPrincipal = ZenreTix.SoContext.CurrentPrincipal;
                _SentryType = SentryType;
                _TargetSentry = TargetSentry;
                
                if (_SoPrincipal != null)
                {
                    // The per-user cache gives the first answer; the global SettingPaused flag
                    // below then disables every user regardless of that cache.
                    UserEnabled = SessionLogicControllerSO.GetInstance().GetUserEnabledCache(_SoPrincipal.AssociateId);
                    
                    if (SessionLogicControllerSO.GetInstance().GetGlobalSetting(EGlobalSetting.SettingPaused))
                    {
                        UserEnabled = false;
                    }
                    
                    if (UserEnabled)
                    {
                        // Session initialization runs only for enabled users and passes the sentry
                        // type's enum name as a string.
                        SessionLogicControllerSO.GetInstance().Initialize(EGlobalClient.ClientNS, _SentryType.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Fields assigned before the exception keep their values, and UserEnabled keeps
                // whatever it held at that point.
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }
        }
        
        protected void SetTableRights(ZenreTix.CRM.Security.TableRights TargetRights)
        {
            if (UserEnabled)
            {
                try
                {
                    // Rights are queried by associate, group, target sentry row, sentry type and
                    // client.
                    foreach (RealResult iResult in SessionLogicControllerSO.GetInstance().GetTableRights(_SoPrincipal.AssociateId, _SoPrincipal.GroupId, _TargetSentry.RowId, _SentryType, EGlobalClient.ClientNS))
                    {
                        var table = SessionLogicControllerSO.GetInstance().GetTableInfo(iResult.tablename);
                        // Swaps the looked-up table for the caller's own key that IsSameTable
                        // matches, so the write below uses the caller's key object; if several
                        // keys match, the last one wins.
                        foreach (TableInfo target in TargetRights.Keys)
                        {
                            if (target.IsSameTable(table))
                            {
                                table = target;
                            }
                        }
                        
                        // Starts with no flags and ORs in one flag per true result. For example,
                        // ResultRead and ResultUpdate set and the rest false gives Read | Update.
                        ETableRight tableRight = 0;
                        
                        if (iResult.ResultCreate)
                        {
                            tableRight = tableRight | ETableRight.Create;
                        }
                        
                        if (iResult.ResultRead)
                        {
                            tableRight = tableRight | ETableRight.Read;
                        }
                        
                        if (iResult.ResultUpdate)
                        {
                            tableRight = tableRight | ETableRight.Update;
                        }
                        
                        if (iResult.ResultDelete)
                        {
                            tableRight = tableRight | ETableRight.Delete;
                        }
                        
                        if (iResult.ResultUIFiltering)
                        {
                            tableRight = tableRight | ETableRight.Filtering;
                        }
                        
                        // The UI-restricted result maps to the RestrictedUpdate flag.
                        if (iResult.ResultUIRestricted)
                        {
                            tableRight = tableRight | ETableRight.RestrictedUpdate;
                        }
                        ZenreTix.CRM.Security.TableRight output = RightsFactory.Get(tableRight, iResult.ResultDescription);
                        // The indexer assignment replaces any right already stored for this key.
                        TargetRights[table] = output;
                    }
                }
                catch (Exception ex)
                {
                    SessionLogicControllerSO.GetInstance().WriteLogException(ex);
                }
            }
        }
        
        protected void SetFieldRights(ZenreTix.CRM.Security.FieldRights TargetRights)
        {
            if (UserEnabled)
            {
                try
                {
                    foreach (RealResult iResult in SessionLogicControllerSO.GetInstance().GetFieldRights(_SoPrincipal.AssociateId, _SoPrincipal.GroupId, _TargetSentry.RowId, _SentryType, EGlobalClient.ClientNS))
                    {
                        // The field is resolved through its table's info and then by field name.
                        var field = SessionLogicControllerSO.GetInstance().GetTableInfo(iResult.tablename).FindField(iResult.fieldname);
                        // Same key substitution as for tables, matched with IsSameField.
                        foreach (FieldInfo target in TargetRights.Keys)
                        {
                            if (target.IsSameField(field))
                            {
                                field = target;
                            }
                        }
                        
                        // Field rights carry no Create or Delete flags; the UI mandatory and
                        // read-only results become hint flags.
                        EFieldRight fieldRight = 0;
                        
                        if (iResult.ResultRead)
                        {
                            fieldRight = fieldRight | EFieldRight.Read;
                        }
                        
                        if (iResult.ResultUpdate)
                        {
                            fieldRight = fieldRight | EFieldRight.Update;
                        }
                        
                        if (iResult.ResultUIMandatory)
                        {
                            fieldRight = fieldRight | EFieldRight.UIHintMandatory;
                        }
                        
                        if (iResult.ResultUIReadOnly)
                        {
                            fieldRight = fieldRight | EFieldRight.UIHintReadOnly;
                        }
                        ZenreTix.CRM.Security.FieldRight output = RightsFactory.Get(fieldRight, iResult.ResultDescription);
                        TargetRights[field] = output;
                    }
                }
                catch (Exception ex)
                {
                    SessionLogicControllerSO.GetInstance().WriteLogException(ex);
                }
            }
        }
    }
}
