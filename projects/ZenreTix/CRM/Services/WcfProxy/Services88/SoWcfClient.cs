/*
 * Provides the WCF plumbing for the proxies. It builds a channel factory from configuration, opens
 * a channel, runs one operation, then closes the channel, or aborts it on failure. The public
 * Execute<TRequest, TResponse> builds the request from SoContext.CurrentPrincipal and
 * configuration, then calls the caller's prepare lambda. It passes the call to the private
 * Execute<TResponse>, which rejects replies whose Succeeded is false. That method in turn uses
 * Execute(OnExecute), which manages the channel's lifetime. After a call succeeds, the time zone
 * in the reply is written back to the current principal. This is shared state that later requests
 * read.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ZenreTix.Exceptions;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Diagnostics;
using System.Diagnostics;
using ZenreTix.Security.Principal;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	public abstract class SoWcfClient<TWcfService> where TWcfService : class
	{
		/// <summary>
		/// The endpoint is the RemoteBaseURL with a trailing slash added, followed by the contract
		/// Name and ".svc". For example, base "abc" and contract "Principal" give
		/// "abc/Principal.svc". A new factory is built on every call.
		/// </summary>
		private static ChannelFactory<TWcfService> GetChannelFactory()
		{
			var contracts = typeof( TWcfService ).GetCustomAttributes( typeof( ServiceContractAttribute ), true ) as ServiceContractAttribute[];
			var serviceURL = ConfigFile.WebServices.RemoteBaseURL;

			if( !serviceURL.EndsWith( "/" ) )
				serviceURL += "/";

			string serviceName = string.Empty;
			// When the contract has no ServiceContractAttribute, the name stays empty and the
			// endpoint is just the base URL.
			if( contracts.Length > 0 )
				serviceName = contracts[ 0 ].Name + ".svc";

			BasicHttpSecurityMode security = BasicHttpSecurityMode.None;
			try
			{
				EndpointAddress endpointAddress = new EndpointAddress( serviceURL );
				// An https scheme selects Transport security. If the URL cannot be parsed,
				// security stays None.
				if( String.Equals( endpointAddress.Uri.Scheme , "https" , StringComparison.InvariantCultureIgnoreCase ) )
					security = BasicHttpSecurityMode.Transport;
			}
			catch( Exception )
			{
				// Swallow; if deconstructing URI failed, go with security = .None
			}

			BasicHttpBinding binding;
			try
			{
				// The binding is read from the configuration named "SoWcfClient". If loading it
				// throws, the catch below builds a default binding with the security mode chosen
				// from the scheme.
				binding = new BasicHttpBinding( "SoWcfClient" );
				// Only apply SSL setting if no mode of transport has been set via config
				if( binding.Security.Mode == BasicHttpSecurityMode.None )
				{
					binding.Security.Mode = security;
				}
			}
			catch( Exception )
			{
				binding = new BasicHttpBinding( security );
			}
			// Limits are only raised, never lowered. A configured value above 163840000 is kept,
			// and anything below it is raised to 163840000.
			binding.MaxReceivedMessageSize = Math.Max( binding.MaxReceivedMessageSize , 163840000 );
			// A send timeout under one minute is replaced by ten minutes. For example, 30 seconds
			// becomes 10 minutes, while 2 minutes is kept.
			if( binding.SendTimeout < TimeSpan.FromMinutes( 1d ) )
				binding.SendTimeout = TimeSpan.FromMinutes( 10d );

			binding.ReaderQuotas.MaxStringContentLength = Math.Max( binding.ReaderQuotas.MaxStringContentLength , 163840000 );
			binding.ReaderQuotas.MaxArrayLength = Math.Max( binding.ReaderQuotas.MaxArrayLength , 163840000 );

			var factory = new ChannelFactory<TWcfService>( binding , serviceURL + serviceName );
			if( factory.Endpoint != null && factory.Endpoint.Contract != null )
			{
				// Every operation that has a DataContractSerializer behavior gets the largest
				// possible object-graph item limit.
				foreach( var operation in factory.Endpoint.Contract.Operations )
				{
					var behavior = operation.Behaviors.Find< System.ServiceModel.Description.DataContractSerializerOperationBehavior >();
					if( behavior != null )
					{
						behavior.MaxItemsInObjectGraph = Int32.MaxValue;
					}
				}
			}
			return factory;
		}

		protected delegate void OnPrepareRequest< TRequest >( TRequest request ) where TRequest : SoWcfRequest;
		protected delegate void OnExecute( TWcfService service );
		protected delegate TResponse OnExecute< TResponse >( TWcfService service ) where TResponse : SoWcfResponse;
		protected delegate TResponse OnExecute< TRequest, TResponse >( TWcfService service, TRequest request ) where TRequest : SoWcfRequest, new() where TResponse : SoWcfResponse;

		/// <summary>
		/// Open sits outside the try, so an exception from Open propagates unwrapped. Any exception
		/// from the operation or from Close is logged, the channel is aborted, and the error is
		/// rethrown as SoException with the original exception as its inner exception.
		/// </summary>
		protected void Execute( OnExecute method )
		{
			var channelFactory = GetChannelFactory();
			var serviceObject = channelFactory.CreateChannel();
			var executeObject = (IClientChannel)serviceObject;
			System.Diagnostics.Debug.Assert( executeObject != null );

			executeObject.Open();
			try
			{
				method( serviceObject );
				executeObject.Close();
			}
			catch( Exception ex )
			{
				SoLogger.LogExceptionError( ex, string.Empty );
				executeObject.Abort();
				throw new SoException( "WCF Method failed", ex );
			}
		}

		/// <summary>
		/// The operation's result is captured in the enclosing local through the lambda. A reply
		/// that fails on the server is turned into SoServerException from its ExceptionInfo,
		/// logged, and thrown.
		/// </summary>
		private TResponse Execute< TResponse >( OnExecute<TResponse> method ) where TResponse : SoWcfResponse
		{
			TResponse response = null;
			Execute( service => { response = method( service ); } );
			System.Diagnostics.Debug.Assert( response != null );

			if( response.Succeeded )
			{
				return response;
			}

			var ex = new SoServerException( "WCF Method failed on Server", SoExceptionInfoConverter.FromServices88( response.ExceptionInfo ) );
			SoLogger.LogExceptionError( ex, string.Empty );
			throw ex;
		}

		protected TResponse Execute< TRequest, TResponse >( OnPrepareRequest<TRequest> prepareRequest, OnExecute< TRequest, TResponse > method )
			where TRequest : SoWcfRequest, new()
			where TResponse : SoWcfResponse
		{
			// With no current principal, the credentials are null and the time zone header is sent
			// as 0.
			var principal = SoContext.CurrentPrincipal;
			var credentials = principal != null ? principal.GetSafeCredentials() : null;

			var request = new TRequest();
			request.ApplicationToken = ConfigFile.Services.ApplicationToken;

			// Only requests that derive from SoWcfAuthenticatedRequest receive the credentials and
			// time zone headers.
			var authenticatedRequest = request as SoWcfAuthenticatedRequest;

			if( authenticatedRequest != null )
			{
				authenticatedRequest.Credentials = SoCredentialsHeaderHelper.ToServices88( credentials );
				authenticatedRequest.TimeZone = new SoTimeZoneHeader() { SoTimeZoneId = ( principal != null ? principal.TimeZone : 0 ) , SoTimeZoneLocationCode = String.Empty };
			}

			// The prepare lambda runs after the defaults are set, so it can overwrite any of them.
			prepareRequest( request );

			var response = Execute( service => method( service , request ) );

			// If the server sent specific info about the Principal, set the values belonging to
			// Services88.Principal service in the local SoPrincipal object.
			if( response.TimeZone != null && SoContext.CurrentPrincipal != null )
				SoContext.CurrentPrincipal.TimeZone = response.TimeZone.SoTimeZoneId;

			// Reaching this line means the server reported Succeeded as true.
			return response;
		}

	}
}
