/*
 * Collects diagnostic data for one service call: the method name, whether the call went over a
 * slowness threshold, the arguments rendered as short strings, and an optional suffix built from
 * selected argument values for operation names. Initialize fills all of these from the call's
 * arguments. AddInfo can add more entries later, writing under a lock into the same map that
 * Arguments returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZenreTix.CRM.ArchiveLists;


namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// NOTE: This implementation should only be called internally, as properties may not be available
    /// </summary>
    public class RequestArgumentsInfo: IRequestArgumentsInfo
    {
        private string _methodName;
        public bool _nsApiSlow;
        string _operationNameArgumentsAppendix;


        public string MethodName { get { return _methodName; } }
        public bool NsApiSlow { get { return _nsApiSlow; } }
        public Dictionary<string, string> Arguments { get { return _props; } }
        public string OperationNameArgumentsAppendix { get { return _operationNameArgumentsAppendix; } }

        public void Initialize(string methodName, long nsApiDuration, int nsApiSlowThreshold, Dictionary<string, object> args, Dictionary<string, object> argumentsAppendedToOperationName)
        {
            _methodName = methodName;
            // The comparison is strictly greater, so a duration of 500 with a threshold of 500 is
            // not counted as slow.
            _nsApiSlow = nsApiDuration > nsApiSlowThreshold;

            if (args != null || argumentsAppendedToOperationName != null)
            {
                // Only one source fills the map: args when it is given, otherwise the appendix
                // arguments. Appendix-only keys therefore show up only when args is null.
                var argsSource = args ?? argumentsAppendedToOperationName;
                foreach (KeyValuePair<string, object> pair in argsSource)
                {
                    var value = "";
                    if (pair.Value is Array arr)
                    {
                        if (arr.Length == 0)
                            value = "[ ]";
                        else
                        {
                            var io = new StringBuilder();
                            io.Append("[");
                            foreach (var o in arr)
                            {
                                // The buffer starts as "[", so a comma goes before every item
                                // except the first.
                                if (io.Length > 1)
                                    io.Append(",");

                                // Each item is added in full before the size check, so one long
                                // item can push the buffer well past 501 characters before the
                                // loop stops.
                                io.Append(o?.ToString() ?? "(null)");

                                //Limit echo: don't put everything into buffer
                                if (io.Length > 501)
                                    break;
                            }
                            // The closing bracket is added even after an early stop, and the whole
                            // value then still goes through LimitLength below.
                            io.Append("]");
                            value = io.ToString();
                        }
                    }
                    else if (pair.Value is MemoryStream stream)
                    {
                        // The stream's content is never read. A readable stream shows as its
                        // length, such as "1024 bytes", and a disposed MemoryStream reports
                        // CanRead as false, which shows as "closed".
                        if (stream == null)
                            value = "(null)";
                        else if (!stream.CanRead)
                            value = "closed";
                        else
                            value = $"{stream.Length} bytes";
                    }
                    else
                        value = pair.Value?.ToString() ?? "(null)";

                    // The value is set by key rather than with Add, so a repeated key replaces the
                    // earlier value instead of throwing.
                    _props[pair.Key] = value.LimitLength(500, "...");
                }
            }

            // The suffix is built from the appendix arguments themselves, whichever source filled
            // the map.
            if (argumentsAppendedToOperationName != null)
                _operationNameArgumentsAppendix = CreateOperationNameArgumentsAppendix(argumentsAppendedToOperationName);
        }

        /// <summary>
        /// Create suffix for getting more data in operation names (but with high cardinality)
        /// see read-me.md, section "Dealing with wildcards in operation names"
        /// </summary>
        /// <param name="argumentsAppendedToOperationName"></param>
        /// <returns></returns>
        private string CreateOperationNameArgumentsAppendix(Dictionary<string, object> argumentsAppendedToOperationName)
        {
            // Null or empty input gives null, not an empty string.
            if (argumentsAppendedToOperationName == null || argumentsAppendedToOperationName.Count == 0)
                return null;

            var appendix = new StringBuilder();
            foreach (var choice in argumentsAppendedToOperationName)
            {
                // Each supported non-null value adds an underscore and its text in the
                // dictionary's enumeration order; nulls and other types add nothing. For example,
                // a string "Sale" followed by an int 42 gives "_Sale_42".
                if (choice.Value != null)
                {
                    if (choice.Value is ArchiveRestrictionInfo archiveRestrictionInfo)
                    {
                        appendix.Append('_');
                        appendix.Append(archiveRestrictionInfo.Name);
                    }
                    else if (choice.Value is ArchiveRestrictionInfo[] archiveRestrictions)
                    {
                        appendix.Append('_');
                        // Restrictions with no name are skipped, and the rest are joined with a
                        // comma and a space. An array whose names are all null still adds a lone
                        // underscore.
                        appendix.Append(String.Join(", ", archiveRestrictions.Where(x => x?.Name != null).Select(x => x.Name)));
                    }
                    else if (choice.Value is string str)
                    {
                        appendix.Append('_');
                        appendix.Append(str);
                    }
                    else if (choice.Value is int intNum)
                    {
                        appendix.Append('_');
                        // The invariant culture keeps the number's text the same whatever the
                        // current thread's culture is.
                        appendix.Append(intNum.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (choice.Value is Enum enumVal)
                    {
                        appendix.Append('_');
                        appendix.Append(enumVal.ToString());
                    }
                }
            }

            return appendix.ToString();
        }

        /// <summary>
        /// This takes the lock on the same map that Initialize fills and Arguments returns, so
        /// concurrent AddInfo calls run one at a time.
        /// </summary>
        public void AddInfo(string key, string value)
        {
            lock (_props)
            {
                _props[key] = value;
            }
        }

        readonly Dictionary<string, string> _props = new Dictionary<string, string>();
    }
}
