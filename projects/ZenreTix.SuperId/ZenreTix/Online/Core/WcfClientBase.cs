using System;
using System.ServiceModel;

namespace ZenreTix.Online.Core {
	/// <summary>
	/// Base of the clients of the online services: each call opens a channel of the contract to the
	/// given address, runs the call and closes the channel. A failed call is thrown as
	/// "WCF Method failed" with the cause as its inner exception.
	/// </summary>
	public class WcfClientBase<TContract> {
		private readonly bool _keepChannelOpen;
		private ChannelFactory<TContract> _factory;
		private TContract _channel;

		/// <param name="keepChannelOpen">True to reuse one channel for every call to the same address.</param>
		protected WcfClientBase( bool keepChannelOpen ) {
			_keepChannelOpen = keepChannelOpen;
		}

		protected void Execute( Action<TContract> call, string serviceUrl ) {
			var address = new EndpointAddress( serviceUrl );
			if( _factory == null || _factory.Endpoint.Address != address ) {
				CloseChannel();
				var binding = new BasicHttpBinding( address.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None );
				_factory = new ChannelFactory<TContract>( binding, address );
			}
			try {
				if( _channel == null )
					_channel = _factory.CreateChannel();
				call( _channel );
			}
			catch( Exception ex ) {
				CloseChannel();
				throw new Exception( "WCF Method failed", ex );
			}
			if( !_keepChannelOpen )
				CloseChannel();
		}

		private void CloseChannel() {
			if( _channel is ICommunicationObject channel ) {
				if( channel.State == CommunicationState.Faulted )
					channel.Abort();
				else
					channel.Close();
			}
			_channel = default( TContract );
			if( !_keepChannelOpen && _factory != null ) {
				_factory.Abort();
				_factory = null;
			}
		}
	}
}
