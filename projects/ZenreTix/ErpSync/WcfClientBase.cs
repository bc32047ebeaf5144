using System;
using System.ServiceModel;
namespace ZenreTix.ErpSync
{
    /// <summary>Generic WCF helper class to ease calling a service.
    /// </summary>
    /// <typeparam name="TService">ServiceContract</typeparam>
    [Obsolete("Use ZenreTix.WcfClientBase from ZenreTix.Contracts.dll or ZenreTix.ErpSync.IntegrationServerWcfClientBase from ZenreTix.Services.Implementation instead", true)]
    public abstract class WcfClientBase<TService>
    {
        /// <summary>Default service URL
        /// </summary>
        public string DefaultUrl { get; protected set; }

        /// <summary>
        /// Delegate to provide the callback/code to execute.
        /// </summary>
        /// <param name="service">The service implementation</param>
        protected delegate void OnExecute(TService service);

        /// <summary>
        /// Create a channel using the <see cref="DefaultUrl"/>
        /// </summary>
        /// <returns>An initialized channel</returns>
        protected TService CreateChannel()
        {
            return CreateChannel(DefaultUrl);
        }

        /// <summary>
        /// Create a channel to <paramref name="url"/> using HTTP.
        /// Will use HTTPS if the URL starts with 'HTTPS'.
        /// </summary>
        /// <param name="url"> URL to the service to connect to</param>
        /// <returns>An initialized channel</returns>
        protected TService CreateChannel(string url)
        {
            // Plain HTTP has no security; only a URL beginning with "https" in any case switches
            // to transport security. url must not be null.
            var security = BasicHttpSecurityMode.None;
            if (url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase))
                security = BasicHttpSecurityMode.Transport;
            var binding = new BasicHttpBinding(security);
            InitBinding(binding);

            // A new ChannelFactory is built for every channel and is not closed here.
            return new ChannelFactory<TService>(binding, url).CreateChannel();
        }

        /// <summary>
        /// Returns the binding to use for the service.
        /// </summary>
        /// <remarks>MaxReceivedMessageSize and the reader quotas are set to 163840000,
        /// the send timeout to 10 minutes.</remarks>
        protected virtual void InitBinding(BasicHttpBinding binding)
        {
            // The received-message limit and the reader quotas are raised together, since a large
            // message would still fail on whichever limit stayed low.
            binding.MaxReceivedMessageSize = 163840000;
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReaderQuotas.MaxStringContentLength = 163840000;
            binding.ReaderQuotas.MaxArrayLength = 163840000;
        }

        /// <summary>
        /// Create a service channel to the service <see cref="DefaultUrl"/>
        /// and invoke the <paramref name="method"/>.
        /// Dspose of the channel and any resources after the call.
        /// </summary>
        /// <param name="method">Action to invoke service</param>
        protected void Execute(OnExecute method)
        {
            Execute(method, DefaultUrl);
        }

        /// <summary>
        /// Create a service channel to the service located at <paramref name="url"/>
        /// and invoke the <paramref name="method"/>.
        /// Dspose of the channel and any resources after the call.
        /// </summary>
        /// <param name="method">Action to invoke service</param>
        protected void Execute(OnExecute method, string url)
        {
            TService channel = CreateChannel(url);
            var client = (IClientChannel)channel;
            // Open happens outside the try, so a failure to open propagates unwrapped and the
            // channel is not aborted.
            client.Open();
            try
            {
                method(channel);
                // Close only on success; a faulted channel throws on Close, so the error path uses
                // Abort instead.
                client.Close();
            }
            catch (Exception ex)
            {
                client.Abort();
                // Every failure, including one thrown by Close, is rewrapped with the original as
                // InnerException.
                throw new Exception("WCF Method failed", ex);
            }
        }
    }
}
