/*
 * Entry points for service call logging, with all settings read once in the static constructor.
 * The LogCall overloads write a formatted entry to the service call log file at once, but only
 * when call logging is enabled and the agent passes the LoggedServices filter. The DeferredLogCall
 * overloads count an API call and return a ServiceLogContext whose Dispose later calls LogCall
 * with the measured time and the return value. FormatServiceLogInformation and FormatParameter
 * build the multi-line text that both paths log, and that crash info uses when full dumps are on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Serialization;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Extensions.Diagnostics;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation
{
    public static class ServiceLogger
    {
        /// <summary>
        /// Compared by value, so a method that really returns this exact string is treated as
        /// returning nothing.
        /// </summary>
        public const string NoReturnValue = "!!noreturn!!";
        private static bool _logCalls = false;
        private static bool _enableScaffolding = false;
        private static string[] _noStrings = new string[] { };
        private static object[] _noObjects = new object[] { };
        private static Dictionary<string, object> _loggedServices;
        /// <summary>
        /// Exact "Agent.Method" names that ServiceLogContext.Dispose counts as zero records; the
        /// Contains check is case-sensitive.
        /// </summary>
        internal static string[] _zeroCostMethods =
        {
            "Diagnostics.GetCacheState",
            "Diagnostics.LogViewState",
            "Diagnostics.GetCacheNames",
            "Archive.GetAvailableColumns",
            "Archive.GetProviderNames",
            "MDO.GetListNames",
        };

		/// <summary>
		/// Full crash dumps of call context follow the EnableScaffolding setting.
		/// </summary>
		internal static bool FullServiceDump => _enableScaffolding;

		/// <summary>
		/// Blank entries in LoggedServices are skipped, so an empty setting leaves the dictionary
		/// empty and LogCall logs every agent; otherwise the filter in LogCall only passes agents
		/// whose name matches an entry.
		/// </summary>
		static ServiceLogger()
        {
            _logCalls = ConfigFile.Diagnostics.LogServiceCalls;
            _enableScaffolding = ConfigFile.Diagnostics.EnableScaffolding;

            string[] services = ConfigFile.Diagnostics.LoggedServices.Split(',');
            // The filter ignores case, so "archive" in the setting matches agent "Archive".
            _loggedServices = new Dictionary<string, object>(services.Length, StringComparer.OrdinalIgnoreCase);
            foreach(var s in services)
                if (!string.IsNullOrWhiteSpace(s))
                    _loggedServices.AddToDictionary(s.Trim(), null);
        }

        /// <summary>
        /// Null arrays are replaced with empty ones; logging with NoReturnValue means the entry has
        /// no return value line.
        /// </summary>
        public static void LogCall(string agentName, string methodName,
            string[] parameterNames, object[] parameterValues, TimeSpan executionTime)
        {
            if (!_logCalls)
                return;
            if (_loggedServices.Count > 0 && !_loggedServices.ContainsKey(agentName))
                return;

            if (parameterNames == null)
                parameterNames = _noStrings;
            if (parameterValues == null)
                parameterValues = _noObjects;

            SoLogger.LogServiceCallToFile(FormatServiceLogInformation(agentName, methodName, parameterNames, parameterValues, NoReturnValue, executionTime));
        }

        /// <summary>
        /// Same checks as above, but the given return value is logged.
        /// </summary>
        public static void LogCall(string agentName, string methodName,
            string[] parameterNames, object[] parameterValues, TimeSpan executionTime, object returnValue)
        {
            if (!_logCalls)
                return;
            if (_loggedServices.Count > 0 && !_loggedServices.ContainsKey(agentName))
                return;

            if (parameterNames == null)
                parameterNames = _noStrings;
            if (parameterValues == null)
                parameterValues = _noObjects;

            SoLogger.LogServiceCallToFile(FormatServiceLogInformation(agentName, methodName, parameterNames, parameterValues, returnValue, executionTime));
        }


        /// <summary>
        /// Single-parameter and no-parameter overloads only wrap their arguments into arrays for
        /// the main overloads.
        /// </summary>
        public static void LogCall(string agentName, string methodName,
            string parameterName, object parameterValue, TimeSpan executionTime)
        {
            LogCall(agentName, methodName, new string[] { parameterName }, new object[] { parameterValue }, executionTime);
        }

        public static void LogCall(string agentName, string methodName, TimeSpan executionTime)
        {
            LogCall(agentName, methodName, _noStrings, _noObjects, executionTime);
        }

        public static void LogCall(string agentName, string methodName,
            string parameterName, object parameterValue, TimeSpan executionTime, object returnValue)
        {
            LogCall(agentName, methodName, new string[] { parameterName }, new object[] { parameterValue }, executionTime, returnValue);
        }

        public static void LogCall(string agentName, string methodName, TimeSpan executionTime, object returnValue)
        {
            LogCall(agentName, methodName, _noStrings, _noObjects, executionTime, returnValue);
        }

		/// <summary>
		/// Counts one API call at the start; the caller must dispose the returned context to finish
		/// logging and metrics.
		/// </summary>
		public static ServiceLogContext DeferredLogCall(string agentName, string methodName,
            string[] parameterNames, object[] parameterValues)
        {
            SoLogger.Count("API", "Calls");
			return new ServiceLogContext(agentName, methodName, parameterNames, parameterValues, NoReturnValue);
		}

		public static ServiceLogContext DeferredLogCall(string agentName, string methodName,
            string[] parameterNames, object[] parameterValues, object returnValue)
        {
			SoLogger.Count("API", "Calls");
			return new ServiceLogContext(agentName, methodName, parameterNames, parameterValues, returnValue);
		}


		/// <summary>
		/// Goes through the four-argument overload, so the call is counted exactly once.
		/// </summary>
		public static ServiceLogContext DeferredLogCall(string agentName, string methodName,
            string parameterName, object parameterValue)
        {
			return DeferredLogCall(agentName, methodName, new string[] { parameterName }, new object[] { parameterValue });
		}

		public static ServiceLogContext DeferredLogCall(string agentName, string methodName)
        {
			return DeferredLogCall(agentName, methodName, _noStrings, _noObjects);
		}

		public static ServiceLogContext DeferredLogCall(string agentName, string methodName,
            string parameterName, object parameterValue, object returnValue)
        {
			return DeferredLogCall(agentName, methodName, new string[] { parameterName }, new object[] { parameterValue }, returnValue);
		}

		public static ServiceLogContext DeferredLogCall(string agentName, string methodName, object returnValue)
        {
			return DeferredLogCall(agentName, methodName, _noStrings, _noObjects, returnValue);
		}


        /// <summary>
        /// Produces a header line with local time, "Agent.Method" and whole milliseconds, then one
        /// tab-indented line per parameter, then the return value unless it is the marker.
        /// </summary>
        public static string FormatServiceLogInformation(
            string agentName, string methodName,
            string[] parameterNames, object[] parameterValues, object returnValue,
            TimeSpan executionTime)
        {
            DateTime today = DateTime.Now;
            ParameterBuilder pb = new ParameterBuilder(Environment.NewLine);
            pb.Add($"{today.ToString()}: {agentName}.{methodName} ({(int)executionTime.TotalMilliseconds} msec)");

            ParameterBuilder sub = new ParameterBuilder("\t", "\n\t", string.Empty);
            int paramCount = Math.Max(parameterNames.Length, parameterValues.Length);

            for(int i = 0; i < paramCount; i++)
                sub.Add("\t" + FormatParameter(parameterNames[i], parameterValues[i]));
            pb.Add(sub.ToString());

            if (!(returnValue is string && (string)returnValue == NoReturnValue))
                pb.Add("\t" + FormatParameter("Return value", returnValue));

            return pb.ToString();
        }

        /// <summary>
        /// A null name becomes "(null)" and a null value gives "name = null". Example: a scalar 5
        /// named "count" gives "count (Int32) = 5", and an empty string array named "ids" gives
        /// "ids (String[0]) = (empty array)".
        /// </summary>
        internal static string FormatParameter(string paramName, Object paramValue)
        {
            if (paramName == null)
                paramName = "(null)";
            if (paramValue == null)
                return paramName + " = null";

            Type t = paramValue.GetType();

            string typeName = string.Empty; 
            string value = string.Empty;

            // One-dimensional arrays list each element recursively under its index; other arrays
            // fall through to ToString.
            if (t.IsArray && t.GetArrayRank() == 1)
            {
                Array arr = (Array)paramValue;
                Type ele = t.GetElementType();
                typeName = " (" + ele.Name + "[" + arr.Length.ToString() + "])";
                ParameterBuilder p = new ParameterBuilder("\n\t\t");

                if (arr.Length > 0)
                {
                    for (int i = arr.GetLowerBound(0); i <= arr.GetUpperBound(0); i++)
                        p.Add(FormatParameter("[" + i.ToString() + "]", arr.GetValue(i)));
                    string s = p.ToString().Replace("\n", "\n\t\t");
                    value = arr.Length > 1 ? "\t\t" + s : s;
                }
                else
                    value = "(empty array)";
            }
            else
            {
                typeName = " (" + t.Name + ")";
                value = paramValue.ToString().Replace("\n", "\n\t\t");
            }

            // Values spanning several lines start on a new line indented by two tabs.
            return paramName + typeName + " = " + (value.IndexOf("\n") == -1 ? value : "\n\t\t" + value);
        }
    }
}
