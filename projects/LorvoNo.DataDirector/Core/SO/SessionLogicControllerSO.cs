/*
 * Holds the single session controller for DataDirector. It signs users in through SoSession,
 * checks admin rights, and stores per-user enablement and system-wide settings as UserPreference
 * rows tied to SentryId. Values are read by looking up a row and testing IsNew, and written by
 * saving or deleting that same row, so lookup and write must use matching field values. A
 * lock-guarded TableInfo cache, keyed by lowercased table name, is emptied by ClearCachesX, and
 * GetInstance builds the instance lazily.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Principal;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
namespace LorvoNo.DataDirector.Core.SO
{
    /// <summary>
    /// Provider whose only change is that grouping is never allowed for lists.
    /// </summary>
    internal class GenericMDOProviderX : GenericMDOProvider
    {

        public GenericMDOProviderX() : base()
        {
        }

        protected override bool GetGroupingAllowedForList()
        {
            return false;
        }

    }

    public class SessionLogicControllerSO : BSessionLogicController
    {

        #region PrivateVars
        /// <summary>
        /// Used as Prefkey and Prefvalue of per-user rows, and as Prefsection of system-wide rows.
        /// </summary>
        private const string SentryId = "LorvoNo.DataDirector.Sentry";
        /// <summary>
        /// Keys are lowercased table names; the dictionary is also the lock object for both lookups
        /// and clears.
        /// </summary>
        private readonly Dictionary<string, TableInfo> CacheTableInfos = new Dictionary<string, TableInfo>();
        private static SessionLogicControllerSO _SLC = null;
        private static object _SLO = new object();
        #endregion

        #region User
        public override string GetCurrentUser() 
        {

            if (CheckUser()) {
                return SoContext.CurrentPrincipal.Associate;
            }
            else {
                return string.Empty;
            }

        }

        /// <summary>
        /// Any open session is closed first, so a null User or Pass simply signs out. Otherwise the
        /// current Windows identity is tried with its exceptions swallowed, and User and Pass are
        /// used only if that did not authenticate.
        /// </summary>
        public override void SetCurrentUser(string User, string Pass) 
        {

            if (CheckUser()) {
                SoContext.CloseCurrentSession();
            }

            if ((User != null) && (Pass != null)) { 

                try {
                    SoSession.Authenticate(WindowsIdentity.GetCurrent());
                } catch {
                }

                if (!CheckUser()) {
                    SoSession.Authenticate(User, Pass);
                }

            }

        }

        /// <summary>
        /// Any exception from reading IsAuthenticated counts as not signed in.
        /// </summary>
        public override bool CheckUser() 
        {
            
            try {
                return SoContext.IsAuthenticated;
            } catch {
                return false;
            }

        }

        /// <summary>
        /// Admin means signed in plus the "admin-all" function right; an exception counts as not
        /// admin.
        /// </summary>
        public override bool CheckAdmin() 
        {
            
            try {
                return CheckUser() && SoContext.CurrentPrincipal.HasFunctionRight("admin-all");
            } catch {
                return false;
            }

        }

        /// <summary>
        /// Counts the Individual-level rows with section SentryAddonNames and key SentryId across
        /// all owners; SetUserEnabled writes at most one such row per owner.
        /// </summary>
        public override int GetUsersEnabled() 
        {
            var Search = new UserPreferenceRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Prefsection.Equal(S.Parameter("SentryAddonNames")).And(Search.TableInfo.Prefkey.Equal(S.Parameter(SentryId))).And(Search.TableInfo.Deflevel.Equal(S.Parameter(((int) PreferenceLevel.Individual)))).And(Search.TableInfo.Maxlevel.Equal(S.Parameter(((int) PreferenceLevel.Individual))));
            var Prefs = UserPreferenceRows.GetFromCustomSearch(Search);
            return Prefs.Count;
        }

        /// <summary>
        /// A new row from the lookup means no match, so the user counts as disabled.
        /// </summary>
        public override bool GetUserEnabled(int AssociateId) 
        {
            return !(GetUserEnabledRow(AssociateId).IsNew);
        }

        /// <summary>
        /// Enabling fills the row to match GetUserEnabledRow's filter and saves only when none
        /// exists; disabling deletes only an existing row, so repeated calls change nothing.
        /// </summary>
        public override void SetUserEnabled(int AssociateId, bool Enabled) 
        {
            var Row = GetUserEnabledRow(AssociateId);
            if (Enabled) {
                if (Row.IsNew) {
                    Row.SetDefaults();
                    Row.Deflevel = PreferenceLevel.Individual;
                    Row.Maxlevel = PreferenceLevel.Individual;
                    Row.OwnerId = AssociateId;
                    Row.Prefsection = "SentryAddonNames";
                    Row.Prefkey = SentryId;
                    Row.Prefvalue = SentryId;
                    Row.Save();
                }
            }
            else {
                if (!(Row.IsNew)) {
                    Row.Delete();
                }
            }
        }

        private UserPreferenceRow GetUserEnabledRow(int AssociateId) 
        {
            var Search = new UserPreferenceRow.CustomSearch();
            Search.Restriction = Search.TableInfo.Prefsection.Equal(S.Parameter("SentryAddonNames")).And(Search.TableInfo.Prefkey.Equal(S.Parameter(SentryId))).And(Search.TableInfo.Deflevel.Equal(S.Parameter(((int) PreferenceLevel.Individual)))).And(Search.TableInfo.Maxlevel.Equal(S.Parameter(((int) PreferenceLevel.Individual)))).And(Search.TableInfo.OwnerId.Equal(S.Parameter(AssociateId)));
            return UserPreferenceRow.GetFromCustomSearch(Search);
        }
        #endregion

        #region Globals
        protected override bool GetGlobalSettingX(EGlobalSetting Setting) 
        {
            return !(GetGlobalSettingRow(Setting).IsNew);
        }

        /// <summary>
        /// The row uses owner 0, section SentryId and the setting's enum name as both key and
        /// value. ClearCaches runs after either branch, even when no row changed.
        /// </summary>
        public override void SetGlobalSetting(EGlobalSetting Setting, bool Enabled) 
        {
            var Row = GetGlobalSettingRow(Setting);
            if (Enabled) {
                if (Row.IsNew) {
                    Row.SetDefaults();
                    Row.Deflevel = PreferenceLevel.SystemWide;
                    Row.Maxlevel = PreferenceLevel.SystemWide;
                    Row.OwnerId = 0;
                    Row.Prefsection = SentryId;
                    Row.Prefkey = Setting.ToString();
                    Row.Prefvalue = Setting.ToString();
                    Row.Save();
                }
            }
            else {
                if (!(Row.IsNew)) {
                    Row.Delete();
                }
            }
            ClearCaches();
        }

        private UserPreferenceRow GetGlobalSettingRow(EGlobalSetting Setting) 
        {

            UserPreferenceRow.CustomSearch Search = new UserPreferenceRow.CustomSearch();
            Search.Restriction = Search.TableInfo.Prefsection.Equal(S.Parameter(SentryId)).And(Search.TableInfo.Prefkey.Equal(S.Parameter(Setting.ToString()))).And(Search.TableInfo.Deflevel.Equal(S.Parameter(((int)PreferenceLevel.SystemWide)))).And(Search.TableInfo.Maxlevel.Equal(S.Parameter(((int)PreferenceLevel.SystemWide))));
            UserPreferenceRow Pref = UserPreferenceRow.GetFromCustomSearch(Search);

            return Pref;

        }

        /// <summary>
        /// Takes the same lock as GetTableInfo, so a clear never interleaves with a lookup and
        /// fill.
        /// </summary>
        protected override void ClearCachesX() 
        {
            lock (CacheTableInfos) {
                CacheTableInfos.Clear();
            }
        }
        #endregion

        #region Cache
        /// <summary>
        /// Builds a new five-element array on each call, so callers never share one list.
        /// </summary>
        public override Type[] GetSerializerTypes() 
        {

            Type[] Types = new Type[5];

            Types[0] = typeof(IBDD3CRITSO);
            Types[1] = typeof(IBDD3RESTSO);
            Types[2] = typeof(IBDD3ROLESO);
            Types[3] = typeof(IBDD3RULESO);
            Types[4] = typeof(IBDD3USERSO);

            return Types;

        }

        /// <summary>
        /// The key is lowercased, so "IBDD3ROLE" and "ibdd3role" share one entry, filled by
        /// whichever casing is asked for first; a null TableName throws at ToLower.
        /// </summary>
        public TableInfo GetTableInfo(string TableName) 
        {
            lock (CacheTableInfos) {
                if (!CacheTableInfos.ContainsKey(TableName.ToLower())) {
                    CacheTableInfos[TableName.ToLower()] = TablesInfo.GetTableInfo(TableName);
                }
                return CacheTableInfos[TableName.ToLower()];
            }
        }
        #endregion

        #region Instance
        /// <summary>
        /// Built once, by GetInstance, over the NetServer table and field controllers.
        /// </summary>
        private SessionLogicControllerSO() : this(new TableLogicControllerSO(), new FieldLogicControllerSO())
        {
        }

        private SessionLogicControllerSO(ITableLogicController TLC, BFieldLogicController FLC) : base(ref TLC, ref FLC)
        {
        }

        /// <summary>
        /// The outer null check skips the lock once the instance exists; the inner one stops two
        /// threads that both passed it from each creating an instance.
        /// </summary>
        public static SessionLogicControllerSO GetInstance() 
        {
            if (_SLC == null) {
                lock (_SLO) {
                    if (_SLC == null) {
                        _SLC = new SessionLogicControllerSO();
                    }
                }
            }
            return _SLC;
        }
        #endregion

    }
}
