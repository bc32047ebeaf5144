/*
 * Runs a fixed sequence of post-upgrade maintenance steps against the CRM database and returns a
 * text report with one line per step. PerformTasksAfterUpgrade first reads the license state: the
 * number of user license links and whether "ten" and "online" module licenses exist. It then
 * queues captioned steps, some only for particular license states, and runs them in order, timing
 * each one. The optional progress notifier is called through null-conditional calls throughout.
 * Any failure is logged and rethrown with the partial report. On success a ProductVersion row is
 * stamped, and a failure to save it is ignored.
 */
using System.Diagnostics;
using System.Text;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Rows;
using static ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.IO;
using ZenreTix.License;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Rows;
using static ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.BL;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ASyncOperation;
using ZenreTix.Data.SQL.TableOperations;
using ZenreTix.Diagnostics;
using ZenreTix.License;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// This class has tasks that are run after upgrade from 9.2
    /// </summary>
    public static class InstallationImplementation
    {
        /// <summary>
        /// Passes a null notifier, so no progress is reported and only the returned report shows
        /// the outcome.
        /// </summary>
        public static string PerformTasksAfterUpgrade()
        {
            return PerformTasksAfterUpgrade(null);
        }

        /// <summary>
        /// Do tasks after upgrade
        /// </summary>
        public static string PerformTasksAfterUpgrade(IProgressNotification progress)
        {
            // Collects one line per completed step; on failure it also carries the error line and
            // becomes the message of the rethrown exception.
            var sb = new StringBuilder();
            // Times the whole run of steps. It is stopped before stamping, and its value goes into
            // the ProductVersion comment.
            var sw = Stopwatch.StartNew();

            try
            {
                var steps = new List<(string, Func<string>)>();

                // Read once before any step runs, so the step conditions below reflect the state
                // before the upgrade. Throws KeyNotFoundException when no "user" module license
                // exists, and the catch below wraps that error.
                var numberUserLicensesAssigned = GetNumberUserAssigned();
                // GetTenLicenseId returns 0 when no "ten" row exists. This decides the two
                // conditional license steps below.
                var hasTenLicense = GetTenLicenseId() > 0;
                var hasOnlineLicense = HasOnlineLicense();

                // Steps are only queued here; each lambda runs later in the loop, in the order it
                // was added.
                AddStep(steps, "Update Typical Search", () => TypicalSearchesImplementation.UpdateTypicalSearch(null, progress));
                AddStep(steps, "Flush Configurable Screens", () => FlushConfigurableSystemDeltas());
                AddStep(steps, "Create Configurable drafts", () => CreateDraftForPublishedCustomDeltas());
                AddStep(steps, "Update Dashboards", () => DefaultDashboardsImplementation.UpdateDefaultDashboards());

                if (!hasTenLicense)
                    AddStep(steps, "Upgrade to 10 License", () => NotifyUpgrade());
                // Added in every case, so the TEN license is polled for and checked even when it
                // was already present.
                AddStep(steps, "Verify 10 License", () => VerifyTenLicenseIsPresent());
                // Counts the links again after the license upgrade and fails if none remain. It is
                // queued only when TEN was missing and at least one link existed at the start.
                if (!hasTenLicense && numberUserLicensesAssigned > 0)
                    AddStep(steps, "Verify user assignments", () => VerifyUserLicensesAssigned());

                // The count is formatted with group separators, so 12345 becomes "12,345" under an
                // English culture.
                AddStep(steps, "Calculate mailing statistics", () => $"Mailing statistics: {MailingStatisticsImplementation.CalculateMailingStatistics(0, 100):N0} shipments updated");

                if (hasOnlineLicense)
                    AddStep(steps, "Configure FreeText Search for Online", () => ConfigureFreeTextSearch());

                // work should be 1. Text, 2. Work, 3. Typical searches, 4. Configurable screens, 5. tear down.
                progress?.Estimate(steps.Count + 2 + TypicalSearchesImplementation.NumberTypicalSearchSteps());
                // The caption and a progress tick are reported before the step runs, so the tick
                // marks the start of the work, not its end.
                foreach (var (caption, step) in steps)
                {
                    progress?.Text(caption);
                    progress?.Step(1);

                    var stepSw = Stopwatch.StartNew();
                    // Falls back to the caption, then to an empty string, so a step that yields
                    // null still produces a report line.
                    var stepStatus = step?.Invoke() ?? caption ?? "";
                    stepSw.Stop();

                    // Strips line breaks at both ends, so "done\r\n" becomes "done", then appends
                    // the elapsed time as minutes:seconds.tenths. For example, 83.47 s gives " (in
                    // 01:23.4)".
                    sb.AppendLine(stepStatus.Trim('\n').Trim('\r') + string.Format(" (in {0:mm\\:ss\\.f})", stepSw.Elapsed));
                }

                // Final tick after every step has finished.
                progress?.Step(1); // 10. TearDown - stamp database with version data
            }
            catch (Exception ex)
            {
                // Reports the failure to the notifier before the exception is built, so the
                // caller's UI shows the message even if the exception is handled elsewhere.
                progress?.Fail("");
                progress?.Text("Error: " + ex.Message);

                sb.AppendLine("**Error**: " + ex.Message);

                var errorStr = sb.ToString();

                SoLogger.LogError<ZenreTix.CRM.Services.Installation>(ex, errorStr);

                // The original exception is kept as the inner exception. Because this throws, no
                // ProductVersion row is written after a failed step.
                throw new Exception(errorStr, ex);
            }

            // Stopped here so the recorded running time covers the steps but not the stamping.
            sw.Stop();

            progress?.Text("Stamping ProductVersion row");
            progress?.Step(1);

            // Records the server version together with the local timestamp, and the run time in
            // the comment as mm:ss.fff.
            var pv = ProductVersionRow.CreateNew();
            pv.SetDefaults();
            pv.OwnerName = "ZenreTix";
            pv.CodeName = "PerformTasksAfterUpgrade";
            pv.Version = $"{NetServerVersion.Version} at {DateTime.Now:yyyy-MM-dd HH\\:mm\\:ss.fff}";
            pv.Comment = $"Running time: {sw.Elapsed:mm\\:ss\\.fff} seconds";
            try
            {
                // A save failure is swallowed, so stamping cannot turn a successful upgrade into a
                // failure.
                pv.Save();
            }
            catch { } // Ignore product version issues 

            progress?.Finish("");

            return sb.ToString();
        }

        /// <summary>
        /// Forces the Freetext preferences to fixed values whether or not they differ. A message is
        /// added only for settings that actually changed, and the messages are joined with ", "
        /// plus a final period. When nothing changed, a single message is returned instead.
        /// </summary>
        private static string ConfigureFreeTextSearch()
        {
            var extras = new List<string>();

            // Delete all freetext stopwords
            var stopWordsTableInfo = TablesInfo.GetFreeTextStopWordsTableInfo();
            // The rows are counted first so the report can give the number. The table is truncated
            // only when that count is above zero.
            var deleted = DatabaseOperations.GetCurrent().GetRowCount(stopWordsTableInfo.Definition);
            if (deleted > 0)
            {
                MassOperations.GetCurrent().Truncate(stopWordsTableInfo.DbName);
                extras.Add($"Removed {deleted} stopwords");
            }

            // Turn on FreeText regardless of database size 
            if (SoPreference.GetPreference("Freetext", "Enabled", 0, PreferenceLevel.SystemWide, true) != "1")
                extras.Add("Turned on FreeText");
            // Written whether or not the value was already "1".
            SoPreference.SetPreference("Freetext", "Enabled", "1", 0, PreferenceLevel.SystemWide, true, false);

            // Set starts-with operator, used to be configured by code, so users & systems may have "Contains" operator
            var isMultiStartsWith = SoPreference.GetPreference("Freetext", "MultiWordFTOperator", 0, PreferenceLevel.SystemWide, true) == "2";
            // Both operators are then set to "2". The message is added if either one held a
            // different value.
            var isSingleStartsWith = SoPreference.GetPreference("Freetext", "SingleWordFTOperator", 0, PreferenceLevel.SystemWide, true) == "2";
            if (!isMultiStartsWith || !isSingleStartsWith)
                extras.Add("Set starts-with operator");
            SoPreference.SetPreference("Freetext", "MultiWordFTOperator", "2", 0, PreferenceLevel.SystemWide, true, false);
            SoPreference.SetPreference("Freetext", "SingleWordFTOperator", "2", 0, PreferenceLevel.SystemWide, true, false);

            // Clear user/group pref-override
            var pdIds = S.NewSelect<PrefDescTableInfo>(
                pdti =>
                pdti.Prefsection.Like("Freetext")
                .And(pdti.Prefkey.In(new[]
                {
                    "Enabled",
                    "MultiWordFTOperator",
                    "SingleWordFTOperator",
                    "AutoEnableTravel",
                    "MaxSuggestWords",
                }))
                ).Records(pdti => pdti.PrefDescId).Select(pdti => pdti.Table.PrefDescId[pdti]).ToArray();

            // Deletes each matching PrefDesc row one by one by its id. The selection covers
            // section "Freetext" with the five keys listed above.
            if (pdIds.Length > 0)
            {
                foreach (var pdId in pdIds)
                {
                    S.NewDelete<PrefDescTableInfo>(pdId).ExecuteNonQuery();
                }
                extras.Add($"Removed {pdIds.Length} user-preferences");
            }

            if (extras.Count == 0)
                extras.Add("Freetext is configured for Online.");

            // For example, "Removed 3 stopwords, Turned on FreeText" becomes "Removed 3 stopwords,
            // Turned on FreeText."
            var result = String.Join(", ", extras);
            return result + ".";
        }

        /// <summary>
        /// True when at least one "online" module license row exists. FirstOrDefault yields 0 when
        /// there is none.
        /// </summary>
        private static bool HasOnlineLicense()
        {
            var result = S.NewSelect<ModuleLicenseTableInfo>(ml => ml.ModuleName.Equal("online")).Records(ml => ml.ModuleLicenseId).Select(ml => ml.Table.ModuleLicenseId[ml]).FirstOrDefault();
            return result > 0;
        }

        /// <summary>
        /// Appends the caption and function without checking for duplicates, so a step added twice
        /// runs twice.
        /// </summary>
        static void AddStep(List<(string, Func<string>)> funcs, string name, Func<string> pred)
        {
            funcs.Add((name, pred));
        }

        /// <summary>
        /// Only returns the report text; the license itself is acquired by
        /// VerifyTenLicenseIsPresent, which runs next.
        /// </summary>
        private static string NotifyUpgrade()
        {
            return "Upgrading license to version 10.0";
        }

        /// <summary>
        /// Gathers the ids of WebPanel and CustomFields deltas and removes them in one bulk delete.
        /// The count reported is the one BulkDelete returns.
        /// </summary>
        private static string FlushConfigurableSystemDeltas()
        {
            SoLogger.LogInformation<ZenreTix.CRM.Services.Installation>(nameof(FlushConfigurableSystemDeltas));

            // Flush ConfigurableScreenDelta for webpanels and userdefined fields
            var deltaIds = S.NewSelect<ConfigurableScreenDeltaTableInfo>(t =>
                    t.DeltaType.In(new[] { DeltaType.WebPanel, DeltaType.CustomFields }))
                .Records(t => t.ConfigurableScreenDeltaId).Select(r => r.Table.ConfigurableScreenDeltaId[r]).ToArray();
            var flushed = DatabaseOperations.GetCurrent().BulkDelete(QuadaDor.GetCurrent().Dictionary["ConfigurableScreenDelta"], deltaIds);

            return $"Flushed {flushed} configurable deltas for webpanels and userdefined fields";
        }

        /// <summary>
        /// Sorting by RecipeId, AppliesTo and DeltaState puts the rows of each recipe and target
        /// next to each other. The loop then compares each row only with the one before it. A
        /// published row gets a new draft unless the row just before it is a draft for the same
        /// recipe and target.
        /// </summary>
        private static string CreateDraftForPublishedCustomDeltas()
        {
            SoLogger.LogInformation<ZenreTix.CRM.Services.Installation>(nameof(CreateDraftForPublishedCustomDeltas));

            // In new infrastructure, drafts are created when an action is first needed.
            // However, this means that users expecting to see the layouts "as usual" will see the default draft first.
            // Thus we need to create a draft for all users that have a custom published layout.
            // This class creates a new draft for all userspecific published layouts, so that the one previously in use will be the draft to be applied when the user logs on.

            var cs = new ConfigurableScreenDeltaRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.DeltaType.Equal(DeltaType.Customized));
            cs.OrderBy.Add(cs.TableInfo.RecipeId);
            cs.OrderBy.Add(cs.TableInfo.AppliesTo);
            cs.OrderBy.Add(cs.TableInfo.DeltaState);

            var publishedLayouts = ConfigurableScreenDeltaRows.GetFromCustomSearch(cs);
            var state = DeltaState.Unknown;
            var prevRecipeId = "";
            var prevAppliesTo = "";
            var newDrafts = ConfigurableScreenDeltaRows.CreateNew();
            foreach (ConfigurableScreenDeltaRow draft in publishedLayouts)
            {
                // Change "everyone" to "default layout"
                if (draft.AppliesTo == "X usergroup0 X")
                {
                    // Renames every row for this AppliesTo value, not only the published ones. The
                    // saved rows and the draft copies both carry the new Name and Description.
                    draft.Name = "[SR_CONFIGSCREEN_DEFAULT_LAYOUT]";
                    draft.Description = "[SR_CONFIGSCREEN_USEDBY_EVERYONE]";
                }

                if (draft.DeltaState == DeltaState.Published)
                {
                    // only override drafts that aren't already the current one
                    if (draft.AppliesTo != prevAppliesTo || draft.RecipeId != prevRecipeId || state != DeltaState.Draft)
                        newDrafts.Add(draft);
                }

                // Updated after every row, whether or not it was published, so the next comparison
                // always looks at the immediately preceding row.
                state = draft.DeltaState;
                prevRecipeId = draft.RecipeId;
                prevAppliesTo = draft.AppliesTo;
            }
            // Saves the renamed rows before the copies are made.
            publishedLayouts.Save();

            // Each copy is a new row in Draft state. Only the fields listed below are carried over
            // from the published row.
            foreach (ConfigurableScreenDeltaRow draft in newDrafts)
            {
                var newDraft = ConfigurableScreenDeltaRow.CreateNew();
                newDraft.DeltaState = DeltaState.Draft;
                newDraft.AppliesTo = draft.AppliesTo;
                newDraft.DeltaJson = draft.DeltaJson;
                newDraft.DeltaType = draft.DeltaType;
                newDraft.Description = draft.Description;
                newDraft.Name = draft.Name;
                newDraft.RecipeId = draft.RecipeId;
                newDraft.Save();
            }

            return $"Added {newDrafts.Count} drafts to existing published layouts";
        }

        /// <summary>
        /// Polls up to 240 times for the TEN license. Each pass without it sleeps 900 ms and
        /// attempts the pricelist upgrade, so the waits add up to at most about 216 s plus the
        /// upgrade calls. Each pass appends a dot, and each successful upgrade call appends
        /// "Upgraded to TEN". If the license is found on the first pass, it waits 200 ms and
        /// leaves.
        /// </summary>
        private static string VerifyTenLicenseIsPresent()
        {
            var result = "VerifyTenLicenseIsPresent: ";
            SoLogger.LogInformation<ZenreTix.CRM.Services.Installation>(nameof(VerifyTenLicenseIsPresent));

            var tenLicId = 0;
            var retry = 240;
            do
            {
                tenLicId = GetTenLicenseId();
                if (tenLicId == 0)
                {
                    Thread.Sleep(900);
                    var updated = NsWinHelper.UpgradeToNewPricelist(null, null, null, null, null);
                    if (updated)
                        result += "Upgraded to TEN";
                }
                else
                {
                    Thread.Sleep(200);
                }
                retry--;
                result += ".";

            } while (tenLicId == 0 && retry > 0);

            DateTime expirationDateTime;
            // Blocks on the license manager's current "zenretix" license and looks for a "ten"
            // module, ignoring case.
            var tenLic = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.License.ILicenseManager>().GetCurrentLicenseAsync("zenretix")).license.ModuleLicenses.FirstOrDefault(ml => ml.ModuleName.Equals("ten", StringComparison.OrdinalIgnoreCase));

            // Repeat check to give the DB settings some time to settle
            tenLicId = GetTenLicenseId();
            // The license must appear both in the ModuleLicense table and from the license
            // manager. Otherwise a KeyNotFoundException reaches the caller's catch and the upgrade
            // fails.
            if (tenLicId == 0)
                throw new KeyNotFoundException("TEN license not found in ModuleLicenses table.");
            if (tenLic is null)
                throw new KeyNotFoundException("TEN license not found in ModuleLicenses from LicenseManager.");

            result += " TEN license marker detected.";
            return result;
        }

        /// <summary>
        /// Returns the id of the first "ten" module license, or 0 when none exists.
        /// </summary>
        private static int GetTenLicenseId()
        {
            var tenLicenseIds = S.NewSelect<ModuleLicenseTableInfo>(ml => ml.ModuleName.Equal("ten")).Records(ml => ml.ModuleLicenseId).Select(ml => ml.Table.ModuleLicenseId[ml]);
            return tenLicenseIds.FirstOrDefault();
        }

        /// <summary>
        /// Counts the association links attached to the first "user" module license. Throws when
        /// that license is missing, so 0 here means the license exists but has no links.
        /// </summary>
        static int GetNumberUserAssigned()
        {
            int[] userLicenseIds = S.NewSelect<ModuleLicenseTableInfo>(t => t.ModuleName.Equal("user"))
                .Records(t => t.ModuleLicenseId).Select(r => r.Table.ModuleLicenseId[r]).ToArray();
            var userLicenseId = userLicenseIds.FirstOrDefault();
            if (userLicenseId == 0)
                throw new KeyNotFoundException("User license not found in ModuleLicense table");

            int[] userLinkedLicenseIds = S.NewSelect<LicenseAssocLinkTableInfo>(t => t.ModuleLicenseId.Equal(userLicenseId))
                .Records(t => t.AssocId).Select(r => r.Table.AssocId[r]).ToArray();
            return userLinkedLicenseIds.Length;
        }

        /// <summary>
        /// Fails the step when no links are found. Otherwise it reports the count, for example "5
        /// User license links detected."
        /// </summary>
        private static string VerifyUserLicensesAssigned()
        {
            SoLogger.LogInformation<ZenreTix.CRM.Services.Installation>(nameof(VerifyUserLicensesAssigned));
            var linkCount = GetNumberUserAssigned();
            if (linkCount == 0)
                throw new KeyNotFoundException("USER license links not found!");
            return $"{linkCount} User license links detected.";
        }
    }
}
