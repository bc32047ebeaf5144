/*
 * Hooks into SQL command processing as a query-processor plugin and feeds save commands to a
 * queued ticket-logging processor. Before a command is generated, a BatchSave is passed on as it
 * is, or a single PrivateSave is wrapped in a new BatchSave, to the base synchronous setup. After
 * execution, the base asynchronous operation is started only when there is work and rows were
 * affected. A per-async-flow flag, set through a disposable scope, suppresses the setup step. The
 * other plugin hooks do nothing.
 */
using System;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Plugins;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private.TicketLogging
{
    public sealed class TicketLogger : AsyncQueueHandler<TicketLoggerProcessor,BatchSave>, IQueryProcessorPlugin
    {
        #region disableupdate
        /// <summary>
        /// AsyncLocal gives each logical call chain its own copy of the flag, which flows across
        /// awaits and defaults to false.
        /// </summary>
        private static AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();
        //use with using so _disableAutoUpdate gets reset
        internal sealed class DisableUpdate : IDisposable
        {
            public void Dispose()
            {
                DisableAutoUpdateOnCurrentThread = false;
            }
            /// <summary>
            /// The constructor sets the flag and Dispose sets it to false rather than restoring an
            /// earlier value, so disposing an inner nested scope also clears it for the outer one.
            /// </summary>
            internal DisableUpdate()
            {
                DisableAutoUpdateOnCurrentThread = true;
            }
        }
        private static bool DisableAutoUpdateOnCurrentThread { get => _disableAutoUpdate.Value; set => _disableAutoUpdate.Value = value; }

        #endregion
        /// <summary>
        /// The base handler is built around a queue resolved through ClassFactory.CreateRequired.
        /// </summary>
        public TicketLogger() : base(ClassFactory.CreateRequired<IAsyncQueue<TicketLoggerProcessor>>()) 
        {
        }

        public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
            // While a DisableUpdate scope is active on this flow, no setup happens, so
            // AfterExecute later finds no work from this command.
            if (!DisableAutoUpdateOnCurrentThread)
            {
                // Commands that are neither BatchSave nor PrivateSave are ignored.
                if (commandOriginal is BatchSave bs)
                {
                    base.SynchronousSetup(bs);
                }
                else if (commandOriginal is PrivateSave ps)
                {
                    base.SynchronousSetup(new BatchSave(ps));
                }
            }
        }

        #region IQueryProcessorPlugin
        public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected)
        {
            // Both conditions must hold, so a statement that affected zero rows starts no
            // asynchronous logging.
            if (HasWorkToDo)
                if (rowsAffected > 0)
                    base.AsynchronousOperation();
        }
        #endregion
        #region blank, not needed
        public void AfterCommit()
        {
        }

        public void AfterCommitOrAutoCommit()
        {
        }

        public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow)
        {
        }

        public void AfterRollback()
        {
        }

        public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
        {
        }

        public void InitialTransform(SqlCommand original, ref SqlCommand clone)
        {
        }
        #endregion
    }
}
