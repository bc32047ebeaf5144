/*
 * Creates the agent via Factory.ClassFactory.Create on the first InnerAgent read and reuses it
 * after; Dispose disposes it only when created and IDisposable.
 */
using System;

namespace ZenreTix.Services84;

public abstract class AgentBase<TAgent> : IDisposable where TAgent : CRM.Services.IAgent
{
    private TAgent? _innerAgent;

    public TAgent InnerAgent
    {
        get
        {
            _innerAgent ??= (TAgent) Factory.ClassFactory.Create(typeof(TAgent));
            return _innerAgent;
        }
    }

    public void Dispose()
    {
        if (_innerAgent != null && _innerAgent is IDisposable disposableAgent)
        {
            disposableAgent.Dispose();
        }
    }
}
