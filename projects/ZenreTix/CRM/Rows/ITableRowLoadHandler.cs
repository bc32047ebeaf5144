using ZenreTix.CRM.LibUtilities;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This interface is used in conjunction with self-defined table providers.  The
    /// Business Class should implement this interface in order to handle the call from
    /// SelfDefinedTableProviders.cs
    /// </summary>
    public interface ITableRowLoadHandler
    {
        /// <summary>
        /// Called once per row read from the reader, letting the handler fill in the row.
        /// </summary>
        void OnRowLoad(ZenreTix.Data.SoDataReader reader, TableRowBase row);
		/// <summary>
		/// Called after loading finishes, once all rows have passed through OnRowLoad.
		/// </summary>
		void OnRowLoaded();
    }
}
