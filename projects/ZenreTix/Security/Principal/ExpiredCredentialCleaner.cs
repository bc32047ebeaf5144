/*
 * Deletes locked access-token and ticket credentials that are expired or not yet valid, at most
 * once every 60 seconds in the background. Cleanup checks the interval and the running flag under
 * a lock, then runs CleanupOldTickets on a new thread. CleanupOldTicketsAsync does the same work
 * synchronously and returns a completed task.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.Security.Principal {
    [SoInject("Database")]
    public class ExpiredCredentialCleaner : IExpiredCredentialCleaner {
        /// <summary>
        /// When set, Cleanup still advances the last cleanup time but starts no thread.
        /// </summary>
        public static bool BlockCleanupDuringTestRuns;
        private DateTime _lastCleanupTime = DateTime.UtcNow;
        private const int _cleanupSecondsInterval = 60;

        private bool _cleanupThreadRunning = false;

        internal void Cleanup() {
            bool startCleanup = false;

            lock (this) // Don't start 10 different threads due to concurrency issues
            {
                // Both conditions are checked and the time is updated inside one lock, so
                // concurrent callers in the same window start at most one thread.
                if ((DateTime.UtcNow - _lastCleanupTime).TotalSeconds > _cleanupSecondsInterval && !_cleanupThreadRunning) {
                    _lastCleanupTime = DateTime.UtcNow;
                    startCleanup = true;
                }
            }

            if (startCleanup && !BlockCleanupDuringTestRuns) {
                ThreadManager.SpawnThread(CleanupOldTickets, 0, nameof(ExpiredCredentialCleaner));
            }
        }

        void IExpiredCredentialCleaner.Cleanup() => Cleanup();

        System.Threading.Tasks.Task IExpiredCredentialCleaner.CleanupOldTicketsAsync() {
            CleanupOldTickets(null, 0);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        private void CleanupOldTickets(AsyncContext context, int dummy) {
            lock (this) // Don't start 10 different threads due to concurrency issues
            {
                _cleanupThreadRunning = true;
            }
            try {
            // Selects credentials whose validity period does not include the current UTC time,
            // limited to the SoAccessToken and Ticket types in the Locked state.
            var credentialsToDelete = S.NewSelect<CredentialsTableInfo>(t => t.ValidFrom.GreaterThan(DateTime.UtcNow).Or(t.ValidTo.LessThan(DateTime.UtcNow)));
            credentialsToDelete.RestrictionAnd(((CredentialsTableInfo)(credentialsToDelete.Table)).CredentialType.In(new[] { "SoAccessToken", "Ticket" })
                .And(credentialsToDelete.Table.IsActive.Equal(CredentialUsage.Locked)));
            var expiredCredentials = credentialsToDelete.Records(t => t.CredentialsId);

            int[] credentialIds = expiredCredentials.Select(r => r.Table.CredentialsId[r]).ToArray();

            // Nothing is deleted when no ids matched.
            if (credentialIds.Length > 0) {
                DatabaseOperations dbOp = DatabaseOperations.GetCurrent();
                dbOp.SetOptions(false, ZenreTix.Data.TtlFlags.None);
                dbOp.BulkDelete(credentialsToDelete.Table.Definition, credentialIds);
            }
            } finally {
            // Reset in finally so that a failed run does not block later cleanups.
            lock (this) // Don't start 10 different threads due to concurrency issues
            {
                _cleanupThreadRunning = false;
            }
            }
        }
    }
}
