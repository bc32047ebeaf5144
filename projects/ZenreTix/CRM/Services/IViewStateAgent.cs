/*
 * Declares the service contract for saved History entries, which are grouped by name and addressed
 * by id. It keeps a single current entry per name, and it reads and writes a stored history-length
 * preference.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the ViewState Agent. View state and history services
    /// </summary>
    [Reflection.Agent("ViewState Agent",
                       "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        History GetHistory(int historyId);
        History GetCurrent(string historyName);
        History SaveCurrent(History current);
        /// <summary>
        /// Steps from the entry with the given id within the named history; GetPreviousCurrent
        /// takes the same arguments for the other direction.
        /// </summary>
        History GetNextCurrent(string historyName, int id);
        History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        History[] GetHistories();
        History[] GetHistoriesByName(string historyName);
        History[] GetHistoriesByNames(string[] historyNames);
        History[] SaveHistories(string historyName, History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        History[] SaveCurrents(History[] currents);
        History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests);
    }
}
