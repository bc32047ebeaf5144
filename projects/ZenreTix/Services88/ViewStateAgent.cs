/*
 * Exposes view history operations on Services88 types by forwarding to InnerAgent from AgentBase.
 * History and HistoryRequest objects are converted with HistoryConverter and
 * HistoryRequestConverter on the way in and out. Names, ids and the history length preference pass
 * through unchanged.
 */
namespace ZenreTix.Services88
{
    using ZenreTix.Services88.Converters;

    
    
    ///<summary>
    ///
    ///	Contains operations to set for instance: The current view, history of previous views.
    ///
    ///</summary>
    public class ViewStateAgent : AgentBase<ZenreTix.CRM.Services.IViewStateAgent>, IViewStateAgent
    {
        
        public History GetHistory(int historyId)
        {
            // The inner result is converted to Services88 form; the lookup itself happens in the
            // inner agent.
            return HistoryConverter.ToServices88(InnerAgent.GetHistory(historyId));
        }
        
        public History GetCurrent(string historyName)
        {
            return HistoryConverter.ToServices88(InnerAgent.GetCurrent(historyName));
        }
        
        public History SaveCurrent(History current)
        {
            // current is converted to CRM form and saved, and the inner agent's returned History
            // is converted back and returned.
            return HistoryConverter.ToServices88(InnerAgent.SaveCurrent(HistoryConverter.FromServices88(current)));
        }
        
        public History GetNextCurrent(string historyName, int id)
        {
            return HistoryConverter.ToServices88(InnerAgent.GetNextCurrent(historyName, id));
        }
        
        public History GetPreviousCurrent(string historyName, int id)
        {
            return HistoryConverter.ToServices88(InnerAgent.GetPreviousCurrent(historyName, id));
        }
        
        public void DeleteHistory(string historyName, int id)
        {
            // Names and ids need no conversion, so the call is forwarded directly.
            InnerAgent.DeleteHistory(historyName, id);
        }
        
        public History[] GetHistories()
        {
            return HistoryConverter.ToServices88(InnerAgent.GetHistories());
        }
        
        public History[] GetHistoriesByName(string historyName)
        {
            return HistoryConverter.ToServices88(InnerAgent.GetHistoriesByName(historyName));
        }
        
        public History[] GetHistoriesByNames(string[] historyNames)
        {
            return HistoryConverter.ToServices88(InnerAgent.GetHistoriesByNames(historyNames));
        }
        
        public History[] SaveHistories(string historyName, History[] history)
        {
            // historyName passes as is and the history array is converted as a whole before the
            // call, then the returned array is converted back.
            return HistoryConverter.ToServices88(InnerAgent.SaveHistories(historyName, HistoryConverter.FromServices88(history)));
        }
        
        public int GetHistoryLengthPrefValue()
        {
            // The preference value is a plain int, read and written without conversion here and in
            // SetHistoryLengthPrefValue.
            return InnerAgent.GetHistoryLengthPrefValue();
        }
        
        public void SetHistoryLengthPrefValue(int length)
        {
            InnerAgent.SetHistoryLengthPrefValue(length);
        }
        
        public History[] SaveCurrents(History[] currents)
        {
            return HistoryConverter.ToServices88(InnerAgent.SaveCurrents(HistoryConverter.FromServices88(currents)));
        }
        
        public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
        {
            // Requests go through HistoryRequestConverter; results go through HistoryConverter.
            return HistoryConverter.ToServices88(InnerAgent.GetHistoriesByNamesAndIds(HistoryRequestConverter.FromServices88(requests)));
        }
    }
}
