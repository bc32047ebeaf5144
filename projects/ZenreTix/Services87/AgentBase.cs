using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Implements common functionality for versioned agent implementations.
	/// </summary>
	/// <remarks>
	/// This class allows environment-specific customizations, while
	/// providing a common base implementation to be used in each target
	/// framework where it is not fully cross-platform compatible.
	/// </remarks>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	public abstract class AgentBase<TAgent> : IDisposable where TAgent : ZenreTix.CRM.Services.IAgent
	{
		#region InnerAgent
		private TAgent _innerAgent;

		/// <summary>
		/// Gets an implementation of <typeparamref name="TAgent"/>, created on first use.
		/// </summary>
		public TAgent InnerAgent
		{
			get
			{
				if (_innerAgent == null)
				{
					_innerAgent = (TAgent) ClassFactory.Create(typeof(TAgent));
				}
				return _innerAgent;
			}
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Disposes the inner agent if it has been created and is disposable.
		/// </summary>
		public void Dispose()
		{
			if(!object.ReferenceEquals(_innerAgent, null) && _innerAgent is IDisposable)
			{
				((IDisposable) _innerAgent).Dispose();
			}
		}
		#endregion
	}
}
