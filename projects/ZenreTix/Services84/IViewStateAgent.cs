namespace ZenreTix.Services84
{
    [Agent("ViewState Agent", "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        ZenreTix.Services84.History GetHistory(int historyId);
        ZenreTix.Services84.History GetCurrent(string historyName);
        ZenreTix.Services84.History SaveCurrent(ZenreTix.Services84.History current);
        ZenreTix.Services84.History GetNextCurrent(string historyName, int id);
        ZenreTix.Services84.History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        ZenreTix.Services84.History[] GetHistories();
        ZenreTix.Services84.History[] GetHistoriesByName(string historyName);
        ZenreTix.Services84.History[] GetHistoriesByNames(string[] historyNames);
        ZenreTix.Services84.History[] SaveHistories(string historyName, ZenreTix.Services84.History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        ZenreTix.Services84.History[] SaveCurrents(ZenreTix.Services84.History[] currents);
        ZenreTix.Services84.History[] GetHistoriesByNamesAndIds(ZenreTix.Services84.HistoryRequest[] requests);
    }
}
