using System.Diagnostics;
using System;
using System.Linq;

using ZenreTix.Configuration;

namespace ZenreTix.Util
{
    /// <summary>
    /// Helper class to display a stack trace. Salvaged from internalservicebase. 
    /// </summary>
    public class StackTracer
    {
        private string[] _stackTrace;

        private static readonly string[] _splitter = new string[1] { "\r\n" };

        /// <summary>
        /// Instances come only from GetStack, so _stackTrace is always set on a returned object.
        /// </summary>
        private StackTracer()
        {
        }

        /// <summary>
        /// Returns a string that describes the current thread
        /// </summary>
        public static string GetThreadDomainId()
        {
            // A blank or whitespace name falls back to the managed thread id.
            string currentThreadName = System.Threading.Thread.CurrentThread.Name;
            if (string.IsNullOrWhiteSpace(currentThreadName))
                currentThreadName = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();

            // For example, "A1/T7 (pool): " is AppDomain 1 on an unnamed pool thread with managed
            // id 7.
            return String.Format("A{0}/T{1} ({2}): ",
                AppDomain.CurrentDomain.Id,
                currentThreadName,
                System.Threading.Thread.CurrentThread.IsThreadPoolThread ? "pool" : "not pool");
        }

        ///<summary>
        ///	Call as a later point in the stack to get a stack trace from an earlier stack frame.
        ///	Returns null if what we want isn't availible or we run into an exception
        /// </summary>
        public string[] StackTrace => _stackTrace;

        /// <summary>
        /// Factory method: Inspect the stack trace for this thread and give us information on what's going on
        /// </summary>
        public static StackTracer GetStack()
        {
            // From here GetStack(2, 1) runs, so firstLine = 4 and lastLine = 5: exactly one line,
            // the frame that called GetStack().
            return GetStack(1);
        }


        /// <summary>
        /// Factory method: Inspect the stack trace for this thread and give us information on what's going on
        /// </summary>
        /// <param name="levelsToSkip">This many levels of the stacktrace is discarded (nice to allow usage in constructors and properties)</param>
        public static StackTracer GetStack(int levelsToSkip)
        {
            // The + 1 also drops this overload's own frame, so levelsToSkip counts from the
            // caller's point of view.
            return GetStack(levelsToSkip + 1, 1);
        }


        /// <summary>
        /// Factory method: Inspect the stack trace for this thread and give us information on what's going on
        /// </summary>
        /// <param name="levelsToSkip">This many levels of the stacktrace is discarded (nice to allow usage in constructors and properties)</param>
        /// <param name="levelsToKeep">If this number is non negative then only this many levels of the stack trace after those to skip are kept.</param>
        public static StackTracer GetStack(int levelsToSkip, int levelsToKeep)
        {
            // Returns null when stack tracing is switched off, so every caller must handle a null
            // StackTracer. FormatTrace turns that null into an empty string.
            if (!ConfigFile.Diagnostics.EnableStackTracing)
            {
                return null;
            }

            try
            {
                // Fetch the stack trace as a vector of lines
                string[] trace = Environment.StackTrace.Split(_splitter, StringSplitOptions.None); // one extra frame

                // What bounds to use?
                // We need to use get trace in InternalServiceBase and we need to work when getting the stack trace at the ctor level ie GetTrace()
                // So remove three levels of the stack - these three calls:
                // 1 - GetTrace(int) because using this.GetTrace() should not end with GetTrace(int,int)
                // 2 - GetTrace()
                // 3 - InternalServiceBase constructor or InternalServiceBase.TraceInfo
                int firstLine = Math.Min(levelsToSkip + 2, trace.Length);
                // Only -1 means keep every remaining frame. Both bounds are clamped to
                // trace.Length, so skipping more frames than exist gives an empty array, not an
                // exception.
                int lastLine = levelsToKeep == -1 ? trace.Length : Math.Min(levelsToSkip + 2 + levelsToKeep, trace.Length);

                // Create a new stack trace restricted to our lines
                StackTracer stackTrace = new StackTracer();

                // Frames from firstLine up to, but not including, lastLine are copied.
                stackTrace._stackTrace = new string[lastLine - firstLine];

                int destLine = 0;

                for (int line = firstLine; line < lastLine; line++)
                    stackTrace._stackTrace[destLine++] = trace[line];

                // Return the stackTrace
                return stackTrace;
            }
            catch
            {
                // Any failure gives the same null as disabled tracing, so a diagnostic helper
                // never throws into the caller.
                return null;
            }
        }

        public static string GetToLastZenreTix()
        {
            // Expand tabs in each line, and strip away the leading and trailing whitespace
            var stack = Environment.StackTrace.Split('\n').Select(s => "   " + s.Trim()).ToArray();

            // Find the highest occurance of ZenreTix in the stack trace
            int stopLevel = Enumerable.Range(0, stack.Length).Where(lev => stack[lev].ToLowerInvariant().Contains("zenretix")).Max();

            return String.Join("\n", stack.Skip(3).Take(stopLevel - 1));
        }

        /// <summary>
        /// Get the call stack up to the last ZenreTix frame.
        /// Also skip frames from the stack tracer itself and from framework infrastructure.
        /// </summary>
        public static string GetSanitizedCallstack(string lineSeparator = "\n")
        {
            // Expand tabs in each line, and strip away the leading and trailing whitespace
            var stack = Environment.StackTrace.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Select(s => "   " + s.Trim()).ToArray();

            // Find the highest occurance of ZenreTix in the stack trace
            int stopLevel = Enumerable.Range(0, stack.Length).Where(lev => stack[lev].ToLowerInvariant().Contains("zenretix")).Max();

            // Skip(1) followed by Take(stopLevel + 1) keeps original lines 1 through stopLevel +
            // 1. That is one line past the last ZenreTix match, when such a line exists.
            var cleansedCallstack = stack
                .Skip(1)
                .Take(stopLevel + 1)
                .Where(l =>
                    !l.Contains("ZenreTix.Util.StackTracer") &&
                    !l.Contains("System.Runtime.CompilerServices") &&
                    !l.Contains("Microsoft.Extensions.DependencyInjection") &&
                    !l.Contains("System.Reflection.RuntimeConstructorInfo") &&   // .NET Core >= 3.0
                    !l.Contains("System.RuntimeMethodHandle.InvokeMethod") &&
                    !l.Contains("System.Threading") &&
                    !l.Contains("System.Environment.get_StackTrace") &&           // .NET Core >= 3.0
                    !l.Contains("System.Environment.GetStackTrace"));             // .NET Core < 3.0

            // The frame filters below are case-sensitive, unlike the lower-cased search for
            // zenretix.
            return string.Join(lineSeparator, cleansedCallstack);
        }

        public override string ToString()
        {
            return ParameterBuilder.Format("\n", _stackTrace);
        }

        public static string FormatTrace(StackTracer trace)
        {
            if (trace != null)
                return trace.ToString();

            return string.Empty;
        }
    }
}
