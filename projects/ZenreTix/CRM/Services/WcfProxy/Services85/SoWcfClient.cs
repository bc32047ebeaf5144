/*
 * Sends typed requests to a WCF service whose endpoint is built from the configured remote base
 * URL and the contract's ServiceContract name. A call passes through three Execute layers. The
 * outer layer builds the request with the application token and, for authenticated requests,
 * credentials and time zone, then runs the caller's prepare step. The middle layer throws when the
 * response reports failure. The inner layer creates a new channel factory and channel, runs the
 * call, and then closes the channel or aborts it. After a successful call, a time zone returned by
 * the server is written back onto the current principal.
 */
using System;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Security.Principal;
using ZenreTix.Diagnostics;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    public abstract class SoWcfClient<TWcfService> where TWcfService : class
    {
        private static ChannelFactory<TWcfService> GetChannelFactory()
        {
            // The contract name comes from the ServiceContractAttribute on TWcfService, including
            // inherited attributes, and becomes the .svc file name.
            var attributes = (ServiceContractAttribute[]) typeof (TWcfService).GetCustomAttributes(typeof (ServiceContractAttribute), true);
            string serviceBaseURL = ConfigFile.WebServices.RemoteBaseURL;
            // The trailing slash keeps the concatenation valid. For example, a base ending in
            // "Remote" and contract name "Foo" give "Remote/Foo.svc".
            if (!serviceBaseURL.EndsWith("/"))
                serviceBaseURL += "/";

            string wcfServiceUrl = string.Empty;
            if (attributes.Length > 0)
                wcfServiceUrl = attributes[0].Name + ".svc";

            BasicHttpSecurityMode basicHttpSecurityMode = BasicHttpSecurityMode.None;
            // An https base URL selects Transport security. If the URL cannot be parsed, the error
            // is swallowed and the mode stays None.
            try
            {
                var uri = new EndpointAddress(serviceBaseURL);
                if (string.Equals(uri.Uri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase))
                {
                    basicHttpSecurityMode = BasicHttpSecurityMode.Transport;
                }
            }
            catch
            {
            }

            BasicHttpBinding bind;
            try
            {
                // Uses the "SoWcfClient" binding from application configuration when it exists. A
                // configured mode of None is replaced by the mode derived from the URL, but any
                // other configured mode is kept. If constructing from configuration throws, a
                // plain binding with the derived mode is used.
                bind = new BasicHttpBinding("SoWcfClient");
                if (bind.Security.Mode == BasicHttpSecurityMode.None)
                    bind.Security.Mode = basicHttpSecurityMode;
            }
            catch
            {
                bind = new BasicHttpBinding(basicHttpSecurityMode);
            }
            // 160 * 1024 * 1000 is 163,840,000. Math.Max only raises the limit, so a larger
            // configured value is kept.
            bind.MaxReceivedMessageSize = Math.Max(bind.MaxReceivedMessageSize, 160 * 1024 * 1000);
            // Any send timeout below one minute becomes ten minutes. For example, 30 seconds
            // becomes 10 minutes, while exactly one minute is left unchanged.
            if (bind.SendTimeout < TimeSpan.FromMinutes(1))
                bind.SendTimeout = TimeSpan.FromMinutes(10);

            bind.ReaderQuotas.MaxStringContentLength = Math.Max(bind.ReaderQuotas.MaxStringContentLength, 160 * 1024 * 1000);
            bind.ReaderQuotas.MaxArrayLength = Math.Max(bind.ReaderQuotas.MaxArrayLength, 160 * 1024 * 1000);

            var channelFactory = new ChannelFactory <TWcfService>(bind, serviceBaseURL +  wcfServiceUrl);

            // DCS limits the number of object it will try to serialize. With some request it may break.
            // So we will attempt to set the value high enough for most calls to work.
            if (channelFactory.Endpoint != null && channelFactory.Endpoint.Contract != null)
            {
                foreach (OperationDescription operationDescription in channelFactory.Endpoint.Contract.Operations)
                {
                    DataContractSerializerOperationBehavior dataContractBehavior = operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                    if (dataContractBehavior != null)
                        dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            return channelFactory; 
        }

        protected delegate void OnExecute(TWcfService service);
        protected delegate TResponse OnExecute<TResponse>(TWcfService service) where TResponse : SoWcfResponse;
        protected delegate TResponse OnExecute<TRequest, TResponse>(TWcfService service, TRequest request) where TRequest : SoWcfRequest, new() where TResponse : SoWcfResponse;
        protected delegate void OnPrepareRequest<TRequest>(TRequest request) where TRequest : SoWcfRequest;

        /// <summary>
        /// A new factory and channel are created for every call. An exception thrown by Open
        /// propagates as it is, because Open sits outside the try. Any failure inside the call is
        /// logged, the channel is aborted instead of closed, and the exception is rethrown wrapped
        /// in SoException.
        /// </summary>
        protected void Execute(OnExecute method)
        {
            TWcfService wcfService = GetChannelFactory().CreateChannel();
            var communicationObject = (IClientChannel) wcfService; 
            communicationObject.Open();
            try
            {
                method(wcfService);
                communicationObject.Close();
            }
            catch (Exception exception)
            {
                SoLogger.LogExceptionError(exception, string.Empty);
                communicationObject.Abort();
                throw new SoException("WCF Method failed", exception);
            }
        }

        private TResponse Execute<TResponse>(OnExecute<TResponse> method) where TResponse : SoWcfResponse
        {
            // The response is captured from the closure. A server-side failure arrives as a normal
            // response with Succeeded false, so it is converted here into SoServerException using
            // the returned ExceptionInfo.
            TResponse response = default(TResponse);

            Execute(service =>
                        {
                            response = method(service);
                        });

            if (response.Succeeded == false)
            {
                var exception = new SoServerException("WCF Method failed on Server", SoExceptionInfoConverter.FromServices85(response.ExceptionInfo));
                SoLogger.LogExceptionError(exception, string.Empty);
                throw exception;
            }
            
            return response;
        }

        protected TResponse Execute<TRequest, TResponse>(OnPrepareRequest<TRequest> prepareRequest, OnExecute<TRequest, TResponse> method)
            where TRequest : SoWcfRequest, new()
            where TResponse : SoWcfResponse
        {
            // CurrentPrincipal may be null. The credentials are then null, and the time zone below
            // falls back to 0.
            var soPrincipal = SoContext.CurrentPrincipal;
            var credentials = soPrincipal?.GetSafeCredentials();

            // Every request carries the configured application token.
            TRequest request = new TRequest
            {
                ApplicationToken = ConfigFile.Services.ApplicationToken,
            };
            // Only authenticated request types receive credentials and a time zone header. The
            // location code is always sent as empty.
            if (request is SoWcfAuthenticatedRequest authenticatedRequest)
            {
                authenticatedRequest.Credentials = SoCredentialsHeaderHelper.ToServices85(credentials);
                authenticatedRequest.TimeZone = new SoTimeZoneHeader
                {
                    SoTimeZoneId = soPrincipal?.TimeZone ?? 0,
                    SoTimeZoneLocationCode = string.Empty
                };
            }
            // prepareRequest runs after the defaults are set, so caller-supplied fields are added
            // last and can overwrite them.
            prepareRequest(request);

            var serviceResponse = Execute(service => method(service, request));
            // CurrentPrincipal is read again here rather than reusing soPrincipal. As a result, a
            // principal set during the call is the one updated.
            if (serviceResponse.TimeZone != null && SoContext.CurrentPrincipal != null)
            {
                // Updates the current principal's time zone from the server when a principal
                // exists and the response carries a time zone.
                SoContext.CurrentPrincipal.TimeZone = serviceResponse.TimeZone.SoTimeZoneId;
            }

            return serviceResponse;
        }
    }
}
