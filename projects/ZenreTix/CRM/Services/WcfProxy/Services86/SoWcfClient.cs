/*
 * Provides the shared WCF call path for Services86 proxies. The request-building Execute adds the
 * application token and the current principal's credentials and time zone. It then hands off to a
 * response-checking Execute, which wraps the channel-managing Execute. The channel-managing
 * Execute builds a new channel factory from configuration, opens a channel, runs the operation,
 * and closes or aborts the channel. Client-side errors are logged and wrapped in SoException,
 * responses with Succeeded false become SoServerException, and a returned time zone is written
 * back to the current principal.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;

using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Security.Principal;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	public abstract class SoWcfClient<TWcfService> where TWcfService : class
	{
		static ChannelFactory<TWcfService> GetChannelFactory()
		{
			// The contract's Name plus .svc becomes the endpoint file, so base .../Remote and name
			// X give .../Remote/X.svc. With no ServiceContract attribute, the base URL itself is
			// the endpoint.
			ServiceContractAttribute[] serviceContract = (ServiceContractAttribute[])typeof(TWcfService).GetCustomAttributes(typeof(ServiceContractAttribute), true);
			string baseURL = ZenreTix.Configuration.ConfigFile.WebServices.RemoteBaseURL;
			if (!baseURL.EndsWith("/"))
				baseURL = baseURL + "/";
			string serviceURI = string.Empty;
			if (0 < serviceContract.Length)
				serviceURI = serviceContract[0].Name + ".svc";

			// Binding configuration settings
			BasicHttpSecurityMode bindingSecurityMode = BasicHttpSecurityMode.None;
			// An https base URL selects Transport security, and a URL that cannot be parsed leaves
			// the mode at None.
			try
			{
				EndpointAddress uri = new EndpointAddress(baseURL);
				if (string.Equals(uri.Uri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase))
				{
					bindingSecurityMode = BasicHttpSecurityMode.Transport;
				}
			}
			catch
			{
			}

			BasicHttpBinding binding;
			try
			{
				// The SoWcfClient binding from configuration is used when it loads, and its None
				// mode is replaced by the URL-derived mode. If loading throws, a default binding
				// with that mode is created instead.
				binding = new BasicHttpBinding("SoWcfClient");
				if (binding.Security.Mode == BasicHttpSecurityMode.None)
					binding.Security.Mode = bindingSecurityMode;
			}
			catch
			{
				binding = new BasicHttpBinding(bindingSecurityMode);
			}
			// Size limits only grow, to at least 163840000. The send timeout is replaced rather
			// than raised, so 30 seconds becomes 10 minutes while 2 minutes is kept.
			binding.MaxReceivedMessageSize = Math.Max(binding.MaxReceivedMessageSize, 163840000);
			if (binding.SendTimeout < TimeSpan.FromMinutes(1))
				binding.SendTimeout = TimeSpan.FromMinutes(10);
			binding.ReaderQuotas.MaxStringContentLength = Math.Max(binding.ReaderQuotas.MaxStringContentLength, 163840000);
			binding.ReaderQuotas.MaxArrayLength = Math.Max(binding.ReaderQuotas.MaxArrayLength, 163840000);
			ChannelFactory<TWcfService> wcfChannelFactory = new ChannelFactory<TWcfService>(
				binding,
				baseURL + serviceURI);
			if ((null != wcfChannelFactory.Endpoint)
				&& (null != wcfChannelFactory.Endpoint.Contract)
				)
			{
				// Raises the object graph limit on every operation so that large result graphs
				// pass deserialization.
				foreach (OperationDescription operation in wcfChannelFactory.Endpoint.Contract.Operations)
				{
					DataContractSerializerOperationBehavior dataContractBehavior =
						operation.Behaviors.Find<DataContractSerializerOperationBehavior>()
						as DataContractSerializerOperationBehavior;
					if (dataContractBehavior != null)
					{
						dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
					}
				}
			}
			return wcfChannelFactory;
		}

		protected delegate void OnExecute(TWcfService service);
		protected void Execute(OnExecute method)
		{
			// A new factory and channel are created per call. Close sits inside the try, so a
			// failing close is also aborted, logged and wrapped.
			TWcfService service = GetChannelFactory().CreateChannel();
			IClientChannel serviceProxy = (IClientChannel)service;
			serviceProxy.Open();

			try
			{
				method(service);

				serviceProxy.Close();
			}
			catch (Exception ex)
			{
				SoLogger.LogExceptionError(ex);
				serviceProxy.Abort();
				throw new SoException("WCF Method failed", ex);
			}
		}
		protected delegate TResponse OnExecute<TResponse>(TWcfService service) where TResponse : SoWcfResponse;
		TResponse Execute<TResponse>(OnExecute<TResponse> method) where TResponse : SoWcfResponse
		{
			TResponse response = default(TResponse);	// compiler would complain about response usage in anonymous method at the if line below
			Execute(
				(TWcfService service) =>
				{
					response = method(service);
				});
			// This check runs outside the channel lambda, so a server-reported failure surfaces as
			// SoServerException and is not wrapped in SoException.
			if (response.Succeeded)
				return response;
			SoServerException ex = new SoServerException("WCF Method failed on Server", SoExceptionInfoConverter.FromServices86(response.ExceptionInfo));
			SoLogger.LogExceptionError(ex);
			throw ex;
		}

		protected delegate void OnPrepareRequest<TRequest>(TRequest request) where TRequest : SoWcfRequest;
		protected delegate TResponse OnExecute<TRequest, TResponse>(TWcfService service, TRequest request) where TRequest : SoWcfRequest, new() where TResponse : SoWcfResponse;
		protected TResponse Execute<TRequest, TResponse>(OnPrepareRequest<TRequest> prepareRequest, OnExecute<TRequest, TResponse> method)
			where TRequest : SoWcfRequest, new()
			where TResponse : SoWcfResponse
		{
			SoPrincipal principal = ZenreTix.SoContext.CurrentPrincipal;
			// With no current principal, the credentials are null and the time zone id below is 0.
			SoCredentials credentials = principal == null ? null : principal.GetSafeCredentials();
			
			// use application token to identify application
			TRequest request = new TRequest() { ApplicationToken = ConfigFile.Services.ApplicationToken };
			SoWcfAuthenticatedRequest requestWithCredentials = request as SoWcfAuthenticatedRequest;
			if (requestWithCredentials != null)
			{
				requestWithCredentials.Credentials = SoCredentialsHeaderHelper.ToServices86(credentials);
				requestWithCredentials.TimeZone = new SoTimeZoneHeader
				{
					SoTimeZoneId = (null == principal) ? 0 : principal.TimeZone,
					SoTimeZoneLocationCode = string.Empty,
				};
			}
			// Runs after the defaults are set, so the preparation lambda can overwrite the token,
			// credentials or time zone.
			prepareRequest(request);

			TResponse response = Execute<TResponse>(
				(TWcfService service) =>
				{
					return method(service, request);
				});
			// change calling thread time zone
			if (response.TimeZone != null && ZenreTix.SoContext.CurrentPrincipal != null)
				ZenreTix.SoContext.CurrentPrincipal.TimeZone = response.TimeZone.SoTimeZoneId;
			return response;
		}
	}
}
