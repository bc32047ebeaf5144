/*
 * Answers a record-security host's questions about which table rows and fields the current user
 * may insert, read, update or delete, by delegating to the SessionLogicControllerSO singleton.
 * Initialize keeps the ADO connection string and calls InitSentry, which signs in with the user
 * and password parsed from it and records the outcome in Init. GetTableList reruns InitSentry and
 * fills SupportedTables, keyed by lower-case mask name. GetTableRights and GetFieldRights look
 * table names up in SupportedTables, so they give rights only after Initialize and GetTableList
 * have run. Exceptions are logged and swallowed, leaving ref outputs as far as they had been
 * written.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using SOPLUGINSENTRY2Lib;
using LorvoNo.DataDirector.Core;
using LorvoNo.DataDirector.Core.SO;
using Lang = LorvoNo.DataDirector.Core.Lang.Resources;


namespace LorvoNo.DataDirector
{
    public class Sentry : ISentryPlugin, ISentryPlugin2
    {
        /// <summary>
        /// Set only by InitSentry. GetTableRights and GetFieldRights return rights only while it is
        /// true.
        /// </summary>
        private bool Init;
        private string Ados;
        /// <summary>
        /// Maps lower-case mask names to masks. It is filled only by GetTableList, so until that
        /// runs no table counts as supported.
        /// </summary>
        private readonly Dictionary<string, ESentryMask> SupportedTables;

        public Sentry()
            : base()
        {  
            Init = false;
            Ados = string.Empty;
            SupportedTables = new Dictionary<string, ESentryMask>();
        }

        private void InitSentry()
        {
             try
            {
                // Reset first, so a throw anywhere below leaves Init false.
                Init = false;

                // Signs in only when no user is checked yet, so a repeat call reuses the existing
                // session.
                if (!SessionLogicControllerSO.GetInstance().CheckUser())
                {
                    // Captures what follows the first '=' after USER, up to ';' or ':', ignoring
                    // case. From "User ID=u1;Password=p1" it takes "u1", and with no match the
                    // value is an empty string.
                    string user = Regex.Match(Ados, @"USER[^=]*=([^;:]*)", RegexOptions.IgnoreCase).Groups[1].Value;
                    string passwd = Regex.Match(Ados, @"PASS[^=]*=([^;:]*)", RegexOptions.IgnoreCase).Groups[1].Value;
                    SessionLogicControllerSO.GetInstance().SetCurrentUser(user, passwd);
                    SessionLogicControllerSO.GetInstance().Initialize(EGlobalClient.ClientCOM, "COM");
                }


                // Init follows the session state after the attempt, so a failed sign-in leaves it
                // false.
                Init = SessionLogicControllerSO.GetInstance().CheckUser();
            }
            catch (Exception ex)
            {
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }
        }

        #region ISentryPlugin2 implementation

        public void Initialize(String adoConnectionString, String prefix)
        {
            try
            {
                Ados = adoConnectionString;
                InitSentry();
            }
            catch (Exception ex)
            {
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }
        }

        public void GetTableList(ref object[] TableNames)
        {
            try
            {
                InitSentry();

                // restituisco i nomi delle tabelle/view da proteggere
                foreach (ESentryMask mask in SessionLogicControllerSO.GetInstance().FLC.GetSupportedSentryMasks())
                    SupportedTables[mask.ToString().ToLower()] = mask;

                // Indexer assignment above replaces repeated masks, so a second call adds no
                // duplicate names and the array holds each distinct name once.
                TableNames = new Object[SupportedTables.Count];
                int i = 0;
                foreach (String m in SupportedTables.Keys)
                {
                    TableNames.SetValue(m, i);
                    i++;
                }
            }
            catch (Exception ex)
            {
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }
        }

        public void GetProviderDetails(string TableName, ref Boolean SupportFieldLevelSecurity, ref Boolean NeedFullDataToWork)
        {
            // Every table is reported as supporting field-level rights and as not needing full row
            // data.
            SupportFieldLevelSecurity = true;
            NeedFullDataToWork = false;
        }


        public void GetTableRights(Int32 AssocId, Int32 GroupId, Int32 RecordId, string TableName, ref object[] RecordData,
            ref Boolean o_CanInsertRow,
            ref Boolean o_CanReadRow,
            ref Boolean o_CanUpdateRow,
            ref Boolean o_CanDeleteRow,
            ref string o_ToolTip)
        {
            try
            {
                if (Init)
                {
                    if (SupportedTables.ContainsKey(TableName.ToLower()))
                    {
                        // Each result overwrites the outputs, so with several results the last one
                        // wins. With none, or for an unsupported table, the outputs keep the
                        // caller's values.
                        foreach (RealResult res in SessionLogicControllerSO.GetInstance().GetTableRights(AssocId, GroupId, RecordId, SupportedTables[TableName.ToLower()], EGlobalClient.ClientCOM))
                        {
                            o_CanInsertRow = res.ResultCreate;
                            // UI filtering denies read, and filtering or a UI restriction denies
                            // update and delete, while insert follows ResultCreate alone.
                            o_CanReadRow = (res.ResultUIFiltering ? false : res.ResultRead);
                            o_CanUpdateRow = (res.ResultUIFiltering || res.ResultUIRestricted ? false : res.ResultUpdate);
                            o_CanDeleteRow = (res.ResultUIFiltering || res.ResultUIRestricted ? false : res.ResultDelete);
                            o_ToolTip = res.ResultDescription;
                        }
                    }
                }
                else
               {
                    // Without a signed-in session the row is offered read-only, and the init error
                    // text is appended to the tooltip.
                    o_CanInsertRow = false;
                    o_CanReadRow = true;
                    o_CanUpdateRow = false;
                    o_CanDeleteRow = false;
                    o_ToolTip += Lang.ERROR_InitFailed;
                }

            }
            catch (Exception ex)
            {
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }

        }

        public void GetFieldRights(Int32 AssocId, Int32 GroupId, Int32 RecordId, String TableName, ref object[] RecordData, 
            ref object[] o_FieldRights)
        {
            try
            {
                if (Init && SupportedTables.ContainsKey(TableName.ToLower()))
                {
                    List<string> result = new List<string>();

                    foreach (global::LorvoNo.DataDirector.Core.RealResult res in SessionLogicControllerSO.GetInstance().GetFieldRights(AssocId, GroupId, RecordId, SupportedTables[TableName.ToLower()], EGlobalClient.ClientCOM))
                    {
                        // Bit 1 is read and bit 2 is write, with write needing update right and no
                        // UI read-only flag. Read plus update gives 3, but 1 when read-only is
                        // set.
                        Int32 i = (res.ResultRead ? 1 : 0) +
                            (!res.ResultUIReadOnly && res.ResultUpdate ? 2 : 0);

                        // Each entry reads like "table.field=3,description".
                        result.Add(string.Format("{0}.{1}={2},{3}", res.tablename, res.fieldname, i, res.ResultDescription));
                    }
                
                
                    // With no results the caller's array is left as it was.
                    if (result.Count > 0)
                    {
                        o_FieldRights = new Object[result.Count];

                        int j = 0;
                        foreach (string s in result)
                        {
                            o_FieldRights.SetValue(s, j);
                            j++;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SessionLogicControllerSO.GetInstance().WriteLogException(ex);
            }
        }

        public void GetRowSecurity(Int32 AssocId, Int32 GroupId, Int32 RecordId, String TableName, ref object[] RecordData, 
            ref Boolean o_IsReadOk,
            ref Boolean o_IsWriteOk,
            ref string o_ToolTip)
        {
        }


        public void GetFieldSecurity(Int32 AssocId, Int32 GroupId, Int32 RecordId, String TableName, ref object[] RecordData, 
            ref int[] o_CanReadFields, 
            ref int[] o_CanWriteFields,
            ref String o_ToolTip)
        {
        }
            
        #endregion
    }
}
