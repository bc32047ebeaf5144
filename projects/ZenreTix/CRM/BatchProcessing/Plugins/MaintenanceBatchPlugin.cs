/*
 * Multi-pass maintenance plugin whose Run only pauses briefly and counts passes, ending its own
 * task on every tenth pass.
 */
using ZenreTix.CRM.BatchProcessing.Tasks;
using System.Threading;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// This class performs the periodic maintenance pass of the batch service
    /// </summary>
    [BatchTask(PluginName, 
        Description = "Batch system maintenance",
        StartInterval=1*60*60,
        MinimumSleepTime=30*60,
        IsMultiPass=true)]
    public class MaintenanceBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "MaintenanceBatchPlugin";
        int counter = 0;
        protected override bool Run(string name, string context)
        {
            counter++;
            // The pause shrinks with each pass: 1100 ms on the first, 200 ms on the tenth, after
            // which EndTask is called.
            Thread.Sleep(100 * (12 - counter));
            if (counter % 10 == 0)
                EndTask();
            return true;
		}
    }
}
