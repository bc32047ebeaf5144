using System;
using System.Diagnostics;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Measures the processor time the process spends between <see cref="Start"/> and
    /// <see cref="Stop"/>, as opposed to the wall-clock time a <see cref="Stopwatch"/> measures.
    /// </summary>
    public class ExecutionStopwatch : IExecutionStopwatch
    {
        private TimeSpan _startTime;
        private TimeSpan _elapsed;
        private bool _isRunning;

        public void Start()
        {
            _startTime = Process.GetCurrentProcess().TotalProcessorTime;
            _isRunning = true;
        }

        public void Stop()
        {
            if (!_isRunning)
                return;
            _elapsed += Process.GetCurrentProcess().TotalProcessorTime - _startTime;
            _isRunning = false;
        }

        public TimeSpan Elapsed => _isRunning ? _elapsed + (Process.GetCurrentProcess().TotalProcessorTime - _startTime) : _elapsed;
    }
}
