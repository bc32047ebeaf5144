/*
 * Declares how callers read, set and step forward or back through the current HistoryItem kept per
 * entity name.
 */
namespace ZenreTix.Cache
{
	public interface IViewStateProvider
	{
		HistoryItem GetCurrent(string entityName, bool returnIfEmpty, bool setSpecifiedCurrentOnly);

		void SetCurrent(string entityName, HistoryItem current, bool setSpecifiedCurrentOnly = false);

		HistoryItem GetNextCurrent(string entityName);

		HistoryItem GetPreviousCurrent(string entityName);
	}
}
