/*
 * Holds a method name, its arguments as strings, a slowness flag and a text appended to the
 * operation name. Initialize fills these, and AddInfo adds further key and value pairs. Initialize
 * takes argument values as objects, while Arguments exposes strings.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Services
{
    public interface IRequestArgumentsInfo
    {
        string MethodName { get; }
        bool NsApiSlow { get; }
        Dictionary<string, string> Arguments { get; }
        string OperationNameArgumentsAppendix { get; }

        void Initialize(string methodName, long nsApiDuration, int nsApiSlowThreshold, Dictionary<string, object> args, Dictionary<string, object> argumentsAppendedToOperationName = null);

        void AddInfo(string key, string value);
    }
}
