/*
 * Lazily builds one TAgent through ZenreTix.Factory.ClassFactory.Create on the first read of
 * InnerAgent and caches it. Dispose disposes that agent when it implements IDisposable.
 */
using System;

using ZenreTix.CRM.Services;

namespace ZenreTix.Services86
{
    public abstract class AgentBase<TAgent> : IDisposable where TAgent : ZenreTix.CRM.Services.IAgent
    {
        private TAgent _innerAgent;

        public TAgent InnerAgent
        {
            get
            {
                if (_innerAgent == null)
                {
                    _innerAgent = (TAgent)ZenreTix.Factory.ClassFactory.Create(typeof(TAgent));
                }

                return _innerAgent;
            }
        }

        public void Dispose()
        {
            // Dispose acts only on an agent that has already been created. It never calls the
            // factory.
            if (_innerAgent != null && _innerAgent is IDisposable)
            {
                ((IDisposable)_innerAgent).Dispose();
            }
        }
    }
}
