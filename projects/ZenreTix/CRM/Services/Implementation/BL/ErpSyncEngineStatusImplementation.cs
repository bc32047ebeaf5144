/*
 * Reads and writes the ERP configuration row that holds the sync engine's running flag and its
 * interval in seconds. GetEngineStatus maps that row to a status object, with defaults when no row
 * is found. ChangeEngineStatus saves the running flag and then returns a fresh read, while
 * ChangeEngineInterval only saves the interval.
 */
using ZenreTix.Data;
using System;
using System.Web;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.Text.Xml;
using System.Diagnostics;
using ZenreTix.CRM.Entities;
using ZenreTix.Web;

using ZenreTix.AdditionalPrograms;
using ZenreTix.Util;
using System.Security.Principal;
using ZenreTix.Security;
using ZenreTix.ErpSync;
using ZenreTix.Interop.SOCrm;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for ErpSyncEngineStatus object
    /// </summary>
    public static class ErpSyncEngineStatusImplementation
    {
        /// <summary>
        /// Return status of the ERPSynchronization engine.
        /// </summary>
        /// <returns>Engine status object.</returns>
        public static ErpSyncEngineStatus GetEngineStatus()
        {
            ErpConfigurationRow.CustomSearch customSearch = new ErpConfigurationRow.CustomSearch();
            ErpConfigurationRow row = ErpConfigurationRow.GetFromCustomSearch(customSearch);

            // These defaults are returned when the search finds no row: not running, with a
            // one-minute interval.
            var status = new ErpSyncEngineStatus
            {
                IsRunning = false,
                StatusMessage = string.Empty,
                Interval = new TimeSpan(0, 1, 0)
            };

            if (row != null)
            {
                // Any non-zero SyncRunning value means running.
                status.IsRunning = System.Convert.ToBoolean(row.SyncRunning);
                status.StatusMessage = string.Empty;
                // SyncInterval is in seconds, so 300 gives a five-minute interval.
                status.Interval = new TimeSpan(0, 0, row.SyncInterval);
            }

            return status;
        }

        /// <summary>
        /// Switch syncing on or off. Does not impact current sync.
        /// </summary>
        /// <param name="run">True = start, False = stop</param>
        /// <returns></returns>
        public static ErpSyncEngineStatus ChangeEngineStatus(bool run)
        {
            ErpConfigurationRow.CustomSearch customSearch = new ErpConfigurationRow.CustomSearch();
            ErpConfigurationRow row = ErpConfigurationRow.GetFromCustomSearch(customSearch);
            row.SyncRunning = (short)(run ? 1 : 0);
            row.Save();

            // The status is read again, so the caller sees the values as they were saved.
            return GetEngineStatus();
        }

        /// <summary>
        /// Changes the interval between syncs.
        /// </summary>
        /// <param name="interval">The new interval</param>
        public static void ChangeEngineInterval(TimeSpan interval)
        {
            ErpConfigurationRow.CustomSearch customSearch = new ErpConfigurationRow.CustomSearch();
            ErpConfigurationRow row = ErpConfigurationRow.GetFromCustomSearch(customSearch);
            // Fractional seconds are rounded to the nearest whole number, with ties going to the
            // even one. For example, 2.5 seconds is stored as 2.
            row.SyncInterval = System.Convert.ToInt32(interval.TotalSeconds);
            row.Save();
        }
    }
}
