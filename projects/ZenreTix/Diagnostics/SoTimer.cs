using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Times an operation from construction to <see cref="Dispose"/>, and tells every enabled
    /// <see cref="ISoTimeRecorderPlugin"/> about it (start, splits, laps and end).
    /// </summary>
    public sealed class SoTimer : IDisposable
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly List<ISoTimeRecorderContext> _contexts = new List<ISoTimeRecorderContext>();
        private bool _disposed;
        private TimeSpan _lastLap = TimeSpan.Zero;

        public SoTimer(SoTimerType type, string category, object description)
        {
            Func<string> getDescription = () => description?.ToString() ?? string.Empty;
            ISoTimeRecorderPlugin[] recorders;
            try
            {
                recorders = PluginFactory.Create<ISoTimeRecorderPlugin>();
            }
            catch (Exception)
            {
                // No class factory yet (e.g. during start-up): the operation is only timed.
                recorders = null;
            }

            foreach (var recorder in recorders ?? new ISoTimeRecorderPlugin[0])
            {
                if (recorder != null && recorder.Enabled)
                {
                    var context = recorder.Start(type, category, getDescription);
                    if (context != null)
                        _contexts.Add(context);
                }
            }
        }

        /// <summary>
        /// Starts a timer; dispose it to end the timing.
        /// </summary>
        public static SoTimer Start(SoTimerType type, string category, object description)
        {
            return new SoTimer(type, category, description);
        }

        /// <summary>
        /// Time since the timer started.
        /// </summary>
        public TimeSpan Elapsed => _stopwatch.Elapsed;

        /// <summary>
        /// Marks a point in the operation, timed from the start.
        /// </summary>
        public void Split(string description)
        {
            foreach (var context in _contexts)
                context.Split(() => description);
        }

        /// <summary>
        /// Marks a point in the operation, timed from the previous lap; gives the time since the previous lap.
        /// </summary>
        public TimeSpan Lap(string description)
        {
            return Lap(() => description);
        }

        /// <summary>
        /// Marks a point in the operation, timed from the previous lap; the description is built
        /// only when a timing context records it. Gives the time since the previous lap (or the start).
        /// </summary>
        public TimeSpan Lap(Func<string> description)
        {
            foreach (var context in _contexts)
                context.Lap(description);
            var now = _stopwatch.Elapsed;
            var lap = now - _lastLap;
            _lastLap = now;
            return lap;
        }

        /// <summary>
        /// Ends the timing (as <see cref="Dispose"/> does) and gives the time it took.
        /// </summary>
        public TimeSpan End()
        {
            Dispose();
            return Elapsed;
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _stopwatch.Stop();
            foreach (var context in _contexts)
            {
                context.End();
                context.Dispose();
            }
        }
    }
}
