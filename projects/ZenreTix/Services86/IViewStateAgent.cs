namespace ZenreTix.Services86
{
    [Agent("ViewState Agent", "Interface for the ViewState Agent. View state and history services")]
    public interface IViewStateAgent : IAgent
    {
        ZenreTix.Services86.History GetHistory(int historyId);
        ZenreTix.Services86.History GetCurrent(string historyName);
        ZenreTix.Services86.History SaveCurrent(ZenreTix.Services86.History current);
        ZenreTix.Services86.History GetNextCurrent(string historyName, int id);
        ZenreTix.Services86.History GetPreviousCurrent(string historyName, int id);
        void DeleteHistory(string historyName, int id);
        ZenreTix.Services86.History[] GetHistories();
        ZenreTix.Services86.History[] GetHistoriesByName(string historyName);
        ZenreTix.Services86.History[] GetHistoriesByNames(string[] historyNames);
        ZenreTix.Services86.History[] SaveHistories(string historyName, ZenreTix.Services86.History[] history);
        int GetHistoryLengthPrefValue();
        void SetHistoryLengthPrefValue(int length);
        ZenreTix.Services86.History[] SaveCurrents(ZenreTix.Services86.History[] currents);
        ZenreTix.Services86.History[] GetHistoriesByNamesAndIds(ZenreTix.Services86.HistoryRequest[] requests);
    }
}
