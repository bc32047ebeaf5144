/*
 * Forwards free-text search settings, stop-word upkeep and index rebuilds to the inner CRM
 * services agent inherited from AgentBase. Only the operator values and the status, list-item and
 * batch-task results pass through converters; flags, word strings, ids and counts are forwarded
 * unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services84.Converters;
using System.CodeDom.Compiler;

namespace ZenreTix.Services84
{
    public class FreeTextAgent : AgentBase<ZenreTix.CRM.Services.IFreeTextAgent>, IFreeTextAgent
    {
        public FreeText GetStatus()
        {
            return FreeTextConverter.ToServices84(InnerAgent.GetStatus());
        }

        public void SetEnabled(bool enabled)
        {
            InnerAgent.SetEnabled(enabled);
        }

        public void SetAutoEnableTravelAreas(bool autoEnable)
        {
            InnerAgent.SetAutoEnableTravelAreas(autoEnable);
        }

        /// <summary>
        /// The operator is converted from the Services84 type before the inner call, as in
        /// SetMultiWordOperator.
        /// </summary>
        public void SetSingleWordOperator(FreeTextOperator freeTextOperator)
        {
            InnerAgent.SetSingleWordOperator(FreeTextOperatorConverter.FromServices84(freeTextOperator));
        }

        public void SetMultiWordOperator(FreeTextOperator freeTextOperator)
        {
            InnerAgent.SetMultiWordOperator(FreeTextOperatorConverter.FromServices84(freeTextOperator));
        }

        public string[] GetStopWordList()
        {
            return InnerAgent.GetStopWordList();
        }

        /// <summary>
        /// Takes the words as one string, forwarded unchanged, unlike the array that
        /// GetStopWordList returns.
        /// </summary>
        public void AddWords(string stopWords)
        {
            InnerAgent.AddWords(stopWords);
        }

        public void DeleteStopWordsById(int[] stopWordIds)
        {
            InnerAgent.DeleteStopWordsById(stopWordIds);
        }

        public MDOListItem[] GetSuggestedStopWords(int countWords)
        {
            return MDOListItemConverter.ToServices84(InnerAgent.GetSuggestedStopWords(countWords));
        }

        /// <summary>
        /// runAsBatch is forwarded as given; the returned batch task info is converted.
        /// </summary>
        public BatchTaskInfo RegenerateIndex(bool runAsBatch)
        {
            return BatchTaskInfoConverter.ToServices84(InnerAgent.RegenerateIndex(runAsBatch));
        }

    }
}
