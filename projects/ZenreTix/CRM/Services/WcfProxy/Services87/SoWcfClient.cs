/*
 * Provides a base for WCF proxies: it builds a channel factory for the contract and runs calls
 * through layered Execute overloads. The public two-delegate Execute builds a request with the
 * application token and, for authenticated requests, the current principal's credentials and time
 * zone. It lets the caller fill the request, then passes the call down. The middle overload turns
 * an unsuccessful server response into a logged SoServerException. The innermost overload opens a
 * channel from a newly built factory, runs the call and closes the channel, aborting it and
 * wrapping any exception on failure.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;



using SoPrincipal = ZenreTix.Security.Principal.SoPrincipal;
using SoCredentials = ZenreTix.Security.Principal.SoCredentials;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	public abstract  class SoWcfClient<TWcfService>
		where  TWcfService : class
	{
		protected delegate void OnExecute(TWcfService service);
		protected delegate TResponse OnExecute<TResponse>(TWcfService service) where TResponse : SoWcfResponse;
		protected delegate TResponse OnExecute<TRequest, TResponse>(TWcfService service, TRequest request) where TRequest : SoWcfRequest, new() where TResponse : SoWcfResponse;
		protected delegate void OnPrepareRequest<TRequest>(TRequest request) where TRequest : SoWcfRequest;

		static SoWcfClient()
		{


		}

		/// <summary>
		/// Called on every Execute, so each call builds a new factory and re-reads configuration.
		/// </summary>
		private static ChannelFactory<TWcfService> GetChannelFactory()
		{
			ServiceContractAttribute[] attributes = (ServiceContractAttribute[])typeof(TWcfService).GetCustomAttributes(typeof(ServiceContractAttribute), true);
			string url = ConfigFile.WebServices.RemoteBaseURL;

			// Without the trailing slash, the endpoint name would be glued onto the last path
			// segment.
			if (!url.EndsWith("/"))
			{
				url += "/";
			}

			string endpoint = string.Empty;

			// With no ServiceContract attribute the endpoint stays empty and the factory targets
			// the base URL itself.
			if (attributes.Length > 0)
			{
				endpoint = attributes[0].Name + ".svc";
			}
			BasicHttpSecurityMode securityMode = BasicHttpSecurityMode.None;
			// An https base URL selects transport security. If the URL cannot be parsed, the mode
			// stays None.
			try
			{
				EndpointAddress addressCheck = new EndpointAddress(url);
				if (string.Equals(addressCheck.Uri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase))
					securityMode = BasicHttpSecurityMode.Transport;
			}
			catch
			{
				// probably a bad url so just continue
			}

			BasicHttpBinding binding;

			// Prefers the binding configuration named "SoWcfClient". Its explicit security mode
			// wins unless that mode is None. If the configured binding cannot be created, a
			// default binding with the scheme-derived mode is used.
			try
			{
				binding = new BasicHttpBinding("SoWcfClient");
				if (binding.Security.Mode == BasicHttpSecurityMode.None)
				{
					binding.Security.Mode = securityMode;
				}
			}
			catch
			{
				binding = new BasicHttpBinding(securityMode);
			}
			// Each limit is raised to at least 163840000 and never lowered below a larger
			// configured value.
			binding.MaxReceivedMessageSize = Math.Max(binding.MaxReceivedMessageSize, 163840000L);
			// A timeout under one minute becomes ten minutes. A one-minute timeout, the binding
			// default, is not less than one minute and stays as it is.
			if (binding.SendTimeout < TimeSpan.FromMinutes(1))
			{
				binding.SendTimeout = TimeSpan.FromMinutes(10);
			}
			binding.ReaderQuotas.MaxStringContentLength = Math.Max(binding.ReaderQuotas.MaxStringContentLength, 163840000);
			binding.ReaderQuotas.MaxArrayLength = Math.Max(binding.ReaderQuotas.MaxArrayLength, 163840000);
			ChannelFactory<TWcfService> factory = new ChannelFactory<TWcfService>(binding, url + endpoint);
			// Lifts the per-operation object graph limit so large result graphs can be
			// deserialized.
			if (factory.Endpoint != null && factory.Endpoint.Contract != null)
			{
				foreach (OperationDescription operation in factory.Endpoint.Contract.Operations)
				{
					DataContractSerializerOperationBehavior behavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
					if (behavior != null)
					{
						behavior.MaxItemsInObjectGraph = int.MaxValue;
					}
				}
			}
			return factory;

		}

		protected void Execute(OnExecute method)
		{
			TWcfService service = GetChannelFactory().CreateChannel();
			IClientChannel channel = (IClientChannel)service;
			// Open is outside the try, so an open failure propagates unwrapped and unlogged.
			channel.Open();
			try
			{
				method(service);
				channel.Close();
			}
			catch (Exception exception)
			{
				SoLogger.LogExceptionError(exception);

				channel.Abort();
				throw new SoException("WCF Method failed", exception);
			}
		}

		private TResponse Execute<TResponse>(OnExecute<TResponse> method)
			where TResponse : SoWcfResponse
		{
			TResponse response = null;

			Execute(delegate(TWcfService service)
			{
				response = method(service);
			});

			// A response that arrives with Succeeded false becomes an SoServerException carrying
			// the server's converted exception info.
			if (response.Succeeded)
				return response;

			SoServerException exception = new SoServerException("WCF Method failed on Server", SoExceptionInfoConverter.FromServices87( response.ExceptionInfo) );
			SoLogger.LogExceptionError(exception);

			throw exception;
		}

		protected TResponse Execute<TRequest, TResponse>(OnPrepareRequest<TRequest> prepareRequest, OnExecute<TRequest, TResponse> method)
			where TRequest : SoWcfRequest, new()
			where TResponse : SoWcfResponse
		{
			// A null principal leaves credentials null and the time zone at 0. A non-null
			// principal of another type fails this cast.
			SoPrincipal principal = (SoPrincipal)SoContext.CurrentPrincipal;
			SoCredentials credentials = principal?.GetSafeCredentials();


			TRequest request = new TRequest()
			{
				ApplicationToken = ConfigFile.Services.ApplicationToken
			};

			// Only authenticated request types receive credential and time-zone headers; other
			// requests carry just the application token.
			if (request is SoWcfAuthenticatedRequest authenticatedRequest)
			{
				authenticatedRequest.Credentials = SoCredentialsHeaderHelper.ToServices87(credentials);
				authenticatedRequest.TimeZone = new SoTimeZoneHeader
				{
					SoTimeZoneId = principal?.TimeZone ?? 0,
					SoTimeZoneLocationCode = string.Empty
				};
			}

			// Runs after the defaults are set, so the caller can overwrite any of them.
			prepareRequest(request);


			TResponse response = Execute<TResponse>(delegate(TWcfService service)
			{
				return method(service, request);
			});

			// Runs only on success, because a failed response has already thrown in the inner
			// Execute.
			if (response.TimeZone != null && SoContext.CurrentPrincipal != null)
			{
				// the time zone may have been changed (e.g. AuthenticateUsernamePassword), so we
				// reset the console time zone


				SoContext.CurrentPrincipal.TimeZone = response.TimeZone.SoTimeZoneId;
			}

			return response;
		}
	}
}
