using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// This is a simple class for recording events (either permanent or temporary).
    /// </summary>
    public static class SoEventRecorder
    {
        /// <summary>
        /// Per-category cap for recent events; the permanent list is presized to this value but not
        /// capped.
        /// </summary>
        private const int EVENT_CAPACITY = 100;

        public class SoRecordedEvent
        {
            public SoRecordedEvent(string category, string message)
            {
                this.Timestamp = DateTime.Now;
                this.Category = category;
                this.Message = message;
            }
            public DateTime Timestamp { get; private set; }
            public string Category { get; private set; }
            public string Message { get; private set; }

            public override string ToString()
            {
                return string.Format("{0} {1}: {2}", Timestamp.ToLongTimeString(), Category, Message);
            }
        }

        private static object _stateLock = new object();
        private static NetServerState _state = NetServerState.Unititialized;

        /// <summary>
        /// Lists the various stages of starting up the server.
        /// </summary>
#pragma warning disable 1591
        public enum NetServerState
        {
            Unititialized,
            ClassFactoryInitializing,
            ParseConfigurationStarted,
            ParsedLoadedAssemblies,
            SoContextInitializing,
            SoContextInitialized,
            ParseDynamicLoadStarted,
            ParseDynamicLoadCompleted,
            ParseConfigurationCompleted,
            ClassFactoryInitialized,

            // The Database must be initialized before the DatabaseContext can be used/The DatabaseDictionary must then be loaded before the Database is usable
            DatabaseInit,
            DatabaseDictionaryLoad,
            DatabaseDictionaryLoaded,
            DatabaseInitiated,

            UserAuthenticated
        }
#pragma warning restore 1591

        /// <summary>
        /// Records the current server state and any associated temp events
        /// </summary>
        /// <param name="state">Event to record. Only has an effect based on a greater-than comparison to the current state.</param>
        public static void RecordState(NetServerState state)
        {
            lock (_stateLock)
            {
                // State only moves forward in enum order, so a late or repeated lower state never
                // rolls it back; the enum members must stay in startup order.
                _state = state > _state ? state : _state;
            }

            // The event is recorded even when the state did not advance, and it is logged under
            // the category "Entered state".
            RecordEvent("Entered state", state.ToString());

        }

        /// <summary>
        /// Gets the current server position
        /// </summary>
        public static NetServerState State
        {
            get
            {
                lock(_stateLock)
                    return _state;
            }
        }

        private static List<SoRecordedEvent> _permanentEvents = new List<SoRecordedEvent>(EVENT_CAPACITY);
        /// <summary>
        /// Category lookup ignores case, so "Db" and "DB" share one list.
        /// </summary>
        private static Dictionary<string, List<SoRecordedEvent>> _events = new Dictionary<string, List<SoRecordedEvent>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Records an event permanently. Note that this list will always be included in the full list of events.
        /// </summary>
        /// <param name="category">Category of event</param>
        /// <param name="message">Detailed message of event</param>
        public static void RecordPermanentEvent(string category, string message)
        {
            lock (_permanentEvents)
            {
                _permanentEvents.Add(new SoRecordedEvent(category, message));
            }
        }

        /// <summary>
        /// Records a recent event. This event may be discarded before logging, if disk space or a transient queue limit is needed.
        /// </summary>
        /// <param name="category">Category of event</param>
        /// <param name="message">Detailed message of event</param>
        public static void RecordEvent(string category, string message)
        {
            List<SoRecordedEvent> events = null;
            // Only the dictionary lookup happens under the global lock; appends lock just their
            // own list, so categories do not block each other.
            lock (_events)
            {
                if (!_events.TryGetValue(category, out events))
                {
                    events = new List<SoRecordedEvent>(EVENT_CAPACITY);
                    _events[category] = events;
                }
            }
            lock (events)
            {
                // Acts as a ring: at 100 events the oldest is dropped before adding. RemoveAt(0)
                // shifts the list, which costs O(n).
                if (events.Count >= EVENT_CAPACITY)
                {
                    events.RemoveAt(0);
                }
                events.Add(new SoRecordedEvent(category, message));
            }
        }

        /// <summary>
        /// Gets all recorded events, ordered by timestamp.
        /// </summary>
        /// <returns>A list of recorded events</returns>
        public static IEnumerable<SoRecordedEvent> GetAllEvents()
        {
            // Copies the data under the locks so sorting and enumeration run without holding them;
            // 10000 is only an initial capacity.
            List<SoRecordedEvent> copy = new List<SoRecordedEvent>(10000);

            lock (_permanentEvents)
            {
                copy.AddRange(_permanentEvents);
            }
            // Each list lock is taken while the dictionary lock is held; RecordEvent never holds
            // both at once, so no lock-order cycle arises.
            lock (_events)
            {
                foreach (List<SoRecordedEvent> l in _events.Values)
                {
                    lock (l)
                    {
                        copy.AddRange(l);
                    }
                }
            }
            // OrderBy is stable, so events with the same timestamp keep permanent-first, then
            // per-category order.
            return copy.OrderBy(e=>e.Timestamp);
        }

        /// <summary>
        /// Gets all recorded events, separated by newlines
        /// </summary>
        /// <returns>A string representing all events</returns>
        public static string GetAllEventsAsString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (var e in GetAllEvents())
            {
                sb.AppendLine(string.Format("{0} - {1}: {2}", e.Timestamp.ToLongTimeString(), e.Category, e.Message));
            }

            return sb.ToString();
        }
    }
}
