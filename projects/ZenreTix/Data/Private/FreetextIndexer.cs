/*
 * Picks out save commands on freetext-indexed tables and hands them to the freetext indexing
 * handler. BeforeGenerate checks either a single PrivateSave or each entry of a BatchSave,
 * collects the matches, and passes them to the base handler's SynchronousSetup.
 * AfterCommitOrAutoCommit then starts AsynchronousOperation if the base reports work to do. An
 * async-local flag lets callers skip collection for saves made inside a using scope.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SqlHelper;
using ZenreTix.Threading;
using System.Threading;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data.Private
{
    public sealed class FreetextIndexer : AsyncQueueHandler<FreetextIndexerProcessor, BatchSave>, IQueryProcessorPlugin
    {
        /// <summary>
        /// AsyncLocal carries the value along the current async flow, so turning it on in one flow
        /// does not affect other concurrent flows.
        /// </summary>
        private static readonly AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();
        private static bool DisableAutoUpdateOnCurrentThread
        {
            get => _disableAutoUpdate.Value;
            set => _disableAutoUpdate.Value = value;
        }

        internal sealed class DisableUpdate : IDisposable
        {
            public void Dispose()
            {
                // Sets false instead of restoring an earlier value, so nested scopes do not stack:
                // the first Dispose ends suppression for all of them.
                DisableAutoUpdateOnCurrentThread = false;
            }
            internal DisableUpdate() { DisableAutoUpdateOnCurrentThread = true; }
        }
        /// <summary>
        /// Meant for a using block: saves generated inside it are not collected for indexing.
        /// </summary>
        internal static DisableUpdate DisableAutoUpdate()
        {
            return new DisableUpdate();
        }
        
        public FreetextIndexer()
            : base(ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Threading.IAsyncQueue<FreetextIndexerProcessor>>())
        {
        }

        /// <summary>
        /// A save is skipped if it has no primary key, parent table or table definition, as well as
        /// when suppressed.
        /// </summary>
        private void CheckAndAddCommand(PrivateSave ps, BatchSave commandsToProcess)
        {
            if (
                !DisableAutoUpdateOnCurrentThread && // Is not disabled
                ps.InternalPrimaryKey != null &&
                ps.InternalPrimaryKey.Parent != null &&
                ps.InternalPrimaryKey.Parent.Definition != null &&
                ps.InternalPrimaryKey.Parent.Definition.FreetextIndex)
            {
                // Table has Freetext indexing on it
                commandsToProcess.Add(ps);
            }
        }
        
        public void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
        {
            var commandsToProcess = new BatchSave();
            // For a batch of three saves where two hit an indexed table, commandsToProcess ends
            // with two entries. Commands that are neither type leave it empty, so nothing is set
            // up.
            if (command is BatchSave)
                foreach (var cmd in command as BatchSave)
                    CheckAndAddCommand(cmd, commandsToProcess);
            else if (command is PrivateSave)
                CheckAndAddCommand((PrivateSave)command, commandsToProcess);

            if (commandsToProcess.Count > 0)
                SynchronousSetup(commandsToProcess);
        }
        public void AfterGenerate(SqlCommand orgCommand, SqlCommand command) { }
        public void BeforeExecute(SqlCommand orgCommand, SqlCommand command) { }
        public void AfterExecute(SqlCommand orgCommand, SqlCommand command, int rowsAffected) { }
        public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow) { }
        public void AfterExecuteFailed(SqlCommand orgCommand, SqlCommand command) { }
        public void AfterCommit() { }
        public void AfterRollback() { }
        /// <summary>
        /// Indexing starts only from this hook, not from AfterCommit or AfterExecute.
        /// </summary>
        public void AfterCommitOrAutoCommit()
        {
            if (HasWorkToDo)
                AsynchronousOperation();
        }
        public void InitialTransform(SqlCommand original, ref SqlCommand clone) { }
	}
}
