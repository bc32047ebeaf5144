using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.SoDictionary.JalvoLorScript;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data.Dialect
{
    /// <summary>
    /// Whether a truncate releases the table's storage or keeps it allocated; DeallocateStorage is
    /// the default for TruncateTableAsync.
    /// </summary>
    public enum TruncateOptions
    {
        DeallocateStorage,
        RetainStorage
    }

    /// <summary>
    /// Which part of a SQL statement is being written.
    /// </summary>
    internal enum SqlSection
    {
        None,
        From,
        Join,
        Restriction,
        Values
    }

    /// <summary>
    /// Picks the database operations for the server type given by major and minor.
    /// </summary>
    public interface IDatabaseOperationsFactory
    {
        IDatabaseOperations Create(string major, string minor);
    }

    /// <summary>
    /// Owns temporary copies of tables; disposing it is the point at which they are expected to go
    /// away.
    /// </summary>
    public interface ITempTableManager : IDisposable
    {
        Task<SoTable> CreateTempCopyForTableAsync(TableInfo baseTable, List<FieldInfo> fields, CancellationToken cancellationToken = default);
        /// <summary>
        /// updateNetserverSoDictionary defaults to false, so the dictionary is left unchanged
        /// unless asked.
        /// </summary>
        void RemoveTempTables(List<string> tableNames, bool updateNetserverSoDictionary = false);
    }

    /// <summary>
    /// Bulk, non-logged operations on whole tables that work around normal row-by-row saving.
    /// </summary>
    public interface IDatabaseOperations
    {
        /// <summary>
        /// Returns IDatabaseOperations so that options can be chained before the operation call.
        /// </summary>
        IDatabaseOperations SetOptions(bool allowTravelTransactionLog, TtlFlags ttlFlags);

        /// <summary>
        /// Reads the identity produced by auto-increment for the given table.
        /// </summary>
        int GetIdentityFromAutoIncrement(SoTable soTable);

        /// <summary>
        /// This method deletes all the data rows in the specified table.
        /// Only works if the table is not part of a foreign key constraint and when the log is set to simple mode (see Database - Options - Operational).
        /// </summary>
        /// <returns>Number of rows deleted</returns>
        Task<int> TruncateTableAsync(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage, bool resetSequence = false, CancellationToken cancellationToken = default);

        /// <summary>
        /// process a the imported rows to the target db.
        /// If an error occurs for a single row, continue with the rest of the
        /// data instead of failig all together.
        /// </summary>
        /// <param name="table">target table to import into</param>
        /// <param name="rows">rows to import</param>
        /// <param name="actualPrimaryKeys">The primary keys of the rows actually inserted;</param>
        /// <returns>Number of rows imported</returns>
        Task<long> ImportTableAsync(SoTable table, IAsyncEnumerable<object[]> rows, List<int>? actualPrimaryKeys = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// clears the target table and imports the rows into it.
        /// 
        /// Used for simpler tables that are referenced from another table, such as DbVersion and
        /// various static lists
        /// </summary>
        /// <param name="table">target table to import into</param>
        /// <param name="rows">rows to import</param>
        /// <returns>Number of rows imported</returns>
        Task<long> WipeAndImportTableAsync(SoTable table, IAsyncEnumerable<object[]> rows, CancellationToken cancellationToken = default);

        /// <summary>
        /// Clears the target table and imports the rows into it.
        /// 
        /// Used in cases where we don't have access to IAsyncEnumerable methods that are more
        /// effecient than synchronous ones
        /// </summary>
        /// <param name="table">target table to import into</param>
        /// <param name="rows">rows to import</param>
        Task<long> WipeAndImportTableAsync(SoTable table, IEnumerable<object[]> rows, CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes all the the primary key values specified by the given select.
        /// Only works with Select queries that specify a single output column which is the primary key of the table
        /// </summary>
        /// <param name="rowSelector">Query resutling in a set of primary keys</param>
        /// <returns>Number of rows deleted</returns>
        Task<int> BulkDeleteAsync(Select rowSelector, CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes rows by primarykeys.
        /// </summary>
        Task<int> BulkDeleteAsync(SoTable target, int[] iDs);

        /// <summary>
        /// Set the fields indicated by fieldsToUpdate to the specified values for the set of Primary keys resulting from executing rowSelector.
        /// Only works with Select queries that specify a single output column which is the primary key of the table.
        /// Does not update changedate or any other maintenance field.
        /// </summary>
        /// <param name="rowSelector">Query that returns the primary keys of the rows that should be updated</param>
        /// <param name="fieldsToUpdate">Fields and target values</param>
        /// <returns>Number of rows updated</returns>
        Task<int> NonLoggedMassUpdateAsync(Select rowSelector, Dictionary<FieldInfo, object> fieldsToUpdate, CancellationToken cancellationToken = default);

        /// <summary>
        /// Same mass update as the Select overload, but for explicit primary keys; maintenance
        /// fields are not touched here either.
        /// </summary>
        int NonLoggedMassUpdate(int[] primaryKeys, Dictionary<FieldInfo, object> fieldsToUpdate);

        /// <summary>
        /// Returns the render size of the current database
        /// </summary>
        int GetDatabaseSize();

        /// <summary>
        /// Version string as the database server reports it.
        /// </summary>
        string GetDatabaseVersion();

        /// <summary>
        /// Row count of the table, read from the database.
        /// </summary>
        Task<int> GetRowCountAsync(SoTable table, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the number of kilobytes used by the table.
        /// </summary>
        int GetKilobytes(SoTable table);
    }
}
