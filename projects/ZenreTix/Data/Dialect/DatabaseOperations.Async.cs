/*
 * Implements the async and interface members on top of the class's synchronous operations. The
 * explicit interface members forward directly. Each Async method runs its synchronous counterpart
 * and returns a completed task through Task.FromResult. Only the two overloads taking
 * IAsyncEnumerable actually await, and they first buffer every row with ReadAllAsync, which is the
 * only place a cancellation token is read.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// The database operations as IDatabaseOperations offers them, over the operations of this class.
	/// </summary>
	public abstract partial class DatabaseOperations
	{
		IDatabaseOperations IDatabaseOperations.SetOptions(bool allowTravelTransactionLog, TtlFlags ttlFlags)
		{
			return SetOptions(allowTravelTransactionLog, ttlFlags);
		}

		int IDatabaseOperations.GetIdentityFromAutoIncrement(SoTable soTable)
		{
			return GetIdentityFromAutoIncrement(soTable);
		}

		/// <summary>
		/// Empties the table; with <paramref name="resetSequence"/> its sequence starts again at 1.
		/// </summary>
		public Task<int> TruncateTableAsync(SoTable table, global::ZenreTix.Data.Dialect.TruncateOptions options = global::ZenreTix.Data.Dialect.TruncateOptions.DeallocateStorage, bool resetSequence = false, CancellationToken cancellationToken = default)
		{
			// Maps the parameter to the TruncateOptions that TruncateTable takes: RetainStorage
			// stays RetainStorage, and every other value becomes DeallocateStorage.
			int rowCount = TruncateTable(table, options == global::ZenreTix.Data.Dialect.TruncateOptions.RetainStorage ? TruncateOptions.RetainStorage : TruncateOptions.DeallocateStorage);
			// The reset happens only for a table that has a sequence; with SequenceId 0 it is
			// skipped even when resetSequence is true.
			if (resetSequence && table.SequenceId > 0)
			{
				SequenceTableInfo sequence = TablesInfo.GetSequenceTableInfo();
				// Runs after the truncation. It sets NextId to 1 on the sequence row whose key is
				// the table's SequenceId.
				Update update = S.NewUpdate("Reset sequence of " + table.Name);
				update.SetPrimaryKey(sequence.Id);
				update.SetPrimaryKeyValue(S.Parameter(table.SequenceId));
				update.FieldValuePairs.Add(sequence.NextId, S.Parameter(1));
				QueryExecutionHelper.ExecuteNonQuery(update);
			}
			// All work is finished before the task is returned, and the token is not read.
			return Task.FromResult(rowCount);
		}

		public async Task<long> ImportTableAsync(SoTable table, IAsyncEnumerable<object[]> rows, List<int> actualPrimaryKeys = null, CancellationToken cancellationToken = default)
		{
			// Every row is held in memory before ImportTable sees the first one, so memory grows
			// with the row count.
			return ImportTable(table, await ReadAllAsync(rows, cancellationToken).ConfigureAwait(false), actualPrimaryKeys);
		}

		public async Task<long> WipeAndImportTableAsync(SoTable table, IAsyncEnumerable<object[]> rows, CancellationToken cancellationToken = default)
		{
			return WipeAndImportTable(table, await ReadAllAsync(rows, cancellationToken).ConfigureAwait(false));
		}

		public Task<long> WipeAndImportTableAsync(SoTable table, IEnumerable<object[]> rows, CancellationToken cancellationToken = default)
		{
			// This overload hands the rows straight through without buffering them.
			return Task.FromResult(WipeAndImportTable(table, rows));
		}

		public Task<int> BulkDeleteAsync(Select rowSelector, CancellationToken cancellationToken = default)
		{
			return Task.FromResult(BulkDelete(rowSelector));
		}

		public Task<int> BulkDeleteAsync(SoTable target, int[] iDs)
		{
			return Task.FromResult(BulkDelete(target, iDs));
		}

		public Task<int> NonLoggedMassUpdateAsync(Select rowSelector, Dictionary<FieldInfo, object> fieldsToUpdate, CancellationToken cancellationToken = default)
		{
			return Task.FromResult(NonLoggedMassUpdate(rowSelector, fieldsToUpdate));
		}

		public Task<int> GetRowCountAsync(SoTable table, CancellationToken cancellationToken = default)
		{
			return Task.FromResult(GetRowCount(table));
		}

		private static async Task<List<object[]>> ReadAllAsync(IAsyncEnumerable<object[]> rows, CancellationToken cancellationToken)
		{
			List<object[]> all = new List<object[]>();
			// WithCancellation checks the token between items, and ConfigureAwait(false) keeps the
			// continuations off the caller's context.
			await foreach (object[] row in rows.WithCancellation(cancellationToken).ConfigureAwait(false))
				all.Add(row);
			return all;
		}
	}
}
