using System;
using System.Collections.Generic;
using ZenreTix.CRM.Entities;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Agent class for ZenreTix FreeText.
    /// </summary>
    /// <remarks>FreeText will replace 'searchability/accessability' and will alter the database.</remarks>
    public class FreeTextAgent : AgentBase<ZenreTix.CRM.Services.IFreeTextAgent>, IFreeTextAgent
    {
        /// <summary>
        /// Get the status of FreeText's current setup.
        /// </summary>
        /// <returns>Current setup</returns>
        public ZenreTix.Services87.FreeText GetStatus ()
        {
            // The core status object is converted to this version's FreeText contract type.
            return FreeTextConverter.ToServices87(InnerAgent.GetStatus());
        }


        /// <summary>
        /// Enable or disable FreeText
        /// </summary>
        /// <param name="enabled">true to enable, false to disable</param>
        public void SetEnabled (bool enabled)
        {
            // Each setting change goes straight to the core; this layer keeps no state of its own.
            InnerAgent.SetEnabled(enabled);
        }


        /// <summary>
        /// Enable automatic enabling of TravelAreas
        /// </summary>
        /// <param name="autoEnable">true to enable</param>
        public void SetAutoEnableTravelAreas (bool autoEnable)
        {
            // The flag is passed to the core without conversion.
            InnerAgent.SetAutoEnableTravelAreas(autoEnable);
        }


        /// <summary>
        /// Set operator mode for single word queries
        /// </summary>
        /// <param name="freeTextOperator">single word operator</param>
        public void SetSingleWordOperator (ZenreTix.Services87.FreeTextOperator freeTextOperator)
        {
            // The operator enum has to be converted, because the contract enum and the core enum
            // are separate types.
            InnerAgent.SetSingleWordOperator(FreeTextOperatorConverter.FromServices87(freeTextOperator));
        }


        /// <summary>
        /// Set operator mode for multi-word queries
        /// </summary>
        /// <param name="freeTextOperator">multi-word operator</param>
        public void SetMultiWordOperator (ZenreTix.Services87.FreeTextOperator freeTextOperator)
        {
            // Multi-word queries use their own operator setting, kept apart from the single-word
            // one.
            InnerAgent.SetMultiWordOperator(FreeTextOperatorConverter.FromServices87(freeTextOperator));
        }


        /// <summary>
        /// Get stop word list in raw format
        /// </summary>
        /// <returns>List of stop words</returns>
        public System.String[] GetStopWordList ()
        {
            // The stop word array comes back from the core without conversion.
            return InnerAgent.GetStopWordList();
        }


        /// <summary>
        /// Add words to stop word list
        /// </summary>
        /// <param name="stopWords">Words to add</param>
        public void AddWords (string stopWords)
        {
            // The stop words go to the core as one string, without being split in this layer.
            InnerAgent.AddWords(stopWords);
        }


        /// <summary>
        /// Delete stop words
        /// </summary>
        /// <param name="stopWordIds">Stop words IDs</param>
        public void DeleteStopWordsById (int[] stopWordIds)
        {
            // Stop words are deleted by their IDs; the array is passed to the core unchanged.
            InnerAgent.DeleteStopWordsById(stopWordIds);
        }


        /// <summary>
        /// Generate most common words as suggestions for stop words
        /// Longest of the most common words are selected
        /// </summary>
        /// <param name="countWords">Number of suggestions to return</param>
        /// <returns>Suggested stop words</returns>
        public ZenreTix.Services87.MDOListItem[] GetSuggestedStopWords (int countWords)
        {
            // countWords is passed to the core unchanged, and the suggestions are converted from
            // core list items.
            return MDOListItemConverter.ToServices87(InnerAgent.GetSuggestedStopWords(countWords));
        }


        /// <summary>
        /// Clear FreeText keytable and then scan the CRM5 database and regenerate the index
        /// </summary>
        /// <param name="runAsBatch">Run as an idle-time batch task</param>
        /// <returns>Batch id</returns>
        public ZenreTix.Services87.BatchTaskInfo RegenerateIndex (bool runAsBatch)
        {
            // The returned batch task info is converted, so a caller can follow the task when
            // runAsBatch is true.
            return BatchTaskInfoConverter.ToServices87(InnerAgent.RegenerateIndex(runAsBatch));
        }
    }
}
