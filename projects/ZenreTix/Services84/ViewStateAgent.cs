/*
 * Maps this namespace's IViewStateAgent onto a CRM.Services IViewStateAgent. Each method forwards
 * to the inherited InnerAgent, converting History and HistoryRequest values with FromServices84
 * before the call and returned History objects or arrays with ToServices84 after it. Names, ids
 * and the length preference pass through untouched.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    /// <summary>
    /// No fields are declared here; everything the methods use comes from the base type's
    /// InnerAgent.
    /// </summary>
    public class ViewStateAgent : AgentBase<CRM.Services.IViewStateAgent>, IViewStateAgent
    {
        public History GetHistory(int historyId)
        {
            return InnerAgent.GetHistory(historyId).ToServices84();
        }

        public History GetCurrent(string historyName)
        {
            return InnerAgent.GetCurrent(historyName).ToServices84();
        }

        public History SaveCurrent(History current)
        {
            return InnerAgent.SaveCurrent(current.FromServices84()).ToServices84();
        }

        public History GetNextCurrent(string historyName, int id)
        {
            return InnerAgent.GetNextCurrent(historyName, id).ToServices84();
        }

        public History GetPreviousCurrent(string historyName, int id)
        {
            return InnerAgent.GetPreviousCurrent(historyName, id).ToServices84();
        }

        public void DeleteHistory(string historyName, int id)
        {
            InnerAgent.DeleteHistory(historyName, id);
        }

        public History[] GetHistories()
        {
            return InnerAgent.GetHistories().ToServices84();
        }

        public History[] GetHistoriesByName(string historyName)
        {
            return InnerAgent.GetHistoriesByName(historyName).ToServices84();
        }

        public History[] GetHistoriesByNames(string[] historyNames)
        {
            return InnerAgent.GetHistoriesByNames(historyNames).ToServices84();
        }

        /// <summary>
        /// historyName is sent next to the converted array. The array returned by the inner agent,
        /// not the argument, is what gets converted and returned.
        /// </summary>
        public History[] SaveHistories(string historyName, History[] history)
        {
            return InnerAgent.SaveHistories(historyName, history.FromServices84()).ToServices84();
        }

        public int GetHistoryLengthPrefValue()
        {
            return InnerAgent.GetHistoryLengthPrefValue();
        }

        public void SetHistoryLengthPrefValue(int length)
        {
            InnerAgent.SetHistoryLengthPrefValue(length);
        }

        public History[] SaveCurrents(History[] currents)
        {
            return InnerAgent.SaveCurrents(currents.FromServices84()).ToServices84();
        }

        /// <summary>
        /// The request array is converted by its array overload before the call, and the resulting
        /// History array after it.
        /// </summary>
        public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
        {
            return InnerAgent.GetHistoriesByNamesAndIds(requests.FromServices84()).ToServices84();
        }
    }
}
