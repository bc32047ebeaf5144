/*
 * Exposes view history records as Services87 History objects by forwarding each call to the
 * InnerAgent from AgentBase. History values are converted with HistoryConverter in both
 * directions, and requests are converted with HistoryRequestConverter. Plain names, ids and
 * lengths pass through unchanged. No state is kept beyond the base class.
 */
using ZenreTix.Services87.Converters;
namespace ZenreTix.Services87
{
    public class ViewStateAgent : ZenreTix.Services87.AgentBase<ZenreTix.CRM.Services.IViewStateAgent>, ZenreTix.Services87.IViewStateAgent, ZenreTix.Services87.IAgent
    {
        public ZenreTix.Services87.History GetHistory(int historyId)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetHistory(historyId));
        }
        public ZenreTix.Services87.History GetCurrent(string historyName)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetCurrent(historyName));
        }
        /// <summary>
        /// current is converted in, and the returned History is the inner agent's result converted
        /// back, not the argument.
        /// </summary>
        public ZenreTix.Services87.History SaveCurrent(ZenreTix.Services87.History current)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.SaveCurrent(ZenreTix.Services87.Converters.HistoryConverter.FromServices87(current)));
        }
        /// <summary>
        /// GetNextCurrent and GetPreviousCurrent take the same name and id and use the same result
        /// converter.
        /// </summary>
        public ZenreTix.Services87.History GetNextCurrent(string historyName, int id)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetNextCurrent(historyName, id));
        }
        public ZenreTix.Services87.History GetPreviousCurrent(string historyName, int id)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetPreviousCurrent(historyName, id));
        }
        public void DeleteHistory(string historyName, int id)
        {
            InnerAgent.DeleteHistory(historyName, id);
        }
        public ZenreTix.Services87.History[] GetHistories()
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetHistories());
        }
        public ZenreTix.Services87.History[] GetHistoriesByName(string historyName)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetHistoriesByName(historyName));
        }
        public ZenreTix.Services87.History[] GetHistoriesByNames(string[] historyNames)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetHistoriesByNames(historyNames));
        }
        /// <summary>
        /// The history array goes through the array overload of HistoryConverter.FromServices87,
        /// and the saved array comes back through ToServices87.
        /// </summary>
        public ZenreTix.Services87.History[] SaveHistories(string historyName, ZenreTix.Services87.History[] history)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.SaveHistories(historyName, ZenreTix.Services87.Converters.HistoryConverter.FromServices87(history)));
        }
        /// <summary>
        /// The int preference value is returned as is; SetHistoryLengthPrefValue forwards the new
        /// length unchanged.
        /// </summary>
        public int GetHistoryLengthPrefValue()
        {
            return InnerAgent.GetHistoryLengthPrefValue();
        }
        public void SetHistoryLengthPrefValue(int length)
        {
            InnerAgent.SetHistoryLengthPrefValue(length);
        }
        public ZenreTix.Services87.History[] SaveCurrents(ZenreTix.Services87.History[] currents)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.SaveCurrents(ZenreTix.Services87.Converters.HistoryConverter.FromServices87(currents)));
        }
        /// <summary>
        /// Each request array is converted with HistoryRequestConverter before the inner lookup,
        /// and the result uses HistoryConverter's array overload.
        /// </summary>
        public ZenreTix.Services87.History[] GetHistoriesByNamesAndIds(ZenreTix.Services87.HistoryRequest[] requests)
        {
            return ZenreTix.Services87.Converters.HistoryConverter.ToServices87(InnerAgent.GetHistoriesByNamesAndIds(ZenreTix.Services87.Converters.HistoryRequestConverter.FromServices87(requests)));
        }
    }
}
