/*
 * Batch plugin that rebuilds the free-text search data. Run marks the task as 1% done and saves
 * it, then runs the database's rebuilder with this task's progress callback, detaches the callback
 * and records "Done".
 */
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.BatchProcessing.Plugins;

[BatchTask(FreetextRegenBatchPlugin.PluginName)]
public sealed class FreetextRegenBatchPlugin : BatchTaskBase
{
    public const string PluginName = "FreetextRegenBatchPlugin";
    BatchTaskInfo _taskInfo;
    protected override bool Run(string name, string context)
    {
        _taskInfo = GetTaskInfo();
        // Progress is saved at 1 first so that the task shows as started before the rebuilder
        // reports any figures of its own.
        _taskInfo.ProgressPercent = 1;
        BatchData.UpdateBatchTask(_taskInfo);


        // ClassFactory supplies the rebuilder; progress flows through ProgressCallback only while
        // this callback is attached.
        ZenreTix.Data.Private.FreetextRebuilder regenerator = ClassFactory.Create<ZenreTix.Data.Private.FreetextRebuilder>();
        regenerator.SetProgressCallback(ProgressCallback);
        regenerator.Rebuild();
        // The rebuilder is the database's own: a later rebuild must not report to this task, which cancels it once ended.
        regenerator.SetProgressCallback(null);

        SetResult("Done");

        return true;
    }
}
