/*
 * Builds a BasicHttpBinding channel factory from configuration and runs each proxy call on its own
 * channel. The two-delegate Execute stamps the application token, and for authenticated types the
 * credentials and time zone, lets the caller fill the request, then calls the inner overloads,
 * which wrap transport errors in SoException and turn Succeeded false into SoServerException.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Description;
	using System.ServiceModel.Channels;

	using ZenreTix.Exceptions;
	using ZenreTix.Diagnostics;

	using ZenreTix.Services84.Wcf;

	using ZenreTix.Services84.Converters;
	using ZenreTix.Utilities;
	using ZenreTix.Configuration;

	public abstract class SoWcfClient<TWcfService>
		where TWcfService : class
    {
		protected delegate void OnExecute(TWcfService service);
		protected delegate TResponse OnExecute<TResponse>(TWcfService service) where TResponse : SoWcfResponse;
		protected delegate TResponse OnExecute<TRequest, TResponse>(TWcfService service, TRequest request)
			where TRequest : SoWcfRequest, new()
			where TResponse : SoWcfResponse;
		protected delegate void OnPrepareRequest<TRequest>(TRequest request) where TRequest : SoWcfRequest;

		#region ChannelFactory

		static SoWcfClient()
		{
		}

		private static ChannelFactory<TWcfService> GetChannelFactory()
		{
			var contractAttributes = typeof(TWcfService).GetCustomAttributes(typeof(ServiceContractAttribute), true) as ServiceContractAttribute[];
			string endpointUrl = ConfigFile.WebServices.RemoteBaseURL;
			if (!endpointUrl.EndsWith("/"))
				endpointUrl += "/";
			string endpointName = string.Empty;
			if (contractAttributes.Length > 0)
				endpointName = contractAttributes[0].Name + ".svc";

			BasicHttpSecurityMode securityMode = BasicHttpSecurityMode.None;
			try
			{
				// An unparsable base URL is swallowed here and leaves security at None.
				EndpointAddress sa = new EndpointAddress(endpointUrl);
				if (string.Equals(sa.Uri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase))
					securityMode = BasicHttpSecurityMode.Transport;
			}
			catch
			{
			}

			BasicHttpBinding basicHttpBinding;
			try
			{
				// Settings come from the binding configuration named SoWcfClient; if that
				// constructor throws, a default binding with the URL-derived mode is used instead.
				basicHttpBinding = new BasicHttpBinding("SoWcfClient");
				// A configured mode other than None is kept; None is replaced by the mode derived
				// from the URL.
				if (basicHttpBinding.Security.Mode == BasicHttpSecurityMode.None)
					basicHttpBinding.Security.Mode = securityMode;
			}
			catch
			{
				basicHttpBinding = new BasicHttpBinding(securityMode);
			}
			// Math.Max only raises limits: a configured value above 163840000 stays, a lower one
			// is lifted to it.
			basicHttpBinding.MaxReceivedMessageSize = Math.Max(basicHttpBinding.MaxReceivedMessageSize, 163840000);
			// A send timeout under one minute becomes ten minutes, so 30 seconds turns into 10
			// minutes while 2 minutes is kept.
			if (basicHttpBinding.SendTimeout < TimeSpan.FromMinutes(1))
				basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(10);
			basicHttpBinding.ReaderQuotas.MaxStringContentLength = Math.Max(basicHttpBinding.ReaderQuotas.MaxStringContentLength, 163840000);
			basicHttpBinding.ReaderQuotas.MaxArrayLength = Math.Max(basicHttpBinding.ReaderQuotas.MaxArrayLength, 163840000);

			ChannelFactory<TWcfService> cf = new ChannelFactory<TWcfService>(basicHttpBinding, endpointUrl + endpointName);
			if (cf.Endpoint != null && cf.Endpoint.Contract != null)
			{
				foreach (OperationDescription operation in cf.Endpoint.Contract.Operations)
				{
					DataContractSerializerOperationBehavior serializerBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
					if (serializerBehavior != null)
						serializerBehavior.MaxItemsInObjectGraph = int.MaxValue;
				}
			}
			return cf;
		}

		#endregion

		#region Execute

		protected void Execute(OnExecute method)
		{
			// A new factory is built on every call, so the base URL and binding settings are read
			// again each time.
			var service = GetChannelFactory().CreateChannel();
			IClientChannel communicationObject = service as IClientChannel;
			// Open runs outside the try, so a failure to open is neither logged nor wrapped in
			// SoException.
			communicationObject.Open();
			try
			{
				method(service);
				communicationObject.Close();
			}
			catch (Exception ex)
			{
				SoLogger.LogExceptionError(ex, string.Empty);
				// Abort tears the channel down at once after any failure, including one thrown by
				// Close.
				communicationObject.Abort();
				throw new SoException("WCF Method failed", ex);
			}
		}

		private TResponse Execute<TResponse>(OnExecute<TResponse> method) where TResponse : SoWcfResponse
		{
			TResponse response = default(TResponse);
			
			Execute(delegate(TWcfService service) { response = method(service); });
			// This check runs after the channel is closed, so a server-reported failure is thrown
			// as SoServerException and is not wrapped in SoException.
			if (!response.Succeeded)
			{
				SoServerException ex = new SoServerException("WCF Method failed on Server", response.ExceptionInfo.FromServices84());
				SoLogger.LogExceptionError(ex, string.Empty);
				throw ex;
			}
			return response;
		}

		protected TResponse Execute<TRequest, TResponse>(OnPrepareRequest<TRequest> prepareRequest, OnExecute<TRequest, TResponse> method)
			where TRequest : SoWcfRequest, new()
			where TResponse : SoWcfResponse
		{
			var currentPrincipalInstance = SoContext.CurrentPrincipal;
			// Credentials are null when there is no current principal or it has none.
			var credentials = currentPrincipalInstance != null && currentPrincipalInstance.GetSafeCredentials() != null ? currentPrincipalInstance.GetSafeCredentials() : null;

			TRequest request = new TRequest() { ApplicationToken = ConfigFile.Services.ApplicationToken };

			// Only requests deriving from SoWcfAuthenticatedRequest carry credentials and a time
			// zone; with no principal the time zone id is 0.
			if (request is SoWcfAuthenticatedRequest)
			{
				SoWcfAuthenticatedRequest authRequest = request as SoWcfAuthenticatedRequest;
				authRequest.Credentials = credentials.ToServices84();
				authRequest.TimeZone = new SoTimeZoneHeader { SoTimeZoneId = (currentPrincipalInstance != null) ? currentPrincipalInstance.TimeZone : 0, SoTimeZoneLocationCode = string.Empty };
			}

			// The caller's delegate runs after the defaults, so it can overwrite any of them.
			prepareRequest(request);

			var response = Execute(delegate(TWcfService service) { return method(service, request); });
			if (response.TimeZone != null && SoContext.CurrentPrincipal != null)
			{
				// The server's time zone is copied back to the principal when one is set.
				SoContext.CurrentPrincipal.TimeZone = response.TimeZone.SoTimeZoneId;
			}
			
			return response;
		}

		#endregion
	}
}
