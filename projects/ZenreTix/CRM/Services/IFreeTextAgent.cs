namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the free text system methods
    /// </summary>
    [Reflection.Agent("FreeText Agent",
                       "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        /// <summary>
        /// Returns the current free-text settings and state.
        /// </summary>
        FreeText GetStatus();

        /// <summary>
        /// Turns the free-text system on or off.
        /// </summary>
        void SetEnabled(bool enabled);

        /// <summary>
        /// Sets the auto-enable flag for travel areas.
        /// </summary>
        void SetAutoEnableTravelAreas(bool autoEnable);

        /// <summary>
        /// One-word and multi-word searches use separately set operators.
        /// </summary>
        void SetSingleWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator);

        /// <summary>
        /// Operator used for multi-word searches.
        /// </summary>
        void SetMultiWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator);

        /// <summary>
        /// Returns words only. Ids for DeleteStopWordsById are not part of this result.
        /// </summary>
        string[] GetStopWordList();

        /// <summary>
        /// Takes a single string, not an array.
        /// </summary>
        void AddWords(string stopWords);

        /// <summary>
        /// Deletes by id, not by word.
        /// </summary>
        void DeleteStopWordsById(int[] stopWordIds);

        /// <summary>
        /// countWords is the number of suggestions requested.
        /// </summary>
        MDOListItem[] GetSuggestedStopWords(int countWords);

        /// <summary>
        /// runAsBatch selects batch execution, and a BatchTaskInfo is returned.
        /// </summary>
        BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
