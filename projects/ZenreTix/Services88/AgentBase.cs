/*
 * Builds one inner agent per wrapper through ClassFactory on the first read of InnerAgent; Dispose
 * passes disposal on only when that agent exists and implements IDisposable.
 */
namespace ZenreTix.Services88
{
	using ZenreTix.Factory;

	public abstract class AgentBase<TAgent> : System.IDisposable where TAgent : ZenreTix.CRM.Services.IAgent
	{
		private TAgent _innerAgent;
		public TAgent InnerAgent
		{
			get
			{
                if (_innerAgent == null)
                {
                    _innerAgent = (TAgent)ClassFactory.Create(typeof(TAgent));
                }

				return _innerAgent;
			}
		}

		public void Dispose()
        {
            if (_innerAgent != null && _innerAgent is System.IDisposable)
			{
				((System.IDisposable)_innerAgent).Dispose();
			}
		}
	}
}
