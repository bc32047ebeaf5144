/*
 * Forwards free-text search settings and stop-word management to InnerAgent, converting the status
 * object, operator values, suggestion list and batch task info between Services86 and CRM types,
 * while booleans, strings and int arrays cross unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class FreeTextAgent : AgentBase<ZenreTix.CRM.Services.IFreeTextAgent>, IFreeTextAgent
    {
        public ZenreTix.Services86.FreeText GetStatus()
        {
            return FreeTextConverter.ToServices86(InnerAgent.GetStatus());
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
        /// Both operator setters convert the Services86 operator with the same
        /// FreeTextOperatorConverter before forwarding.
        /// </summary>
        public void SetSingleWordOperator(FreeTextOperator freeTextOperator)
        {
            InnerAgent.SetSingleWordOperator(FreeTextOperatorConverter.FromServices86(freeTextOperator));
        }

        public void SetMultiWordOperator(FreeTextOperator freeTextOperator)
        {
            InnerAgent.SetMultiWordOperator(FreeTextOperatorConverter.FromServices86(freeTextOperator));
        }

        public string[] GetStopWordList()
        {
            return InnerAgent.GetStopWordList();
        }

        /// <summary>
        /// The words arrive as one string and are forwarded as one value; this layer does no
        /// splitting, unlike DeleteStopWordsById, which takes ids.
        /// </summary>
        public void AddWords(string stopWords)
        {
            InnerAgent.AddWords(stopWords);
        }

        public void DeleteStopWordsById(int[] stopWordIds)
        {
            InnerAgent.DeleteStopWordsById(stopWordIds);
        }

        /// <summary>
        /// countWords is passed straight through; the result list is converted with
        /// MDOListItemConverter.
        /// </summary>
        public MDOListItem[] GetSuggestedStopWords(int countWords)
        {
            return MDOListItemConverter.ToServices86(InnerAgent.GetSuggestedStopWords(countWords));
        }

        public ZenreTix.Services86.BatchTaskInfo RegenerateIndex(bool runAsBatch)
        {
            return BatchTaskInfoConverter.ToServices86(InnerAgent.RegenerateIndex(runAsBatch));
        }
    }
}
