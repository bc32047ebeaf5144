namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// abstract factory for creating ITableRowLoadHandler objects needed in the 
    /// SelfDefinedTableProvider hook.
    /// </summary>
    public interface ITableRowLoadHandlerFactory
    {
        /// <summary>
        /// Returns a handler for one load operation, so state does not carry over between loads.
        /// </summary>
        ITableRowLoadHandler CreateTableRowLoadHandler();
    }
}
