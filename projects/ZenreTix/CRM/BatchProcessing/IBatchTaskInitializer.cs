using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Batch service plugins which require creation of initial state may implement this interface
    /// to recieve just before the creation of the task's database row. Called in the end of the
    /// BatchTaskRow.OnSaved() method.
    /// </summary>
    public interface IBatchTaskInitializer:IPlugin
    {
        /// <summary>
        /// Called just before the creation of the taks's database row
        /// Changes made to the row will likely change the executing parameters of the task, since
        /// the row is the single most important part of the batch service. Make sure to understand
		/// what data changes how a task will execute, and to not unexpectedly change values.
        /// </summary>
        void SaveAndInit(BatchTaskRow row);
    }
}
