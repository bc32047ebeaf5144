/*
 * Regenerates one status monitor when the task's monitorId parameter is a positive integer, and
 * every status monitor otherwise. Progress is written to the batch task record, first as 1% and
 * then through the callback handed to the helper. The result text is Done on success or the
 * exception message on failure.
 */
using System;

using ZenreTix.CRM.BatchProcessing.Plugins;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    [BatchTask(PluginName)]
    public class StatusMonitorRegenerateBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "StatusMonitorRegenerateBatchPlugin";

        protected override bool Run(string name, string context)
        {
            SoLogger.LogInformation<StatusMonitorRegenerateBatchPlugin>("Running StatusMonitorRegenerateBatchPlugin.");

            EnsureUdefs();

            BatchTaskInfo task = this.GetTaskInfo();
            StringDictionary parameters = task.ParameterObject;

            try
            {
                task.ProgressPercent = 1;
                BatchData.UpdateBatchTask(task);

                Int32 monitorId = 0;
                // A missing, null, non-numeric or non-positive monitorId falls back to
                // regenerating all monitors.
                if (parameters.ContainsKey("monitorId") && parameters["monitorId"] != null && Int32.TryParse(parameters["monitorId"], out monitorId) && monitorId > 0)
                {
                    ZenreTix.CRM.Services.Implementation.Util.StatusMonitorHelper.RegenerateStatusMonitor(monitorId, ProgressCallback);
                }
                else
                {
                    ZenreTix.CRM.Services.Implementation.Util.StatusMonitorHelper.RegenerateStatusMonitors(ProgressCallback);
                }
            }
            catch (Exception e)
            {
                SoLogger.LogError<StatusMonitorRegenerateBatchPlugin>(e, "Error in StatusMonitorRegenerateBatchPlugin");
                // Failure returns false with the message as the result, so Done is set only after
                // the helper returns normally.
                this.SetResult(e.Message);
                return false;

            }
            this.SetResult("Done");

            return true;
        }

        /// <summary>
        /// Re-fetches the task info on each call and saves the new percentage.
        /// </summary>
        void ProgressCallback(Int16 percentage)
        {
            BatchTaskInfo task = this.GetTaskInfo();
            task.ProgressPercent = percentage;
            BatchData.UpdateBatchTask(task);
        }
    }
}
