/*
 * Publishes the udefs of one owner type as a batch task and writes progress to the task as it
 * goes. Run parses the "ownerType" parameter into a UDefType and gives UdefPublishHelper a
 * ProgressHandler bound to the task's BatchTaskInfo. The handler turns completed-operation counts
 * into a percentage of NumOperations, and each update is saved at once. Progress is written as 1
 * before publishing and 100 after; any exception becomes a failed result.
 */
using System;

using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    public class ProgressHandler : UdefPublishHelper.IProgressHandler
    {
        public BatchTaskInfo bti;
        public ProgressHandler(BatchTaskInfo pBti)
        {
            bti = pBti;
        }

        private int _numDoneOperations = 0;

        public int NumOperations { get; set; }

        public void IncrementProgress(int numOperationsDone)
        {
            _numDoneOperations += numOperationsDone;

            // The percentage is the rounded share of operations done: for example, 37 of 120 gives
            // 30.83, saved as 31. With NumOperations at zero, the count still grows but nothing is
            // saved.
            if (NumOperations > 0)
            {
                double dPercent = _numDoneOperations * 100.0 / NumOperations;
                bti.ProgressPercent = (short)Math.Round(dPercent);
                BatchData.UpdateBatchTask(bti);
            }
        }

        public void SetProgressDescription(string description)
        {
            bti.ProgressDescription = description;
            BatchData.UpdateBatchTask(bti);
        }
    }

    /// <summary>
    /// This class publishes the UDEFs of the owner type given in the task parameters
    /// </summary>
    [BatchTask(UdefPublishBatchPlugin.PluginName)]
    public class UdefPublishBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "UdefPublishBatchPlugin";       

        protected override bool Run(string name, string context)
        {
            BatchTaskInfo bti = GetTaskInfo();

            StringDictionary dic = bti.ParameterObject;
            try
            {                
                bti.ProgressPercent = 1;
                BatchData.UpdateBatchTask(bti);
                // Without an ownerType entry nothing is published, yet progress still goes to 100
                // and the task reports "Done". An unknown type name makes Enum.Parse throw, which
                // the catch turns into a failed result.
                if (dic.ContainsKey("ownerType"))
                {
                    UDefType ownerType = (UDefType)Enum.Parse(typeof(UDefType), dic["ownerType"]);
                    ProgressHandler progressHandler = new ProgressHandler(bti);

                    UdefPublishHelper.Publish(ownerType, progressHandler);
                }
                    
                bti.ProgressPercent = 100;    
                BatchData.UpdateBatchTask(bti);
            }
            catch (Exception e)
            {
                SoLogger.LogError<UdefPublishBatchPlugin>(e, "Run {name} {context}", name, context);
                SetResult(e.Message);
                return false;
            }

            
            SetResult("Done");

            return true;
        }
    }
}
