/*
 * Adapts the CRM view state history service to the Services86 contract. History objects and
 * history requests, single or in arrays, are converted into CRM types before each call and back
 * afterwards. Names, ids and the history length preference value pass through unchanged. No state
 * is kept here.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
namespace ZenreTix.Services86 {
    public class ViewStateAgent : AgentBase<ZenreTix.CRM.Services.IViewStateAgent>, IViewStateAgent, IAgent {
        public History GetHistory(int historyId) {
            return HistoryConverter.ToServices86(InnerAgent.GetHistory(historyId));
        }
        public History GetCurrent(string historyName) {
            return HistoryConverter.ToServices86(InnerAgent.GetCurrent(historyName));
        }
        /// <summary>
        /// The returned history is a conversion of the inner agent's result, so callers should use
        /// it instead of their argument.
        /// </summary>
        public History SaveCurrent(History current) {
            return HistoryConverter.ToServices86(InnerAgent.SaveCurrent(HistoryConverter.FromServices86(current)));
        }
        public History GetNextCurrent(string historyName, int id) {
            // Next and previous lookups both take a history name and an id, forwarded unchanged;
            // navigation order is decided by the inner agent.
            return HistoryConverter.ToServices86(InnerAgent.GetNextCurrent(historyName, id));
        }
        public History GetPreviousCurrent(string historyName, int id) {
            return HistoryConverter.ToServices86(InnerAgent.GetPreviousCurrent(historyName, id));
        }
        public void DeleteHistory(string historyName, int id) {
            InnerAgent.DeleteHistory(historyName, id);
        }
        public History[] GetHistories() {
            return HistoryConverter.ToServices86(InnerAgent.GetHistories());
        }
        public History[] GetHistoriesByName(string historyName) {
            return HistoryConverter.ToServices86(InnerAgent.GetHistoriesByName(historyName));
        }
        public History[] GetHistoriesByNames(string[] historyNames) {
            return HistoryConverter.ToServices86(InnerAgent.GetHistoriesByNames(historyNames));
        }
        public History[] SaveHistories(string historyName, History[] history) {
            // The name string is forwarded as is, while the history array is converted in and the
            // saved array converted back.
            return HistoryConverter.ToServices86(InnerAgent.SaveHistories(historyName, HistoryConverter.FromServices86(history)));
        }
        public int GetHistoryLengthPrefValue() {
            // The length preference is a plain int in both directions; no range check is applied
            // here.
            return InnerAgent.GetHistoryLengthPrefValue();
        }
        public void SetHistoryLengthPrefValue(int length) {
            InnerAgent.SetHistoryLengthPrefValue(length);
        }
        public History[] SaveCurrents(History[] currents) {
            // The currents array is converted as a whole before and after the call.
            return HistoryConverter.ToServices86(InnerAgent.SaveCurrents(HistoryConverter.FromServices86(currents)));
        }
        public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests) {
            // Each request in the array is converted with HistoryRequestConverter, and the result
            // comes back through HistoryConverter.
            return HistoryConverter.ToServices86(InnerAgent.GetHistoriesByNamesAndIds(HistoryRequestConverter.FromServices86(requests)));
        }
    }
}
