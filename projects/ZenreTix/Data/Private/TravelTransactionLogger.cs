using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.KeyGeneration;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema.CommandTextBuilder;
using ZenreTix.Diagnostics;
using ZenreTix.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    /// <summary>
	/// Query processor plugin that writes travel transaction log records for saved rows.
	/// </summary>
	public sealed class TravelTransactionLogger : AsyncQueueHandler<TravelTransactionLoggerProcessor, BatchSave>, IQueryProcessorPlugin
    {
        /// <summary>
        /// AsyncLocal makes the disable flag follow the async flow, not only the OS thread, despite
        /// the property name.
        /// </summary>
        private static readonly AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();

        #region Public API
        /// <summary>
        /// Use in a using block; Dispose resets the flag to false rather than restoring an earlier
        /// value, so nested scopes re-enable logging early.
        /// </summary>
        internal static DisableUpdate DisableAutoUpdate() => new DisableUpdate();

        internal sealed class DisableUpdate : IDisposable
        {
            internal DisableUpdate()
            {
                DisableAutoUpdateOnCurrentThread = true;
            }

            public void Dispose()
            {
                DisableAutoUpdateOnCurrentThread = false;
            }
        }
        #endregion

        private static bool DisableAutoUpdateOnCurrentThread
        {
            get { return _disableAutoUpdate.Value; }
            set { _disableAutoUpdate.Value = value; }
        }

        public TravelTransactionLogger()
            : base(ClassFactory.CreateRequired<IAsyncQueue<TravelTransactionLoggerProcessor>>())
        { }

        /// <summary>
        /// The synchronous form of <see cref="BulkLogSimpleTransactionsAsync"/>; waits for it.
        /// </summary>
        public static void BulkLogSimpleTransactions(SoTable targetTable, List<int> ids, TrlogTransType operation, int prevRecordId = 0, TtlFlags flags = 0)
            => BulkLogSimpleTransactionsAsync(targetTable, ids, operation, prevRecordId, flags).GetAwaiter().GetResult();

        /// <summary>
        /// Important to note here that the targetTable and ids list have to contain only one type, which must be inserted into travel transaction log.
        /// As an example, if you are deleting List<int> IDs and the targetTable is a lookup table WHICH IS A SUBTABLE OF TABLENUMBER 2000, then the targetTable(number) must be 2000, NOT 2030.
        /// </summary>
        public static async Task BulkLogSimpleTransactionsAsync(SoTable targetTable, List<int> ids, TrlogTransType operation, int prevRecordId = 0, TtlFlags flags = 0, CancellationToken cancellationToken = default)
        {
            // An empty list does nothing and reserves no sequence ids.
            if (ids.Count == 0)
                return;

            var ttlDef = QuadaDor.GetCurrent().Dictionary["traveltransactionlog"];
            // A block of consecutive ids is reserved up front, so each row takes the next id, for
            // example ttlSeq through ttlSeq plus the count minus one.
            int ttlSeq = await Sequence.GetNextAsync(ttlDef, ids.Count, cancellationToken);
            var now = DateTime.UtcNow;
            var me = SoContext.CurrentPrincipal.GetAssociateId();

            // The column order of each row must match the column order of the traveltransactionlog
            // table.
            await ClassFactory.CreateRequired<IDatabaseOperations>().ImportTableAsync(ttlDef,
                ids.Select(k => new object[]
                {
                    ttlSeq++, // id
                    now, // time
                    prevRecordId, // associated with. This is not referenced in the code, but still stored to the database
                    operation, // type of operation
                    me, // associate id
                    targetTable.TableNumber, // reftablenum b.
                    k, // reftable id b. 
                    flags, // ref_tablekod ttl.non_rep. These are currently called "TTLFlags"
                    0 // ref_tablekod b. This value can have a special negative meaning in some cases (-1 means 'all', -3 "All with a higher priority")
                        // It was not sent in the original code, but is passed here as part of the TTLFlags values currently.
                }).ToAsyncEnumerable(),
                cancellationToken: cancellationToken);
        }

        #region IQueryProcessorPlugin Members

        /// <summary>
        /// We should handle only the handled SqlCommands, so we only try the handled ones.
        /// So we should handle: BatchSave and single saves (Insert, Update, Delete)
        /// </summary>
        public void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
        {
            // Skips setup entirely while a DisableUpdate scope is active in this async flow.
            if (DisableAutoUpdateOnCurrentThread)
                return;

            if (command is BatchSave)
                base.SynchronousSetup((BatchSave)command);
            else if (command is PrivateSave)
                base.SynchronousSetup(new BatchSave((PrivateSave)command));
        }

		public void AfterGenerate(SqlCommand orgCommand, SqlCommand command)
		{
		}

        public void BeforeExecute(SqlCommand orgCommand, SqlCommand command)
        { }

        public void AfterExecute(SqlCommand orgCommand, SqlCommand command, int rowsAffected)
        {
            // Log records are written only when the save touched at least one row, so a no-op
            // update or delete leaves no log entry.
            if (base.HasWorkToDo && rowsAffected > 0)
            {
                base.AsynchronousOperation();
            }
        }
        public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow)
        {
            //not in use here
        }

        public void AfterExecuteFailed(SqlCommand orgCommand, SqlCommand command)
        { }
        public void AfterCommit()
        { }
        public void AfterRollback()
        { }
        public void AfterCommitOrAutoCommit()
        { }
        public void InitialTransform(SqlCommand original, ref SqlCommand clone)
        { }
        #endregion
    }
}
