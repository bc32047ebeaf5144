/*
 * This is the base for handlers that run a batch of saves asynchronously. OnSetup copies each
 * incoming insert, update or delete into a private BatchSave and rejects any other query type.
 * HasWorkToDo reports whether that copy holds anything. ExecuteWorkAsync then lets the subclass
 * fill a fresh BatchSave via OnOperationAsync and runs it on a new connection. The batch runs
 * inside one transaction unless UseTransactionOnBatchSave was turned off.
 */
using System;

using System.Threading;
using System.Threading.Tasks;


using ZenreTix.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL.Optimizer;
using ZenreTix.Data.Private.QueryPlan;
using System.Runtime;
using ZenreTix.Configuration;

namespace ZenreTix.Data.Private
{
    public abstract class BatchSaveProcessor : AsynchronousHandlerProcessor<BatchSave>
    {
        /// <summary>
        /// The subclass adds the queries to execute to the given empty batch. Whatever it adds is
        /// run by ExecuteWorkAsync right after it returns.
        /// </summary>
        protected abstract Task OnOperationAsync(BatchSave resultingQuery);

        /// <summary>
        /// Holds clones of the setup queries. The field is readonly and only ever added to, so
        /// repeated OnSetup calls accumulate into the same batch.
        /// </summary>
        private readonly BatchSave _inputQueryCopy = new BatchSave();
        /// <summary>
        /// Defaults to true. It is read by the instance ExecuteBatchSaveAsync overload each time
        /// work runs.
        /// </summary>
        private bool _useTransactionOnBatchSave = true;

        public BatchSaveProcessor()
        {
        }

        public bool UseTransactionOnBatchSave
        {
            set { _useTransactionOnBatchSave = value; }
            get { return _useTransactionOnBatchSave; }
        }

        /// <summary>
        /// Find out whether or not there's any work to do.
        /// </summary>
        public override bool HasWorkToDo
        {
            get { return _inputQueryCopy.Count > 0; }
        }

        protected BatchSave InputQueryCopy
        {
            get { return _inputQueryCopy; }
        }

        /// <summary>
        /// Always returns true, ignoring the base result. It throws SoIllegalOperationException if
        /// the batch holds anything other than a PrivateSave of type insert, update or delete.
        /// </summary>
        public override bool OnSetup(BatchSave inputQuery)
        {
            base.OnSetup(inputQuery);

            CopyArgumentsAndPK(inputQuery);

            return true;
        }

        protected void CopyArgumentsAndPK(BatchSave inputQueries)
        {
            foreach (SqlCommand iQuery in inputQueries)
            {
                if (iQuery is PrivateSave)
                    AddPrivateSaveCopy((PrivateSave)iQuery);
                else
                    throw new SoIllegalOperationException("Unexpected type of query encountered, you'll have to add handling for it if you really need it", true);
            }

        }

        protected void AddPrivateSaveCopy(PrivateSave inputQuery)
        {
            if (inputQuery.SqlType == SqlType.IsInsert ||
                inputQuery.SqlType == SqlType.IsUpdate ||
                inputQuery.SqlType == SqlType.IsDelete
            )
            {
                // Stores a clone made by CloneToBasicUpdatingQuery instead of the caller's query
                // object.
                InputQueryCopy.Add(new[] { inputQuery.CloneToBasicUpdatingQuery() });
            }
            else
            {
                throw new SoIllegalOperationException("Unexpected type of query encountered, you'll have to add handling for it if you really need it", true);
            }
        }

        public override async Task ExecuteWorkAsync(CancellationToken cancellationToken)
        {
            // A fresh batch is created each run, so queries added by OnOperationAsync in one run
            // are not carried into the next.
            var resultingQueries = new BatchSave();

            // Let subclass handle the BatchSave they want executed
            await OnOperationAsync(resultingQueries);

            // And execute them (in a transaction if so configured)
            await this.ExecuteBatchSaveAsync(resultingQueries, cancellationToken);
        }

        /// <summary>
        /// Opens a new connection only when the caller passes null, and hands it back through ref
        /// so later calls can reuse it. Closing the connection and the returned reader is left to
        /// the caller.
        /// </summary>
        protected SoDataReader ExecuteSelect(Select query, ref SoConnection connection)
        {
            if (connection == null)
            {
                connection = ConnectionFactory.GetConnection();
                connection.Open();
            }

            SoCommand command = connection.CreateCommand();
            command.SqlCommand = query;

            return command.ExecuteReader();
        }

        protected async Task ExecuteBatchSaveAsync(BatchSave queries, CancellationToken cancellationToken = default)
        {
            await ExecuteBatchSaveAsync(queries, UseTransactionOnBatchSave, cancellationToken);
        }

        /// <summary>
        /// The synchronous form of <see cref="ExecuteBatchSaveAsync(BatchSave, bool, CancellationToken)"/>; waits for it.
        /// The batch runs in one transaction unless <paramref name="useTransaction"/> is false.
        /// </summary>
        public static void ExecuteBatchSave(BatchSave queries, bool useTransaction = true)
            => ExecuteBatchSaveAsync(queries, useTransaction).GetAwaiter().GetResult();

        /// <summary>
        /// An empty batch returns immediately without opening a connection. Otherwise every query
        /// in the batch is sent as a single command on a fresh connection.
        /// </summary>
        public static async Task ExecuteBatchSaveAsync(BatchSave queries, bool useTransaction, CancellationToken cancellationToken = default)
        {
            if (queries.Count > 0)
            {
                SoTransaction trans = null;
                SoConnection connection = ConnectionFactory.GetConnection();
                connection.Open();

                try
                {
                    var command = connection.CreateCommand();

                    if (useTransaction)
                    {
                        // The transaction is attached before execution so the whole batch commits
                        // or rolls back together.
                        trans = connection.BeginTransaction();
                        command.Transaction = trans;
                    }

                    command.SqlCommand = queries;
                    await command.ExecuteNonQueryAsync(cancellationToken);

                    if (useTransaction)
                    {
                        trans.Commit();
                    }
                }
                catch (Exception e)
                {
                    // trans is still null when useTransaction is false or when BeginTransaction
                    // itself threw. Errors from Rollback are swallowed so that the original
                    // exception is the one wrapped.
                    if (trans != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch
                        {
                        }
                    }

                    // Any failure, including cancellation of the token, is rethrown as SoException
                    // with the original as its inner exception.
                    throw new SoException("BatchSave failed in AsynchronousHandler", e);
                }
                finally
                {
                    // The connection is closed on success and on failure alike.
                    connection.Close();
                }
            }
        }
    }
}
