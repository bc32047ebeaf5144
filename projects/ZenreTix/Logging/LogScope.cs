/*
 * Adds the scope's string form to the parent logger on construction and removes it again on
 * Dispose, so it fits a using block.
 */
using System;

namespace ZenreTix.Logging
{
    internal class LogScope : IDisposable
    {
        private SoLogger _parent;
        private string _scope;

        public LogScope(SoLogger logger, object scope)
        {
            _parent = logger;
            _scope = scope.ToString();
            _parent.AddScope(_scope);
        }

        public void Dispose()
        {
            _parent.RemoveScope(_scope);
        }
    }
}
