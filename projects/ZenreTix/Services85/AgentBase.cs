/*
 * Lazily creates the TAgent through ClassFactory on the first read of InnerAgent, then returns
 * that same cached instance on later reads. Dispose forwards only when an agent was created and
 * implements IDisposable.
 */
using System;

namespace ZenreTix.Services85 {
    using ZenreTix.Factory;
    using ZenreTix.CRM.Services;

    public abstract class AgentBase<TAgent> : IDisposable where TAgent : ZenreTix.CRM.Services.IAgent {
        private TAgent _innerAgent;

        public TAgent InnerAgent {
            get {
                if (this._innerAgent is null) {
                    this._innerAgent = (TAgent)ClassFactory.Create(typeof(TAgent));
                }

                return this._innerAgent;
            }
        }

        public void Dispose() {
            if (this._innerAgent != null && this._innerAgent is IDisposable) {
                ((IDisposable)this._innerAgent).Dispose();
            }
        }
    }
}
