namespace ZenreTix.CRM.Lists;

public interface IDynamicMDOProvider : ISoListProvider
{
    /// <summary>
    /// An array of supported lists when running in NONE mode.
    /// A typical use is to draw a tree above the list, see ListExplorer.
    /// </summary>
    HistoryInfo[] SupportedLists { get; }
}
