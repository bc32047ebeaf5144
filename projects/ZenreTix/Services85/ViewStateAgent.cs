namespace ZenreTix.Services85
{
    /// <summary>
    /// The View State Agent class helps with the navigation on history domain.
    /// </summary>
    public class ViewStateAgent : AgentBase<ZenreTix.CRM.Services.IViewStateAgent>, IViewStateAgent
    {
        /// <summary>
        /// Gets the history.
        /// </summary>
        /// <param name="historyId">The history id.</param>
        /// <returns></returns>
        public History GetHistory(int historyId)
        {
            // Histories are converted from the current format to the old one for every lookup.
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetHistory(historyId));
        }

        /// <summary>
        /// Gets the current.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <returns></returns>
        public History GetCurrent(string historyName)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetCurrent(historyName));
        }

        /// <summary>
        /// Saves the current.
        /// </summary>
        /// <param name="current">The current.</param>
        /// <returns></returns>
        public History SaveCurrent(History current)
        {
            // The current entry is converted for saving and the saved result is converted back.
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.SaveCurrent(ZenreTix.Services85.Converters.HistoryConverter.FromServices85(current)));
        }

        /// <summary>
        /// Gets the next current.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public History GetNextCurrent(string historyName, int id)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetNextCurrent(historyName, id));
        }

        /// <summary>
        /// Gets the previous current.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public History GetPreviousCurrent(string historyName, int id)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetPreviousCurrent(historyName, id));
        }

        /// <summary>
        /// Deletes the history.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <param name="id">The id.</param>
        public void DeleteHistory(string historyName, int id)
        {
            InnerAgent.DeleteHistory(historyName, id);
        }

        /// <summary>
        /// Gets the histories.
        /// </summary>
        /// <returns></returns>
        public History[] GetHistories()
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetHistories());
        }

        /// <summary>
        /// Gets the histories by name.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <returns></returns>
        public History[] GetHistoriesByName(string historyName)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetHistoriesByName(historyName));
        }

        /// <summary>
        /// Gets the histories by names.
        /// </summary>
        /// <param name="historyNames">Name of the history.</param>
        /// <returns></returns>
        public History[] GetHistoriesByNames(string[] historyNames)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetHistoriesByNames(historyNames));
        }

        /// <summary>
        /// Saves the histories.
        /// </summary>
        /// <param name="historyName">Name of the history.</param>
        /// <param name="history">The history.</param>
        /// <returns></returns>
        public History[] SaveHistories(string historyName, History[] history)
        {
            // The history name passes through; the array is converted before saving and the saved
            // array after.
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.SaveHistories(historyName, ZenreTix.Services85.Converters.HistoryConverter.FromServices85(history)));
        }

        /// <summary>
        /// Gets the history length pref value.
        /// </summary>
        /// <returns></returns>
        public int GetHistoryLengthPrefValue()
        {
            return InnerAgent.GetHistoryLengthPrefValue();
        }

        /// <summary>
        /// Sets the history length pref value.
        /// </summary>
        /// <param name="length">The length.</param>
        public void SetHistoryLengthPrefValue(int length)
        {
            // The length is passed on unchanged.
            InnerAgent.SetHistoryLengthPrefValue(length);
        }

        /// <summary>
        /// Saves the currents.
        /// </summary>
        /// <param name="currents">The currents.</param>
        /// <returns></returns>
        public History[] SaveCurrents(History[] currents)
        {
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.SaveCurrents(ZenreTix.Services85.Converters.HistoryConverter.FromServices85(currents)));
        }

        /// <summary>
        /// Gets the histories by names and ids.
        /// </summary>
        /// <param name="requests">The requests.</param>
        /// <returns></returns>
        public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
        {
            // The requests are converted as an array before the lookup, and the found histories
            // are converted back.
            return ZenreTix.Services85.Converters.HistoryConverter.ToServices85(InnerAgent.GetHistoriesByNamesAndIds(ZenreTix.Services85.Converters.HistoryRequestConverter.FromServices85(requests)));
        }

        
    }
}
