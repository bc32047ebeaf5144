/*
 * Wraps a provider transaction together with its owning SoConnection and notifies registered query
 * processor plugins of the outcome. Commit and Rollback first complete the inner transaction, then
 * call the plugins in the order they were added. If the inner call throws, no plugin is notified.
 */
using System.Collections.Generic;
using System.Data;

using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    public sealed class SoTransaction : IDbTransaction
    {
        private readonly IDbTransaction _transaction;
        private readonly SoConnection _connection;
        private readonly List<IQueryProcessorPlugin> _processorPlugins = new List<IQueryProcessorPlugin>();

        internal SoTransaction(SoConnection connection, IDbTransaction transaction)
        {
            this._connection = connection;
            this._transaction = transaction;
        }

        public IsolationLevel IsolationLevel
        {
            get { return this._transaction.IsolationLevel; }
        }

        IDbConnection IDbTransaction.Connection
        {
            get { return this._connection; }
        }

        public void Commit()
        {
            this._transaction.Commit();

            // Every plugin receives AfterCommit before any plugin receives
            // AfterCommitOrAutoCommit.
            foreach (var plugin in this._processorPlugins)
            {
                plugin.AfterCommit();
            }
            foreach (var plugin in this._processorPlugins)
            {
                plugin.AfterCommitOrAutoCommit();
            }

        }

        public void Rollback()
        {
            this._transaction.Rollback();

            foreach (var plugin in this._processorPlugins)
            {
                plugin.AfterRollback();
            }
        }

        /// <summary>
        /// Duplicates are not filtered, so a plugin added twice is notified twice.
        /// </summary>
        internal void AddQueryProcessor(IQueryProcessorPlugin plugin)
        {
            this._processorPlugins.Add(plugin);
        }

        internal void AddQueryProcessor(List<IQueryProcessorPlugin> plugins)
        {
            this._processorPlugins.AddRange(plugins);
        }

        /// <summary>
        /// Only the inner transaction is disposed; the connection and the plugin list are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            this._transaction.Dispose();
        }

        internal IDbTransaction InnerTransaction
        {
            get { return this._transaction; }
        }

    }
}
