/*
 * Runs a bulk field update as a batch task. It reads a table name, a comma-separated id list and a
 * context from the task parameters, loads the stored field updates for that table and context, and
 * passes only the active ones to a BulkUpdateSystem background job, which runs synchronously on
 * the batch thread. The job's progress events are copied into the saved task record. Its
 * completion event stores the job's last log id as both the response and the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.BatchProcessing.Plugins;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.BulkUpdate;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    [BatchTask("BulkUpdateBatchPlugin")]
    public class BulkUpdateBatchPlugin : BatchTaskBase
    {

        public const string PluginName = "BulkUpdateBatchPlugin";

        private BulkUpdateSystem.BackgroundJob bgp;


        protected override bool Run(string name, string context)
        {
            try
            {
                var dict = (Dictionary<string, string>)GetTaskInfo().ParameterObject;
                var tableName = dict["tableName"];
                var strIds = dict["entitiyIds"];
                var strContext = dict["context"];

                var ups = BulkUpdateSystem.GetFieldsFromStorage(tableName, strContext);
                var activeFields = ups.ToList().Where(x => x.IsActive);

                var res = 0;
                // Each piece is parsed in the first Select, and its parsed value is read back from
                // res in the next one. Pieces that are not numbers are dropped, so "4,x,7" yields
                // [4, 7].
                var itemIds = strIds
                    .Split(',')
                    .Select(s => new { s, isInt = int.TryParse(s, out res) })
                    .Select(o => new { o, val = res })
                    .Where(e => e.o.isInt)
                    .Select(e => e.val)
                    .ToArray();

                bgp = new BulkUpdateSystem.BackgroundJob(tableName, activeFields.ToArray(), itemIds);
                bgp.ProgressChanged += Bgp_ProgressChanged;
                bgp.RunWorkerCompleted += Bgp_RunWorkerCompleted;

                bgp.UpdateFieldsSync();
            }
            catch (Exception e)
            {
                SoLogger.LogError<BulkUpdateBatchPlugin>(e, "Run {name} {context}", name, context);
                // Only the innermost exception's message becomes the task result; the full
                // exception chain goes to the log.
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                }
                SetResult(e.Message);
                return false;
            }

            return true;
        }

        void Bgp_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            var info = BatchData.GetBatchTaskInfo(GetTaskInfo().Id);
            if (info != null)
            {
                info.ProgressPercent = (short)e.ProgressPercentage;
                BatchData.UpdateBatchTask(info);
            }
        }

        void Bgp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var info = BatchData.GetBatchTaskInfo(GetTaskInfo().Id);
            info.Response = string.Format("{0}", bgp.LastLogId);
            info.ProgressPercent = 100;
            BatchData.UpdateBatchTask(info);
            SetResult(string.Format("{0}", bgp.LastLogId));
        }
    }
}
