namespace ZenreTix.Services84
{
    [Agent("FreeText Agent", "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        ZenreTix.Services84.FreeText GetStatus();
        void SetEnabled(bool enabled);
        void SetAutoEnableTravelAreas(bool autoEnable);
        void SetSingleWordOperator(ZenreTix.Services84.FreeTextOperator freeTextOperator);
        void SetMultiWordOperator(ZenreTix.Services84.FreeTextOperator freeTextOperator);
        string[] GetStopWordList();
        void AddWords(string stopWords);
        void DeleteStopWordsById(int[] stopWordIds);
        ZenreTix.Services84.MDOListItem[] GetSuggestedStopWords(int countWords);
        ZenreTix.Services84.BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
