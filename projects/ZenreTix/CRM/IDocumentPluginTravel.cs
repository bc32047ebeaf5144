/*
 * Declares the progress callback delegates and a travel interface whose two methods each take an
 * associate id, an archive root path and an estimate and a step callback, and return a ReturnInfo.
 */
namespace ZenreTix.CRM
{
    /// <summary>
    /// The estimate callback receives a total and the step callback takes no arguments, so progress
    /// is reported as counted steps against that total.
    /// </summary>
    public delegate void ProgressEstimateCallback(int total);
    public delegate void ProgressStepCallback();

    public delegate void ProgressTextCallback(string text);
}

namespace ZenreTix.CRM.Documents
{
    public interface IDocumentPluginTravel
    {
        ReturnInfo GoTravel(
            int associateId,
            string localArchiveRoot,
            ProgressEstimateCallback estimate, ProgressStepCallback step);

        ReturnInfo HomeComing(
            int associateId,
            string centralArchiveRoot,
            ProgressEstimateCallback estimate, ProgressStepCallback step);
    }
}
