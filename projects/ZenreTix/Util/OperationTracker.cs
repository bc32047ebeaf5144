using System;
using ZenreTix.Diagnostics;

namespace ZenreTix.Util
{
    /// <summary>
    /// OperationTracker implementes an IDisposable wrapper for SoLogger.StartOperation, in order
    /// to track time spent on a particular operation. 
    /// 
    /// Use it like this:
    /// using (var logOp = new OperationTracker("{operation name}", ...))
    /// {
    ///     your code here
    /// }
    /// </summary>
    public class OperationTracker : IDisposable
    {
        private readonly IDisposable _operation;
        private readonly string _name;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="trackerName">the name of the operation to track - must be a simple string without placeholders</param>
        public OperationTracker(string trackerName)
        {
            _name = trackerName;
            // The returned handle ends the logged operation when this tracker is disposed.
            _operation = SoLogger.StartOperation(trackerName);
        }

        /// <summary>
        /// Add detailed information about the current operation
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddInfo(string key, object value)
        {
            string valueString = ValueToString(value);
            // The key is used both as the message text and as the placeholder name, e.g. key
            // "Rows" logs "Rows {Rows}" filled with the value string.
            SoLogger.LogDebug(_name, key + " {" + key + "}", valueString);
        }

        /// <summary>
        /// Convert an arbitrary runtime object into it's string representation.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ValueToString(object value)
        {
            try
            {
                if (value == null)
                    return "(null)";

                if (value is string)
                    return (value as string).LimitLength(100);

                var type = value.GetType();
                if (type.IsPrimitive)
                    return value.ToString();

                // Only one-dimensional arrays are listed; other arrays and other types are shown
                // by type name only.
                if (type.IsArray && type.GetArrayRank() == 1)
                {
                    var array = value as Array;
                    var parameterBuilder = new ParameterBuilder("\n\t");
                    // Shows the length in the type name, e.g. "System.Int32[5]".
                    parameterBuilder.Add(type.FullName.Replace("[]", "[" + array.Length + "]"));
                    if (array.Length > 0)
                    {
                        // add pretty debug info of the first 3 items
                        for (int i = 0; i < Math.Min(array.Length, 3); i++)
                        {
                            parameterBuilder.Add($"[{i}]: {array.GetValue(i)}");
                        }
                        // The ellipsis is added at exactly 3 items too, even when all of them were
                        // printed.
                        if (array.Length >= 3)
                            parameterBuilder.Add("...");
                    }

                    return parameterBuilder.ToString();
                }

                return type.FullName;
            }
            catch (Exception ex)
            {
                // Formatting must never throw into logging, so failures come back as text.
                return "Failed for decode value: " + ex.Message;
            }
        }

        public void Dispose()
        {
            _operation?.Dispose();
        }

    }
}
