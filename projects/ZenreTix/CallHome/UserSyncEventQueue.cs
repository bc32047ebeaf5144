/*
 * Debounces person change events before syncing. Each added id gets a 3000 ms countdown that
 * resets on every new event for that id. A one-shot 1000 ms timer subtracts 1000 from all
 * countdowns on each tick, then sends the ids that reached zero together through UserSync.SyncUser
 * via ThreadManager.Invoke. One lock on the dictionary guards both the countdowns and the timer
 * restarts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CallHome
{
    [SoInject("Database")]
    public class UserSyncEventQueue
    {
        /// <summary>
        /// Maps a person id to the milliseconds left before it is synced.
        /// </summary>
        private readonly Dictionary<int, int> _personsWithPendingUpdate = new Dictionary<int, int>();
        private readonly System.Timers.Timer _updateTimer = new System.Timers.Timer(1000);

        private const int TimeoutDelay = 3000;
        private const int TimerCycleTime = 1000;

        public UserSyncEventQueue()
        {
            // AutoReset false makes the timer one-shot, so it runs again only when Start is called
            // from AddChangeEvent or from the tick itself.
            _updateTimer.AutoReset = false;
            _updateTimer.Elapsed += _updateTimer_Elapsed;
            _updateTimer.Enabled = false;
        }

        /// <summary>
        /// Example: an event at t=0 sets 3000, and ticks at 1000, 2000 and 3000 leave 2000, 1000
        /// and 0, so the sync goes out at 3000. A new event at 1500 resets the countdown to 3000.
        /// SyncUser is invoked on every tick, with an empty array when nothing has expired.
        /// </summary>
        private void _updateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var syncPersonIds = new List<int>();

            lock (_personsWithPendingUpdate)
            {
                // The keys are copied with ToArray because entries are changed and removed inside
                // the loop, which would break enumeration of the live key collection.
                foreach (var personId in _personsWithPendingUpdate.Keys.ToArray())
                {
                    _personsWithPendingUpdate[personId] -= TimerCycleTime;
                    if (_personsWithPendingUpdate[personId] <= 0)
                    {
                        syncPersonIds.Add(personId);
                        _personsWithPendingUpdate.Remove(personId);
                    }
                }
                
                if (_personsWithPendingUpdate.Count > 0)
                {
                    _updateTimer.Start();
                }
            }
            
            // Runs outside the lock, so new events can be queued while a sync is in progress.
            ThreadManager.Invoke(
                () => ClassFactory.Create<UserSync>().SyncUser(syncPersonIds.ToArray())
            );
        }

        public void AddChangeEvent(int personId)
        {
            lock (_personsWithPendingUpdate)
            {
                // Overwrites any existing countdown, pushing that person's sync back to a full
                // 3000 ms.
                _personsWithPendingUpdate[personId] = TimeoutDelay;
                _updateTimer.Start();
            }
        }
    }
}
