/*
 * Abstract session controller that links a table controller, a field controller and an export
 * controller, tracks which client is active, and computes table and field rights for a user. A
 * rights request calls Initialize. It then walks the cached user's roles, each role's rules for
 * the requested sentry type, and each rule's criteria through FLC, and collects the rule's
 * restrictions when every criterion passes. Users, user-enabled flags and global settings sit in
 * per-key dictionaries that ClearCachesInterval empties every 60 seconds, or every 3 with the fast
 * setting. A static lock serializes initialization and log writes, and subclasses supply user
 * checks, setting storage and their own caches.
 */
#pragma warning disable 1591

namespace LorvoNo.DataDirector.Core
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;

    public abstract class BSessionLogicController
    {
        public readonly ITableLogicController TLC;
        public readonly BFieldLogicController FLC;
        public readonly ExportLogicController ELC;
        /// <summary>
        /// Filled lazily by GetUserEnabledCache. Each cache dictionary here is locked on itself and
        /// emptied together by ClearCaches.
        /// </summary>
        private readonly Dictionary<int, bool> CacheUsersEnabled = new Dictionary<int, bool>();
        /// <summary>
        /// Keeps whichever user object was loaded first for an id, so the LoadFullData flag of
        /// later GetUser calls has no effect until the cache is cleared.
        /// </summary>
        private readonly Dictionary<int, IBDD3USER> CacheUsers = new Dictionary<int, IBDD3USER>();
        private readonly Dictionary<EGlobalSetting, bool> CacheSettings = new Dictionary<EGlobalSetting, bool>();
        private readonly string FileDirectory = string.Empty;
        private readonly string LogsDirectory = string.Empty;
        /// <summary>
        /// Starts at ClientWonderland. Initialize runs its full check while this holds that value,
        /// and falls back to it whenever a check fails or throws.
        /// </summary>
        private EGlobalClient CurrentClient = EGlobalClient.ClientWonderland;
        /// <summary>
        /// Set by CheckExtendedLogging. It gates the trace lines in SetRights and the unforced file
        /// writes in WriteLogMessage.
        /// </summary>
        private bool ExtendedLogging = false;
        private const int FastClearCachesInterval = 3;
        private const int SlowClearCachesInterval = 60;
        /// <summary>
        /// Measures time since the last automatic cache clear, and is replaced by a fresh stopwatch
        /// on each clear.
        /// </summary>
        private Stopwatch ClearCachesStopwatch;
        /// <summary>
        /// Static, so one monitor serializes Initialize and log writes across every instance, not
        /// just within one.
        /// </summary>
        private static object SyncLockObject = RuntimeHelpers.GetObjectValue(new object());

        protected BSessionLogicController(ref ITableLogicController TLC, ref BFieldLogicController FLC)
        {
            // Started here so the first automatic cache clear happens one interval after
            // construction.
            this.ClearCachesStopwatch = Stopwatch.StartNew();
            this.TLC = TLC;
            // Self is reset before each ref call because a callee taking it by ref could reassign
            // the local.
            BSessionLogicController Self = this;
            this.TLC.SetSLC(ref Self);
            this.FLC = FLC;
            Self = this;
            this.FLC.SetSLC(ref Self);
            Self = this;
            this.ELC = new ExportLogicController(ref Self);

            try
            {
                // Directory of the assembly that called this constructor. GetGlobalFile resolves
                // other files against it.
                FileDirectory = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
                LogsDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Lang.Resources._ProductNameLong);

                if (!Directory.Exists(LogsDirectory))
                {
                    Directory.CreateDirectory(LogsDirectory);
                }

                // The log path is fixed at construction. The underscore in the enum name becomes
                // _Y_M_D. with unpadded date parts, so DataDirectorLog_log turns into
                // DataDirectorLog_Y_M_D.log, and an instance kept past midnight keeps writing to
                // the file of its start day.
                LogsDirectory = Path.Combine(LogsDirectory, EGlobalFile.DataDirectorLog_log.ToString().Replace("_", string.Format("_{0}_{1}_{2}.", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)));
            }
            catch (Exception _err)
            {
                // Any failure while resolving paths is swallowed, and paths not yet assigned stay
                // at string.Empty.
                ProjectData.SetProjectError(_err);
                Exception ex = _err;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// A full check (CheckUser, CheckTables, FLC.Initialize) runs on every admin call and
        /// whenever no client is active yet. Otherwise a change of client only switches
        /// CurrentClient and recomputes logging. InitType, when given, is logged if extended
        /// logging is on.
        /// </summary>
        public void Initialize(EGlobalClient InitClient, string InitType = "")
        {
            // An admin client is set before the check below, so that check stays true while the
            // admin client is set.
            if (InitClient == EGlobalClient.ClientAdmin)
            {
                CurrentClient = InitClient;
            }

            if (InitClient == EGlobalClient.ClientAdmin || CurrentClient == EGlobalClient.ClientWonderland)
            {
                object _lck;
                _lck = SyncLockObject;
                ObjectFlowControl.CheckForSyncLockOnValueType(_lck);
                bool _lckTaken = false;

                try
                {
                    Monitor.Enter(_lck, ref _lckTaken);

                    if (CheckUser())
                    {
                        CheckExtendedLogging(InitClient);

                        // A failed table check throws, and the catch below resets the client
                        // before rethrowing.
                        if (!TLC.CheckTables())
                        {
                            throw new Exception(Lang.Resources.ERROR_CheckTables);
                        }
                        else
                        {
                            // The requested client is stored only after the user and tables
                            // passed, so a later non-admin call for the same client skips the full
                            // check.
                            CurrentClient = InitClient;
                            FLC.Initialize();
                        }
                    }
                    else
                    {
                        // Without a valid user the controller stays at ClientWonderland, so the
                        // next call tries the full check again.
                        CurrentClient = EGlobalClient.ClientWonderland;
                    }
                }
                catch
                {
                    CurrentClient = EGlobalClient.ClientWonderland;
                    throw;
                }
                finally
                {
                    if (_lckTaken)
                    {
                        Monitor.Exit(_lck);
                    }
                }
            }
            else if (CurrentClient != InitClient)
            {
                object _lck;
                _lck = SyncLockObject;
                ObjectFlowControl.CheckForSyncLockOnValueType(_lck);
                bool _lckTaken = false;

                try
                {
                    Monitor.Enter(_lck, ref _lckTaken);

                    // A different client was already fully initialized, so switching skips
                    // CheckUser and CheckTables and only re-derives ExtendedLogging.
                    CurrentClient = InitClient;
                    CheckExtendedLogging(InitClient);
                }
                finally
                {
                    if (_lckTaken)
                    {
                        Monitor.Exit(_lck);
                    }
                }
            }

            if (ExtendedLogging && !string.IsNullOrEmpty(InitType))
            {
                WriteLogMessage(string.Format("Initialized {0}", InitType));
            }
        }

        /// <summary>
        /// Recomputes the flag from scratch. Admin always logs, ClientCOM logs when
        /// SettingWinLogging is on, ClientNS logs when SettingWebLogging is on, and any other
        /// client does not. Both settings are read through the cache.
        /// </summary>
        private void CheckExtendedLogging(EGlobalClient InitClient)
        {
            ExtendedLogging = false;

            if (InitClient == EGlobalClient.ClientAdmin)
            {
                ExtendedLogging = true;
            }

            if ((InitClient == EGlobalClient.ClientCOM) && GetGlobalSetting(EGlobalSetting.SettingWinLogging))
            {
                ExtendedLogging = true;
            }

            if ((InitClient == EGlobalClient.ClientNS) && GetGlobalSetting(EGlobalSetting.SettingWebLogging))
            {
                ExtendedLogging = true;
            }
        }

        /// <summary>
        /// Calls the subclass GetUserEnabled once per id until ClearCaches empties the cache. The
        /// lock keeps concurrent misses from racing on the dictionary.
        /// </summary>
        public bool GetUserEnabledCache(int AssociateId)
        {
            lock (CacheUsersEnabled)
            {
                if (!CacheUsersEnabled.ContainsKey(AssociateId))
                {
                    CacheUsersEnabled[AssociateId] = GetUserEnabled(AssociateId);
                }

                return CacheUsersEnabled[AssociateId];
            }
        }

        /// <summary>
        /// A miss loads through TLC.GetUser with the given LoadFullData, and a hit ignores that
        /// flag.
        /// </summary>
        public IBDD3USER GetUser(int AssociateId, bool LoadFullData)
        {
            lock (CacheUsers)
            {
                if (!CacheUsers.ContainsKey(AssociateId))
                {
                    CacheUsers[AssociateId] = TLC.GetUser(AssociateId, LoadFullData);
                }

                return CacheUsers[AssociateId];
            }
        }

        /// <summary>
        /// Read-through cache over GetGlobalSettingX, with one entry per setting.
        /// </summary>
        public bool GetGlobalSetting(EGlobalSetting Setting)
        {
            lock (CacheSettings)
            {
                if (!CacheSettings.ContainsKey(Setting))
                {
                    CacheSettings[Setting] = GetGlobalSettingX(Setting);
                }

                return CacheSettings[Setting];
            }
        }

        /// <summary>
        /// Initializes for the client, then fills a new list with table restrictions. The list
        /// comes back empty when SettingPaused is on or the user is not enabled for SentryType.
        /// </summary>
        public List<RealResult> GetTableRights(int AssociateId, int GroupId, int RecordId, ESentryMask SentryType, EGlobalClient Client)
        {
            Initialize(Client);

            List<RealResult> Rights = new List<RealResult>();
            SetRights(AssociateId, GroupId, RecordId, SentryType, ref Rights, false);

            return Rights;
        }

        /// <summary>
        /// Same as GetTableRights, but collects each matching rule's field restrictions.
        /// </summary>
        public List<RealResult> GetFieldRights(int AssociateId, int GroupId, int RecordId, ESentryMask SentryType, EGlobalClient Client)
        {
            Initialize(Client);

            List<RealResult> Rights = new List<RealResult>();
            SetRights(AssociateId, GroupId, RecordId, SentryType, ref Rights, true);

            return Rights;
        }

        private void SetRights(int AssociateId, int GroupId, int RecordId, ESentryMask SentryType, ref List<RealResult> Rights, bool FieldRights)
        {
            // Runs first, so the cached user and settings read below are at most one clear
            // interval old.
            ClearCachesInterval();

            if (!GetGlobalSetting(EGlobalSetting.SettingPaused))
            {
                IBDD3USER User = GetUser(AssociateId, true);

                if (User.IsEnabled(SentryType))
                {
                    Stopwatch Speedometer = null;

                    if (ExtendedLogging)
                    {
                        WriteLogMessage(string.Format("{0}(AssociateId={1}, GroupId={2}, RecordId={3}, SentryType={4})", FieldRights ? "GetFieldRights" : "GetTableRights", AssociateId, GroupId, RecordId, SentryType.ToString()));
                        Speedometer = Stopwatch.StartNew();
                    }

                    // Roles and then their rules are scanned in the order they come. A restriction
                    // already added is not added again, so the first matching rule supplies its
                    // reason text.
                    foreach (IBDD3ROLE UserRole in User._userroles)
                    {
                        foreach (IBDD3RULE UserRule in UserRole.GetSentryRules(SentryType))
                        {
                            bool OK = true;
                            string Reasons = string.Empty;

                            // Every criterion must pass for the rule to apply. After the first
                            // failure OK stays false and GetCRITResult is not called again. A rule
                            // with no criteria passes with empty reasons.
                            foreach (IBDD3CRIT RuleCrit in UserRule._rulecrits)
                            {
                                IBDD3CRIT UserCrit = RuleCrit;

                                if (OK)
                                {
                                    // The criterion is passed by ref, so the reason text is built
                                    // from whatever object GetCRITResult leaves in UserCrit.
                                    if (FLC.GetCRITResult(AssociateId, GroupId, RecordId, ref UserCrit))
                                    {
                                        // Each passing criterion overwrites Reasons, so only the
                                        // last passing criterion's text remains.
                                        Reasons = string.Join(" ", UserCrit.name, UserCrit.description, UserCrit._r_operator, UserCrit.reserved2);
                                    }
                                    else
                                    {
                                        OK = false;
                                    }
                                }
                            }

                            if (OK)
                            {
                                Reasons = "Restrictions are applied because: " + Reasons;
                                Reasons = Reasons + Environment.NewLine + "Role: " + UserRole.name;

                                if (!string.IsNullOrEmpty(UserRule.description))
                                {
                                    Reasons = Reasons + Environment.NewLine + "Rule: " + UserRule.description;
                                }

                                List<IBDD3REST> Results = null;

                                if (FieldRights)
                                {
                                    Results = UserRule.GetFieldRests();
                                }
                                else
                                {
                                    Results = UserRule.GetTableRests();
                                }

                                foreach (IBDD3REST RuleResult in Results)
                                {
                                    IBDD3REST Result = RuleResult;
                                    // OK is reused here as the not-yet-seen flag for each
                                    // restriction.
                                    OK = true;

                                    foreach (RealResult Seen in Rights)
                                    {
                                        // Checked against every result collected so far, including
                                        // those from earlier roles and rules. A match anywhere
                                        // keeps the restriction out.
                                        if (Seen.IsSameResult(ref Result))
                                        {
                                            OK = false;
                                        }
                                    }

                                    if (OK)
                                    {
                                        Rights.Add(new RealResult(ref Result, Reasons));
                                    }
                                }
                            }
                        }
                    }

                    if (ExtendedLogging)
                    {
                        Speedometer.Stop();

                        foreach (RealResult Right in Rights)
                        {
                            WriteLogMessage("  " + Right.ToString());
                        }

                        // Elapsed time is logged in milliseconds rounded to three decimals, so
                        // 12.34567 ms appears as 12.346.
                        WriteLogMessage(string.Format("{0}(Rights.Count={1}, Speedometer.ElapsedMilliseconds={2})", FieldRights ? "GetFieldRights" : "GetTableRights", Rights.Count, Math.Round(Speedometer.Elapsed.TotalMilliseconds, 3)));
                    }
                }

                User = null;
            }
        }

        /// <summary>
        /// Two members return the stored directory and log path. Any other member names a file in
        /// FileDirectory whose name is the enum name with every underscore turned into a dot, so a
        /// member Name_ext resolves to Name.ext there.
        /// </summary>
        public string GetGlobalFile(EGlobalFile File)
        {
            if (File == EGlobalFile.DataDirectorDirectory)
            {
                return FileDirectory;
            }
            else if (File == EGlobalFile.DataDirectorLog_log)
            {
                return LogsDirectory;
            }
            else
            {
                return Path.Combine(FileDirectory, File.ToString().Replace("_", "."));
            }
        }

        /// <summary>
        /// Runs two steps, each under its own lock and its own catch. A forced message goes to the
        /// Windows event log as a warning, under a source built from the log enum name and the
        /// upper-cased client. A forced message, or any message while ExtendedLogging is on, is
        /// appended to the log file. A failure in one step is swallowed and does not stop the
        /// other.
        /// </summary>
        public void WriteLogMessage(string LogMessage, bool Force = false)
        {
            try
            {
                object _lck;
                _lck = SyncLockObject;
                ObjectFlowControl.CheckForSyncLockOnValueType(_lck);
                bool _lckTaken = false;

                try
                {
                    Monitor.Enter(_lck, ref _lckTaken);

                    if (Force)
                    {
                        EventLog.WriteEntry(EGlobalFile.DataDirectorLog_log.ToString() + "." + CurrentClient.ToString().ToUpper(), LogMessage, EventLogEntryType.Warning);
                    }
                }
                finally
                {
                    if (_lckTaken)
                    {
                        Monitor.Exit(_lck);
                    }
                }
            }
            catch (Exception _err)
            {
                ProjectData.SetProjectError(_err);
                Exception ex = _err;
                ProjectData.ClearProjectError();
            }

            try
            {
                object _lck;
                _lck = SyncLockObject;
                ObjectFlowControl.CheckForSyncLockOnValueType(_lck);
                bool _lckTaken = false;

                try
                {
                    Monitor.Enter(_lck, ref _lckTaken);

                    if (Force || ExtendedLogging)
                    {
                        // Prefix is the current-culture time text, a dot, the upper-cased client
                        // and a colon.
                        LogMessage = string.Format("{0}.{1}: {2}", DateTime.Now.ToString(), CurrentClient.ToString().ToUpper(), LogMessage);
                        File.AppendAllText(GetGlobalFile(EGlobalFile.DataDirectorLog_log), LogMessage + Environment.NewLine);
                    }
                }
                finally
                {
                    if (_lckTaken)
                    {
                        Monitor.Exit(_lck);
                    }
                }
            }
            catch (Exception _err)
            {
                ProjectData.SetProjectError(_err);
                Exception ex = _err;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Walks the InnerException chain from the outermost exception, adding each message and
        /// stack trace. The "! " marker prefixes only the first line. The write is forced, so it
        /// happens even without extended logging.
        /// </summary>
        public void WriteLogException(Exception LogException)
        {
            try
            {
                StringBuilder sbLog = new StringBuilder("! ");

                while (LogException != null)
                {
                    sbLog.AppendLine(LogException.Message);
                    sbLog.AppendLine(LogException.StackTrace);
                    LogException = LogException.InnerException;
                }

                WriteLogMessage(sbLog.ToString(), true);
            }
            catch (Exception _err)
            {
                ProjectData.SetProjectError(_err);
                Exception ex = _err;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs at the start of each rights request. With the slow interval, a request 61 seconds
        /// after the last clear resets and clears, while one at 59 seconds does not. The
        /// fast-interval flag itself is read from the cache that gets cleared.
        /// </summary>
        private void ClearCachesInterval()
        {
            int Interval = SlowClearCachesInterval;

            if (GetGlobalSetting(EGlobalSetting.SettingFastClearCachesInterval))
            {
                Interval = FastClearCachesInterval;
            }

            if (ClearCachesStopwatch.Elapsed.TotalSeconds > Interval)
            {
                // The stopwatch restarts before clearing, so the next interval counts from this
                // request.
                ClearCachesStopwatch = Stopwatch.StartNew();
                ClearCaches();
            }
        }

        /// <summary>
        /// Empties each local cache under its own lock, then lets the subclass and FLC drop theirs.
        /// The next lookups reload from the source.
        /// </summary>
        public void ClearCaches()
        {
            lock (CacheUsersEnabled)
            {
                CacheUsersEnabled.Clear();
            }

            lock (CacheUsers)
            {
                CacheUsers.Clear();
            }

            lock (CacheSettings)
            {
                CacheSettings.Clear();
            }

            ClearCachesX();
            FLC.ClearCachesX();
        }

        /// <summary>
        /// Returns a name unique among the other roles, compared case-insensitively and ignoring
        /// surrounding spaces, with numbering from 2. For Sales (3) while others hold sales (3) and
        /// sales (2), the candidates Sales (3), Sales (2) and Sales (3) all clash, so the result is
        /// Sales (4). On any exception the name reached so far is returned.
        /// </summary>
        public string GetUniqRoleName(int RoleId, string RoleName)
        {
            string result = RoleName;

            try
            {
                // Removes every parenthesized digit group anywhere in the name, then trims to get
                // the base. The first check still uses the unstripped name.
                RoleName = Regex.Replace(result, @"\(\d+\)", string.Empty).Trim();
                List<string> RoleNames = new List<string>();

                foreach (IBDD3ROLE UniqRole in TLC.GetAllRoles())
                {
                    // The role being renamed is skipped so it never clashes with its own current
                    // name.
                    if (UniqRole.id != RoleId)
                    {
                        RoleNames.Add(UniqRole.name.ToLower().Trim());
                    }
                }

                int c = 1;

                while (RoleNames.Contains(result.ToLower().Trim()))
                {
                    c = checked(c + 1);
                    result = string.Format("{0} ({1})", RoleName, c);
                }
            }
            catch (Exception _err)
            {
                ProjectData.SetProjectError(_err);
                Exception ex = _err;
                ProjectData.ClearProjectError();
            }

            return result;
        }

        public abstract string GetCurrentUser();
        public abstract void SetCurrentUser(string User, string Pass);
        /// <summary>
        /// Initialize depends on this: false leaves the controller at ClientWonderland.
        /// </summary>
        public abstract bool CheckUser();
        public abstract bool CheckAdmin();
        public abstract int GetUsersEnabled();
        public abstract bool GetUserEnabled(int AssociateId);
        public abstract void SetUserEnabled(int AssociateId, bool Enabled);
        /// <summary>
        /// Uncached source behind GetGlobalSetting.
        /// </summary>
        protected abstract bool GetGlobalSettingX(EGlobalSetting Setting);
        public abstract void SetGlobalSetting(EGlobalSetting Setting, bool Enabled);
        /// <summary>
        /// Called at the end of ClearCaches, before FLC's own clear.
        /// </summary>
        protected abstract void ClearCachesX();
        public abstract Type[] GetSerializerTypes();
    }
}
