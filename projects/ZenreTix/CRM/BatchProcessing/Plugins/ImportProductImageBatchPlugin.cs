/*
 * Batch plugin that imports product images from the parameters stored with its task. Run saves 1%
 * progress, rereads the task by id to get its parameter dictionary, and passes that dictionary to
 * ProductImporter together with this task's progress callback.
 */
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Import;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// This class performs importing of product images
    /// as given by the parameters of the batch task
    /// </summary>
    [BatchTask(ImportProductImageBatchPlugin.PluginName)]
    public sealed class ImportProductImageBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "ImportProductImageBatchPlugin";
        
        Services.BatchTaskInfo _taskInfo;

        protected override bool Run(string name, string context)
        {
            _taskInfo = GetTaskInfo();
            _taskInfo.ProgressPercent = 1;
            BatchData.UpdateBatchTask(_taskInfo);
            Services.BatchTaskInfo bti = BatchData.GetBatchTaskInfo(GetTaskInfo().Id);
            
            // With no parameters nothing is imported, yet the task still ends with the result
            // "Done".
            if (bti.ParameterObject != null)
            {
                ProductImporter productImporter = new ProductImporter();
                productImporter.ImportProductImages(bti.ParameterObject, new ProgressCallback(ProgressCallback));
            }
                

            SetResult("Done");
            return true;       
        }
    }
}
