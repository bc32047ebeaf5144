namespace ZenreTix.Services87
{
    [Agent("ViewState Agent", "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        ZenreTix.Services87.History GetHistory(int historyId);
        ZenreTix.Services87.History GetCurrent(string historyName);
        ZenreTix.Services87.History SaveCurrent(ZenreTix.Services87.History current);
        ZenreTix.Services87.History GetNextCurrent(string historyName, int id);
        ZenreTix.Services87.History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        ZenreTix.Services87.History[] GetHistories();
        ZenreTix.Services87.History[] GetHistoriesByName(string historyName);
        ZenreTix.Services87.History[] GetHistoriesByNames(string[] historyNames);
        ZenreTix.Services87.History[] SaveHistories(string historyName, ZenreTix.Services87.History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        ZenreTix.Services87.History[] SaveCurrents(ZenreTix.Services87.History[] currents);
        ZenreTix.Services87.History[] GetHistoriesByNamesAndIds(ZenreTix.Services87.HistoryRequest[] requests);
    }
}
