/*
 * Callbacks for table start, each row and table end all return a ProcessingOption telling the
 * caller to continue, skip, cancel or go on without callbacks.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CRM.Travel
{
    public delegate ProcessingOption OnEndOfTable(TableModel table);
    public delegate ProcessingOption OnProcessRow(TableInfoAndData table);
    public delegate ProcessingOption OnStartOfTable(TableModel table);

    public enum ProcessingOption
    {
        Continue = 0,
        SkipThisItem = 1,
        Cancel = 2,
        ContinueWithNoCallbacks = 3,
    }
}
