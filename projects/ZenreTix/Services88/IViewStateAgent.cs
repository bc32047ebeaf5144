namespace ZenreTix.Services88
{
    [Agent("ViewState Agent", "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        ZenreTix.Services88.History GetHistory(int historyId);
        ZenreTix.Services88.History GetCurrent(string historyName);
        ZenreTix.Services88.History SaveCurrent(ZenreTix.Services88.History current);
        ZenreTix.Services88.History GetNextCurrent(string historyName, int id);
        ZenreTix.Services88.History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        ZenreTix.Services88.History[] GetHistories();
        ZenreTix.Services88.History[] GetHistoriesByName(string historyName);
        ZenreTix.Services88.History[] GetHistoriesByNames(string[] historyNames);
        ZenreTix.Services88.History[] SaveHistories(string historyName, ZenreTix.Services88.History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        ZenreTix.Services88.History[] SaveCurrents(ZenreTix.Services88.History[] currents);
        ZenreTix.Services88.History[] GetHistoriesByNamesAndIds(ZenreTix.Services88.HistoryRequest[] requests);
    }
}
