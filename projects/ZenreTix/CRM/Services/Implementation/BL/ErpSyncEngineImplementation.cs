using System;
using System.Linq;
using System.Web;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.Text.Xml;
using ZenreTix.CRM.Entities;
using ZenreTix.Web;

using ZenreTix.AdditionalPrograms;
using ZenreTix.Util;
using System.Security.Principal;
using ZenreTix.Security;
using ZenreTix.ErpSync;
using ZenreTix.Interop.SOCrm;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.Contracts;
using ZenreTix.CRM.Services.Implementation.Util.BatchProcessing;
using ZenreTix.CRM.Integration.Plugins;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Services.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for ErpSyncEngine
    /// </summary>
    public static class ErpSyncEngineImplementation
    {
        /// <summary>
        /// Does a full Sync if not currently running and settings are correct.
        /// </summary>
        /// <returns></returns>
        public static PluginResponse SyncAll()
        {
            // Leaving IsOk true here means a switched-off engine is reported as a normal result,
            // not an error.
            PluginResponse response = new PluginResponse { IsOk = true };

            if (!ErpSyncEngineStatusImplementation.GetEngineStatus().IsRunning)
            {
                response.UserExplanation = "[SR_ADMIN_EIS_STATUS]";
                response.TechExplanation = "Engine not running, sync is off, so SyncAll() does nothing.";
                return response;
            }

            SyncEngine engine = new SyncEngine();
            // Only the first init error is returned; sync is not attempted while any exist.
            if (engine.InitErrors.Any())
            {
                return PluginTypeConversion.GetServicesPluginResponse(engine.InitErrors.First());
            }

            // false makes the run respect the normal schedule; ForceSyncAll passes true to
            // override it.
            engine.RunSync(false);

            return response;
        }

        /// <summary>
        /// Force Sync. Start a full sync overriding IsRunning = false
        /// </summary>
        /// <returns></returns>
        public static PluginResponse ForceSyncAll()
        {
            PluginResponse response = new PluginResponse { IsOk = true };

            // The returned status is ignored, so forced runs go ahead even when syncing is
            // switched off.
            ErpSyncEngineStatusImplementation.GetEngineStatus();

            SyncEngine engine = new SyncEngine();
            if (engine.InitErrors.Any())
            {
                return PluginTypeConversion.GetServicesPluginResponse(engine.InitErrors.First());
            }

            engine.RunSync(true);

            return response;
        }

        /// <summary>
        /// Force Sync. Start a full sync with the specified connection and crm key ids without any blank values synced.
        /// </summary>
        /// <param name="erpConnectionId">Connection to sync connection with</param>
        /// <param name="internalKeyIds">Ids to connect with connection.</param>
        /// <returns>Success of initial checks and error messages of failure of checks.</returns>
        public static PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds)
        {
            // Same as ForceResync with blank source values skipped, so they do not overwrite the
            // other side.
            return ForceResync(erpConnectionId, internalKeyIds, true);
        }

        /// <summary>
        /// Force Sync. Start a full sync with the specified connection and crm key ids.
        /// </summary>
        /// <param name="erpConnectionId">Connection to sync connection with</param>
        /// <param name="internalKeyIds">Ids to connect with connection.</param>
        /// <param name="noBlankValues">When connection field is empty will not sync it.</param>
        /// <returns>Success of initial checks and error messages of failure of checks.</returns>
        public static PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds, bool noBlankValues = false)
        {
            PluginResponse response = new PluginResponse { IsOk = true };

            ErpSyncEngineStatusImplementation.GetEngineStatus();

            SyncEngine engine = new SyncEngine();
            if (engine.InitErrors.Any())
            {
                return PluginTypeConversion.GetServicesPluginResponse(engine.InitErrors.First());
            }

            // The response only covers engine initialisation; IsOk does not report how the resync
            // itself went.
            engine.ForceResync(erpConnectionId, internalKeyIds, noBlankValues);

            return response;
        }

        /// <summary>
        /// Force Sync. Start a full sync with the specified connection and external keys without any blank values synced.
        /// </summary>
        /// <param name="erpConnectionId">Connection to sync connection with</param>
        /// <param name="eat">EAT for external keys</param>
        /// <param name="externalKeys">External keys of type eat on connection with guid erpConnectionId. </param>
        /// <returns>Success of initial checks and error messages of failure of checks.</returns>
        public static PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType eat, string[] externalKeys)
        {
            return ForceResyncExternal(erpConnectionId, eat, externalKeys, true);
        }

        /// <summary>
        /// Force Sync. Start a full sync with the specified connection and external keys.
        /// </summary>
        /// <param name="erpConnectionId">Connection to sync connection with</param>
        /// <param name="eat">EAT for external keys</param>
        /// <param name="externalKeys">External keys of type eat on connection with guid erpConnectionId. </param>
        /// <param name="noBlankValues">When connection field is empty will not sync it.</param>
        /// <returns>Success of initial checks and error messages of failure of checks.</returns>
        public static PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType eat, string[] externalKeys, bool noBlankValues = false)
        {
            PluginResponse response = new PluginResponse { IsOk = true };

            ErpSyncEngineStatusImplementation.GetEngineStatus();

            SyncEngine engine = new SyncEngine();
            if (engine.InitErrors.Any())
            {
                return PluginTypeConversion.GetServicesPluginResponse(engine.InitErrors.First());
            }

            engine.ForceResync(erpConnectionId, eat, externalKeys, noBlankValues);

            return response;
        }

        /// <summary>
        /// Dispatch a run of ErpForceResyncBatchPlugin
        /// </summary>
        /// <param name="erpConnectionId">Id of connection to sync.</param>
        /// <param name="internalKeyIds">Id's to sync from crm.</param>
        public static void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
        {
            // All parameters are strings; the batch plugin receives the ids as a comma-separated
            // list. Example: ids 5, 12 become "5,12", and null becomes "".
            StringDictionary parameters = new StringDictionary();
            parameters["erpConnectionId"] = erpConnectionId.ToString();
            parameters["internalKeyIds"] = string.Join(",", internalKeyIds ?? new int[0]);

            BatchTaskInfo batchInfo = new BatchTaskInfo
                {
                    Name = "ErpForceResyncBatchPlugin",
                    ProgressDescription = "Erp Force Resync",
                    ProgressPercent = 1
                };

            // The task is only queued here and runs later, so this returns before any resync
            // happens.
            batchInfo.Id = BatchData.SaveBatchTaskInfo(batchInfo, parameters);
        }

        /// <summary>
        /// Dispatch a run of ErpForceResyncBatchPlugin
        /// </summary>
        /// <param name="erpConnectionId">Id of connection to sync.</param>
        /// <param name="eat">Type of external keys.</param>
        /// <param name="externalKeys">Keys to sync from Erp.</param>
        public static void ForceResyncBatchTask(int erpConnectionId, ErpActorType eat, string[] externalKeys)
        {
            StringDictionary parameters = new StringDictionary();
            parameters["erpConnectionId"] = erpConnectionId.ToString();
            // Keys are joined with commas, so a key that itself contains a comma would be split
            // apart when the list is read back.
            parameters["externalKeys"] = string.Join(",", externalKeys ?? new string[0]);
            // The actor type is stored by enum name, not by number.
            parameters["erpActorType"] = eat.ToString();

            BatchTaskInfo batchInfo = new BatchTaskInfo
            {
                Name = "ErpForceResyncBatchPlugin",
                ProgressDescription = "Erp Force Resync",
                ProgressPercent = 1
            };

            batchInfo.Id = BatchData.SaveBatchTaskInfo(batchInfo, parameters);
        }
    }
}
