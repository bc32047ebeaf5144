namespace ZenreTix.Services85
{
    [Agent("ViewState Agent", "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        ZenreTix.Services85.History GetHistory(int historyId);
        ZenreTix.Services85.History GetCurrent(string historyName);
        ZenreTix.Services85.History SaveCurrent(ZenreTix.Services85.History current);
        ZenreTix.Services85.History GetNextCurrent(string historyName, int id);
        ZenreTix.Services85.History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        ZenreTix.Services85.History[] GetHistories();
        ZenreTix.Services85.History[] GetHistoriesByName(string historyName);
        ZenreTix.Services85.History[] GetHistoriesByNames(string[] historyNames);
        ZenreTix.Services85.History[] SaveHistories(string historyName, ZenreTix.Services85.History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        ZenreTix.Services85.History[] SaveCurrents(ZenreTix.Services85.History[] currents);
        ZenreTix.Services85.History[] GetHistoriesByNamesAndIds(ZenreTix.Services85.HistoryRequest[] requests);
    }
}
