using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System.Threading.Tasks;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data
{
    /// <summary>
    /// Deletes its system event row on async disposal, so await using keeps the event only for the
    /// duration of the scope.
    /// </summary>
    public class ScopedSystemEvent : IAsyncDisposable
    {
        readonly SystemEventRow row;
        readonly bool isNew;

        public ScopedSystemEvent(SystemEventRow row, bool isNew)
        {
            this.row = row;
            this.isNew = isNew;
        }
        /// <summary>
        /// The synchronous form of <see cref="DisposeAsync"/>; waits for it.
        /// </summary>
        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();

        public async ValueTask DisposeAsync()
        {
            if (row != null)
            {
                // A row found already existing is removed only when it was registered more than
                // three days ago. A row written by another party that is still fresh is left
                // alone.
                if (this.isNew || row.Registered < DateTime.UtcNow.AddDays(-3))
                    await row.DeleteAsync();

                // Runs only when a row exists, after any delete has finished.
                OnDispose?.Invoke();
            }
        }

        /// <summary>
        /// The event row, always non-null!
        /// </summary>
        public SystemEventRow Row => row;

        /// <summary>
        /// Is it newly created (event) or was already existing
        /// </summary>
        public bool IsNew => isNew;

        /// <summary>
        /// Invoked in <see cref="DisposeAsync"/>, allowing a way to respond to the disposal of
        /// this object.
        /// </summary>
        public Action? OnDispose { get; set; }
    }
}
