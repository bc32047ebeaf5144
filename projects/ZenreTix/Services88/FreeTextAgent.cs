/*
 * Forwards free-text settings, stop-word maintenance and index regeneration to the inner
 * CRM.Services free-text agent supplied by AgentBase. Booleans, strings, ints and arrays of them
 * pass through unchanged, while status, operators, list items and batch task info go through their
 * converters.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88 {
    public class FreeTextAgent : AgentBase<ZenreTix.CRM.Services.IFreeTextAgent>, IFreeTextAgent {
        public FreeText GetStatus() {
            return FreeTextConverter.ToServices88(InnerAgent.GetStatus());
        }

        public void SetEnabled(bool enabled) {
            InnerAgent.SetEnabled(enabled);
        }

        public void SetAutoEnableTravelAreas(bool autoEnable) {
            InnerAgent.SetAutoEnableTravelAreas(autoEnable);
        }

        /// <summary>
        /// Single-word and multi-word operators are set by separate calls, and each converts the
        /// Services88 operator to the inner type first.
        /// </summary>
        public void SetSingleWordOperator(FreeTextOperator freeTextOperator) {
            InnerAgent.SetSingleWordOperator(FreeTextOperatorConverter.FromServices88(freeTextOperator));
        }

        public void SetMultiWordOperator(FreeTextOperator freeTextOperator) {
            InnerAgent.SetMultiWordOperator(FreeTextOperatorConverter.FromServices88(freeTextOperator));
        }

        public string[] GetStopWordList() {
            return InnerAgent.GetStopWordList();
        }

        public void AddWords(string stopWords) {
            InnerAgent.AddWords(stopWords);
        }

        public void DeleteStopWordsById(int[] stopWordIds) {
            InnerAgent.DeleteStopWordsById(stopWordIds);
        }

        public MDOListItem[] GetSuggestedStopWords(int countWords) {
            return MDOListItemConverter.ToServices88(InnerAgent.GetSuggestedStopWords(countWords));
        }

        /// <summary>
        /// The BatchTaskInfo is converted from whatever InnerAgent returns, for either value of
        /// runAsBatch.
        /// </summary>
        public BatchTaskInfo RegenerateIndex(bool runAsBatch) {
            return BatchTaskInfoConverter.ToServices88(InnerAgent.RegenerateIndex(runAsBatch));
        }
    }
}
