/*
 * Exposes the ZenreTix.CRM.Services free-text settings through Services85 types by forwarding each
 * call to the same-named InnerAgent method. Only the status, operator, suggestion-list and
 * batch-task values go through converters. Booleans, strings, id arrays and counts pass unchanged.
 */
namespace ZenreTix.Services85
{
    using ZenreTix.Services85.Converters;

    public class FreeTextAgent : AgentBase<ZenreTix.CRM.Services.IFreeTextAgent>, IFreeTextAgent, IAgent
    {

        public ZenreTix.Services85.FreeText GetStatus()
        {
            ZenreTix.CRM.Services.FreeText result = this.InnerAgent.GetStatus();
            return ZenreTix.Services85.Converters.FreeTextConverter.ToServices85(result);
        }

        public void SetEnabled(bool enabled)
        {
            this.InnerAgent.SetEnabled(enabled);
        }

        public void SetAutoEnableTravelAreas(bool autoEnable)
        {
            this.InnerAgent.SetAutoEnableTravelAreas(autoEnable);
        }

        /// <summary>
        /// The operator converts to ZenreTix.Data.FreeTextOperator, not a CRM.Services type;
        /// SetMultiWordOperator uses the same converter.
        /// </summary>
        public void SetSingleWordOperator(ZenreTix.Services85.FreeTextOperator freeTextOperator)
        {
            ZenreTix.Data.FreeTextOperator mapped_freeTextOperator = ZenreTix.Services85.Converters.FreeTextOperatorConverter.FromServices85(freeTextOperator);
            this.InnerAgent.SetSingleWordOperator(mapped_freeTextOperator);
        }

        public void SetMultiWordOperator(ZenreTix.Services85.FreeTextOperator freeTextOperator)
        {
            ZenreTix.Data.FreeTextOperator mapped_freeTextOperator = ZenreTix.Services85.Converters.FreeTextOperatorConverter.FromServices85(freeTextOperator);
            this.InnerAgent.SetMultiWordOperator(mapped_freeTextOperator);
        }

        public string[] GetStopWordList()
        {
            return this.InnerAgent.GetStopWordList();
        }

        /// <summary>
        /// stopWords is one string, forwarded whole; this layer does not split it into words.
        /// </summary>
        public void AddWords(string stopWords)
        {
            this.InnerAgent.AddWords(stopWords);
        }

        public void DeleteStopWordsById(int[] stopWordIds)
        {
            this.InnerAgent.DeleteStopWordsById(stopWordIds);
        }
        
        /// <summary>
        /// countWords is forwarded unchecked; the returned items are converted by
        /// MDOListItemConverter.
        /// </summary>
        public ZenreTix.Services85.MDOListItem[] GetSuggestedStopWords(int countWords)
        {
            ZenreTix.CRM.Services.MDOListItem[] base_result = this.InnerAgent.GetSuggestedStopWords(countWords);
            return ZenreTix.Services85.Converters.MDOListItemConverter.ToServices85(base_result);
        }
        
        /// <summary>
        /// runAsBatch is forwarded unchanged, and the BatchTaskInfo InnerAgent returns is converted
        /// for either value.
        /// </summary>
        public ZenreTix.Services85.BatchTaskInfo RegenerateIndex(bool runAsBatch)
        {
            ZenreTix.CRM.Services.BatchTaskInfo base_result = this.InnerAgent.RegenerateIndex(runAsBatch);
            return ZenreTix.Services85.Converters.BatchTaskInfoConverter.ToServices85(base_result);
        }
    }
}
