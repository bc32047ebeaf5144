namespace ZenreTix.Services86
{
    [Agent("FreeText Agent", "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        ZenreTix.Services86.FreeText GetStatus();
        void SetEnabled(bool enabled);
        void SetAutoEnableTravelAreas(bool autoEnable);
        void SetSingleWordOperator(ZenreTix.Services86.FreeTextOperator freeTextOperator);
        void SetMultiWordOperator(ZenreTix.Services86.FreeTextOperator freeTextOperator);
        string[] GetStopWordList();
        void AddWords(string stopWords);
        void DeleteStopWordsById(int[] stopWordIds);
        ZenreTix.Services86.MDOListItem[] GetSuggestedStopWords(int countWords);
        ZenreTix.Services86.BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
