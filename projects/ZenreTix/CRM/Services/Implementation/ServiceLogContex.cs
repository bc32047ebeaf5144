/*
 * Tracks every service call in flight on each managed thread, so that crash reports, environment
 * info, metrics and live state dumps can say what each thread is doing. Creating a
 * ServiceLogContext starts a timer, captures principal, thread and application details, takes a
 * process-wide sequence number and pushes the context onto the current thread's stack in a shared
 * static dictionary. Dispose logs the call, adds record and database counts to the metrics and
 * pops the context again, so creation and disposal belong on the same thread in nested order.
 * Other threads can be attached to a parent's stack and detached again, and database statistics
 * are added to the top of a thread's stack. Every read or write of the dictionary or its stacks
 * happens under a lock on the dictionary itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using ZenreTix.Security.Principal;
using ZenreTix.Util;
using ZenreTix.Diagnostics.OperationStatistics;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation
{
	/// <summary>
	/// Flat snapshot of one in-flight call, built by GetCurrentState; Runtime is elapsed
	/// milliseconds and ThreadId is the dictionary key it was found under.
	/// </summary>
	public class ServiceLogData
	{
		public string AgentName;
		public string MethodName;
		public string[] Parameters;
		public string ReturnValue;
		public string ContextId;
		public int ThreadId;
		public string ThreadName;
		public int Runtime;
		public string AssocName;
		public string AppToken;
		public string AppName;
		public int OpSeqNo;
		public int DbOps;
		public int DbRows;
		public int MaxParallelThreads;

	}
	public class ServiceLogContext : IDisposable
    {
        /// <summary>
        /// Maps a managed thread id to its stack of nested calls, innermost on top; after
        /// TrackThreadCreation several keys can point to the same stack object. Also used as the
        /// lock for all of this state.
        /// </summary>
        private static Dictionary<int, Stack<ServiceLogContext>> _activeContexts = new Dictionary<int, Stack<ServiceLogContext>>();
        /// <summary>
        /// Incremented atomically by each constructor, so the first context gets 1 and later ones
        /// get strictly larger numbers.
        /// </summary>
        private static int _globalOpSeqNo = 0;

		private static readonly SimplePeriodicGrafanaReporter _grafanaReporter =
			new SimplePeriodicGrafanaReporter(60, LogToGrafana);

		/// <summary>
		/// Counts calls per database context: a stack shared by several threads shows up once per
		/// thread, so distinct sequence numbers are counted. Example: context A with one call seen
		/// under threads 5 and 7 plus another call on thread 9 reports 2.
		/// </summary>
		private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object callbackData)
		{
			// ToArray to ensure that the lock doesn't linger
			(string service, int count)[] toLog = null;
			lock(_activeContexts)
				toLog = _activeContexts.Values.SelectMany(stk => stk)
					.GroupBy(ci => ci._soContextName).Select(cg => (cg.Key, cg.GroupBy(cgops => cgops._opSeqNo).Count())).ToArray();
			// Reporting runs after the lock is released, over the copied array.
			foreach (var reportable in toLog)
				reporter.ReportSample("Agents", "CurrentCalls", reportable.service, reportable.count);
		}

		string _agentName;
        string _methodName;
        string[] _parameterNames;
        object[] _parameterValues;
        /// <summary>
        /// Built in the constructor as "SP_" plus a two-digit index plus the parameter name.
        /// </summary>
        string[] _parameterNamesForLogging;
        /// <summary>
        /// Parameter values rendered to strings once, at construction, for the simplified logging
        /// view.
        /// </summary>
        string[] _parameterValuesForLogging;
        string _serviceHeaderForLogging;
        object _returnValue;
        string _soContextName;
        string _threadName;
        string _assocName;
        string _appToken;
        string _appName;
        int _opSeqNo;
        int _dbOps;
        int _dbRows;
        int _maxParallelThreads;
        IDisposable _scope;
        /// <summary>
        /// Started in the constructor; its elapsed time is the runtime in GetCurrentState and crash
        /// info, and End in Dispose gives the logged duration.
        /// </summary>
        SoTimer _timer;

        public override string ToString()
        {
            return $"{_agentName}.{_methodName} {_assocName} Db: {_dbOps}/{_dbRows}";
        }

        internal ServiceLogContext(string agentName, string methodName,
            string[] parameterNames, object[] parameterValues, object returnValue)
        {
			_timer = new SoTimer(SoTimerType.ServiceMethod, "Services", new DeferredToString(new object[] { agentName, ".", methodName }));
            SoPrincipal principal = SoContext.CurrentPrincipal;
            Thread thread = Thread.CurrentThread;

            _agentName = agentName;
            _methodName = methodName;
            _parameterNames = parameterNames;
            _parameterValues = parameterValues;
            // Only min(names, values) entries are built. Example: names {"id", null} give
            // "SP_00_id" and "SP_01_[null]".
            _parameterNamesForLogging = Enumerable.Range(0, Math.Min(_parameterNames.Length, _parameterValues.Length))
                .Select(i => $"SP_{i:00}_{_parameterNames[i] ?? "[null]"}").ToArray();
            _parameterValuesForLogging = parameterValues.Select(v => OperationTracker.ValueToString(v)).ToArray();
			_serviceHeaderForLogging = agentName + "." + methodName;
			_returnValue = returnValue;
            // "Unknown" when there is no current principal, so the Grafana grouping and state dump
            // still get a key.
            _soContextName = principal?.DatabaseContextIdentifier ?? "Unknown";
            _threadName = thread.Name ?? "-";
            _assocName = principal?.UserName;
            // The user name is preferred, falling back to Associate, then the id is appended in
            // parentheses; user name U with id 42 gives "U (42)".
            if (string.IsNullOrEmpty(_assocName))
                _assocName = principal?.Associate;
            _assocName = _assocName + $" ({principal?.AssociateId})";
            _appToken = SoOperationContext.GetCurrentContext()?.ApplicationToken ?? "-";
            // Takes the "PartnerAppName" tag from the current Activity if present, otherwise
            // reuses the app token; GetSimplifiedParametersForLogging omits S_AppName when the two
            // are equal.
            _appName = Activity.Current?.Tags?.Where(t => t.Key == "PartnerAppName").Select(t => t.Value).FirstOrDefault() ?? _appToken;
            _opSeqNo = Interlocked.Increment(ref _globalOpSeqNo);
            _maxParallelThreads = 1; // we are obviously started. No second thread can ever be
                                     // "pre-created" in this implementation; its creation is
                                     // signaled by the client of this code. However, this code
                                     // cannot possibly allow that. Therefore, we always init to 1.

			// make it easier to identify from the process explorer
			if (thread.Name == null)
                thread.Name = $"{agentName}.{methodName}.{principal?.Associate ?? principal?.AssociateId.ToString()}.{_soContextName}.{_opSeqNo}";

            int managedThreadId = Thread.CurrentThread.ManagedThreadId;
            lock (_activeContexts)
            {
                if (!_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk))
                {
                    stk = new Stack<ServiceLogContext>();
                    _activeContexts.Add(managedThreadId, stk); // only ever do this in the context that it is also used
                }
                stk.Push(this); // but pushes are OK from all threads
            }
        }

        /// <summary>
        /// With FullServiceDump on, returns the full formatted block including parameters, return
        /// value and the live elapsed time; otherwise just "Agent.Method".
        /// </summary>
        public string GetCrashInformation()
        {
            if (ServiceLogger.FullServiceDump)
				return ServiceLogger.FormatServiceLogInformation(_agentName, _methodName,
					_parameterNames, _parameterValues, _returnValue, _timer?.Elapsed ?? TimeSpan.MinValue);
			else
                return $"{_agentName}.{_methodName}";
        }

        /// <summary>
        /// Stack.ToArray yields the top first, so several nested calls read innermost -&gt;
        /// outermost; returns an empty string when the current thread has no contexts.
        /// </summary>
        public static string GetEnvironmentInfo()
        {
            int managedThreadId = Thread.CurrentThread.ManagedThreadId;
            lock (_activeContexts) {
				if (_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk)) {
					if (stk.Count == 1)
                        return stk.Peek().GetCrashInformation();
                    else if (stk.Count > 1)
                        return ParameterBuilder.FormatObjects(" -> ", stk.ToArray().ConvertArray<ServiceLogContext, string>(item => item.GetCrashInformation()));
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Only the innermost call of the current thread is reported, as name/value pairs with "S_"
        /// and "SP_" prefixes.
        /// </summary>
        public static List<(string name, string value)> GetSimplifiedParametersForLogging()
        {
            int managedThreadId = Thread.CurrentThread.ManagedThreadId;
            List<(string name, string value)> values = new List<(string name, string value)>();
            lock (_activeContexts) {
				if (_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk) && stk.Count >= 1) {
					var t = stk.Peek();
                    values.Add(("S_Name", t._serviceHeaderForLogging));
                    for(int i = 0; i < t._parameterNames.Length; i++)
                    {
                        // Entries whose parameter name is null or empty are skipped.
                        if (!string.IsNullOrEmpty(t._parameterNames[i]))
                            values.Add((t._parameterNamesForLogging[i], t._parameterValuesForLogging[i]));
                    }

                    // adding return value here
                    string rv = OperationTracker.ValueToString(t._returnValue);
                    // The NoReturnValue marker means no return value was set, so no S_Return entry
                    // is added.
                    if (rv != ServiceLogger.NoReturnValue)
                        values.Add(("S_Return", rv));

                    // "-" is the placeholder the constructor uses when there is no operation
                    // context.
                    if (!string.IsNullOrEmpty(t._appToken) && t._appToken != "-")
                        values.Add(("S_AppToken", t._appToken));

					if (!string.IsNullOrEmpty(t._appName) && t._appName != "-" && t._appName != t._appToken)
						values.Add(("S_AppName", t._appName ?? "-"));
				}
            }
            return values;
        }

        /// <summary>
        /// Must be called before Dispose for the logged call and the record count to see the value.
        /// </summary>
        public void SetReturnValue(object returnValue)
        {
            _returnValue = returnValue;
        }

        /// <summary>
        /// Stitches together call-stacks in different threads with the same context information.
        /// </summary>
        /// <param name="parentThreadId">Which managed thread are we spinning a new thread from?</param>
        /// <param name="childThreadId">Which managed thread is this just-created one?</param>
        /// <remarks>Both thread IDs must be known to the caller. Should always be done outside the 
        /// actual thread.</remarks>
		public static void TrackThreadCreation(int parentThreadId, int childThreadId)
		{
			lock (_activeContexts) {
                if (_activeContexts.TryGetValue(parentThreadId, out Stack<ServiceLogContext> ac)) {
					// The child key gets the same stack object, not a copy, so pushes and pops
					// from either thread are seen by both.
					_activeContexts[childThreadId] = ac;

					// Parallelism is the number of keys sharing this stack; a parent with two
					// children gives 3. The value is only ever raised.
					if (ac != null && ac.Count > 0)
					{
						var c2 = ac.Peek();
						c2._maxParallelThreads = Math.Max(c2._maxParallelThreads,
							_activeContexts.Count(con => con.Value == ac));
					}
				}
            }
        }

        public static void TrackThreadDeletion(int dyingThreadId)
		{
			lock (_activeContexts) {
				// Only the key goes away; the shared stack and the parent's entry are untouched.
				if (_activeContexts.ContainsKey(dyingThreadId))
					_activeContexts.Remove(dyingThreadId);
			}
        }

		/// <summary>
		/// Same lookup as GetEnvironmentInfo, but only "Agent.Method" names without parameters.
		/// </summary>
		public static string GetShorthandInfo()
		{
			int managedThreadId = Thread.CurrentThread.ManagedThreadId;
			lock (_activeContexts) {
				if (_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk)) {
					if (stk.Count == 1)
					{
						var p = stk.Peek();
						return p._agentName + "." + p._methodName;
					}
					else if (stk.Count > 1)
						return ParameterBuilder.FormatObjects(" -> ", stk.ToArray()
							.ConvertArray<ServiceLogContext, string>(item => item._agentName + "." + item._methodName));
				}
			}
			return string.Empty;
		}

		public static ServiceLogData[] GetCurrentState()
		{
			lock (_activeContexts)
			{
				// Produces one row per thread-and-context pair, so a shared stack appears under
				// each thread id; rows are ordered by sequence number, oldest call first.
				var l = _activeContexts.SelectMany(c => c.Value.Select(ac => new { Thread = c.Key, Info = ac }))
						.Select(lc => new ServiceLogData
						{
							AgentName = lc.Info._agentName,
							MethodName = lc.Info._methodName,
							Parameters = Enumerable.Range(0, lc.Info._parameterNames.Length)
								.Select(i => ServiceLogger.FormatParameter(lc.Info._parameterNames[i], lc.Info._parameterValues[i])).ToArray(),
							ReturnValue = !(lc.Info._returnValue is string) || (string)lc.Info._returnValue != ServiceLogger.NoReturnValue ?
								ServiceLogger.FormatParameter("", lc.Info._returnValue) : "-",
							ContextId = lc.Info._soContextName,
							ThreadId = lc.Thread,
							ThreadName = lc.Info._threadName,
							Runtime = (int)lc.Info._timer.Elapsed.TotalMilliseconds,
							AssocName = lc.Info._assocName,
							AppToken = lc.Info._appToken,
							AppName = lc.Info._appName,
							OpSeqNo = lc.Info._opSeqNo,
							DbOps = lc.Info._dbOps,
							DbRows = lc.Info._dbRows,
							MaxParallelThreads = lc.Info._maxParallelThreads
						})
						.OrderBy(sld => sld.OpSeqNo);

				return l.ToArray();
			}
		}

		/// <summary>
		/// Adds to the innermost call of the given thread, not necessarily the caller's; unknown
		/// threads or empty stacks are ignored.
		/// </summary>
		public static void SetDbStatistics(int managedThreadId, int dbOps, int dbRows)
		{
			lock (_activeContexts)
			{
				if (_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk))
				{
					if (stk.Count > 0)
					{
						var top = stk.Peek();
						top._dbOps += dbOps;
						top._dbRows += dbRows;
					}
				}
			}
		}

		/// <summary>
		/// Order: stop the timer, write the call log, compute and count records and database
		/// totals, then pop the context.
		/// </summary>
		public void Dispose()
        {
            var ms = _timer?.End() ?? TimeSpan.MinValue;
            ServiceLogger.LogCall(_agentName, _methodName,
                _parameterNames, _parameterValues, ms, _returnValue);

            // metrics
            int currentThreshold = 1;
            // Listed methods count 0 records; otherwise the default is 1, arrays count their
            // length, streams count 2, and two known result types count their row array length.
            // Example: returning a five-element array adds 5.
            if (ServiceLogger._zeroCostMethods.Contains(_agentName + "." + _methodName))
                currentThreshold = 0;
            else
            {
                // A null return or the NoReturnValue marker keeps the default of 1; a non-string
                // value casts to null and so passes the marker test.
                if (_returnValue != null && (_returnValue as string) != ServiceLogger.NoReturnValue)
                {
                    currentThreshold = 1;
                    if (_returnValue is Array arr)
                        currentThreshold = arr.Length;
                    else if (_returnValue is System.IO.Stream)
                        currentThreshold = 2;
                    else
                    {
                        // this is a little test to see what it takes to do a "statistical guessing" 
                        // of a return value size.
                        int? estimated;
                        estimated = GetLength(_returnValue, "ArchiveListResult", "Rows");
                        estimated = estimated ?? GetLength(_returnValue, "MassOperationResult", "RowStatus");
                        if (estimated.HasValue)
                            currentThreshold = estimated.Value;
                    }
                }
            }

            SoOperationContext context = SoOperationContext.GetCurrentContext();
            // Records are added to the operation context only when one exists; the API counter
            // below is always updated.
            if (context != null)
                context.Records += currentThreshold;
            SoLogger.Count("API", ("Records", currentThreshold), ("DbOps", _dbOps), ("DbRows", _dbRows));

            _scope?.Dispose(); 
            _scope = null;

            int managedThreadId = Thread.CurrentThread.ManagedThreadId;
            lock (_activeContexts)
            {
                // Pops from the current thread's stack and removes the key once the stack is
                // empty, so idle threads leave no entry behind.
                if (_activeContexts.TryGetValue(managedThreadId, out Stack<ServiceLogContext> stk))
                {
                    if (stk.Count > 0)
                        stk.Pop();
                    if (stk == null || stk.Count == 0)
                        _activeContexts.Remove(managedThreadId);
                }
            }
		}

        /// <summary>
        /// Compares only the short type name without namespace; returns null when the name differs,
        /// the property is missing or its value is not an array.
        /// </summary>
        private int? GetLength(object o, string typeName, string propName)
        {
            int? result = null;
            if (o.GetType().Name == typeName)
            {
                var prop = _returnValue.GetType().GetProperty(propName);
                if (prop != null)
                    result = (prop.GetValue(_returnValue) as Array)?.Length;
            }

            return result;
        }
    }
}
