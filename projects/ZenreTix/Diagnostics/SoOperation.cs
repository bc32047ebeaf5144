/*
 * Starts a traced operation through an operation plugin obtained lazily from the class factory,
 * passing it environment information merged with the caller's tags. When no plugin exists, or the
 * plugin returns null, a do-nothing disposable is returned, so callers can wrap work in a using
 * block either way.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// RAII (resource acquisition is initialization).
    /// A way of tracing an operation through the operation plugin. Just wrap the operation in using clause
    /// </summary>
    public class SoOperation
    {
        public class DisposableDummy : IDisposable
        {
            public void Dispose()
            {
            }
        }
        private Logging.ISoOperation _soOperation;
        private bool CreateOperationPlugin()
        {
            if (_soOperation == null)
                _soOperation = Factory.ClassFactory.Create<Logging.ISoOperation>();

            return _soOperation != null;
        }
        public IDisposable StartOperation(string operationname, string dependencyTypeName, IDictionary<string, string> tags = null)
        {
            if (!CreateOperationPlugin())
                return new DisposableDummy();

            NameValueCollection env = SoEnvironment.GetEnvironmentInfo();
            // Tags overwrite environment values that have the same key.
            if (tags != null)
                foreach (KeyValuePair<string, string> kv in tags)
                    env[kv.Key] = kv.Value;

            return _soOperation.TraceOperation(operationname, env, dependencyTypeName) ?? new DisposableDummy();
        }
    }
}
