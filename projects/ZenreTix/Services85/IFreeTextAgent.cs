namespace ZenreTix.Services85
{
    [Agent("FreeText Agent", "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        ZenreTix.Services85.FreeText GetStatus();
        void SetEnabled(bool enabled);
        void SetAutoEnableTravelAreas(bool autoEnable);
        void SetSingleWordOperator(ZenreTix.Services85.FreeTextOperator freeTextOperator);
        void SetMultiWordOperator(ZenreTix.Services85.FreeTextOperator freeTextOperator);
        string[] GetStopWordList();
        void AddWords(string stopWords);
        void DeleteStopWordsById(int[] stopWordIds);
        ZenreTix.Services85.MDOListItem[] GetSuggestedStopWords(int countWords);
        ZenreTix.Services85.BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
