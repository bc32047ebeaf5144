namespace ZenreTix.Services87
{
    [Agent("FreeText Agent", "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        ZenreTix.Services87.FreeText GetStatus();
        void SetEnabled(bool enabled);
        void SetAutoEnableTravelAreas(bool autoEnable);
        void SetSingleWordOperator(ZenreTix.Services87.FreeTextOperator freeTextOperator);
        void SetMultiWordOperator(ZenreTix.Services87.FreeTextOperator freeTextOperator);
        string[] GetStopWordList();
        void AddWords(string stopWords);
        void DeleteStopWordsById(int[] stopWordIds);
        ZenreTix.Services87.MDOListItem[] GetSuggestedStopWords(int countWords);
        ZenreTix.Services87.BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
