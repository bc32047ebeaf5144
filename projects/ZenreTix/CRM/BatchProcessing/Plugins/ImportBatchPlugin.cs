/*
 * Batch plugin that waits for an import file name to be attached to its task. Run rereads the
 * stored task every two seconds and stops once its parameters contain a "filename" key. Any
 * exception while polling is logged and becomes a failed result holding the exception message.
 */
using System;
using System.Threading;

using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
   [BatchTask(ImportBatchPlugin.PluginName)]
    public class ImportBatchPlugin : BatchTaskBase
    {
       private const int SleepInterval = 2;
       private const int Timeout = 180;

        public const string PluginName = "ImportBatchPlugin";
        protected override bool Run(string name, string context)
        {
            Services.BatchTaskInfo bti = GetTaskInfo();
            
            try
            {
                // step * SleepInterval < Timeout allows steps 0 to 89, so there are at most 90
                // checks 2000 ms apart, about 180 seconds in all.
                for (int step = 0; step * SleepInterval < Timeout; step++)
                {
                    // A fresh read by id on each pass is what lets a file name stored after the
                    // task began become visible here.
                    Services.BatchTaskInfo bt2 = BatchData.GetBatchTaskInfo(bti.Id);
                    if (bt2.ParameterObject != null && bt2.ParameterObject.ContainsKey("filename"))
                        break;
                    Thread.Sleep((SleepInterval * 1000));
                }
            }
            catch (Exception exception)
            {
                SoLogger.LogError<ImportBatchPlugin>(exception, "Run {name} {context}", name, context);
                SetResult(exception.Message);
                return false;
            }

            SetResult("Done");
            return true;
        }
    }
}
