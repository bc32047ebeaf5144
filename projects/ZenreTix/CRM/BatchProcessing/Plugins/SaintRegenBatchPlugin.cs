/*
 * Batch plugin that regenerates through SaintRegenerator. Run first makes sure the needed udefs
 * exist, then marks and saves 1% progress, runs the regenerator with this task's progress
 * callback, and records "Done".
 */
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Threading;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    [BatchTask(SaintRegenBatchPlugin.PluginName)]
    public sealed class SaintRegenBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "SaintRegenBatchPlugin";
        BatchTaskInfo _taskInfo;

        protected override bool Run(string name, string context)
        {
            SoLogger.LogInformation<SaintRegenBatchPlugin>("Running SaintRegenBatchPlugin.");            
            // This is called before any progress is saved, so the work it does is not reflected in
            // the task's percentage.
            EnsureUdefs();

            _taskInfo = GetTaskInfo();
            _taskInfo.ProgressPercent = 1;
            BatchData.UpdateBatchTask(_taskInfo);

            SaintRegenerator gen = new SaintRegenerator(new ProgressCallback(ProgressCallback));
            gen.Regenerate();

            SetResult("Done");
            return true;
        }
    }
}
