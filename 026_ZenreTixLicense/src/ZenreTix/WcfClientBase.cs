using System;
using System.ServiceModel;

namespace ZenreTix
{
    /// <summary>Generic WCF helper class to ease calling a service: the successor of the obsolete
    /// ZenreTix.ErpSync.WcfClientBase, which names this class as its replacement.
    /// </summary>
    /// <typeparam name="TService">ServiceContract</typeparam>
    public abstract class WcfClientBase<TService>
    {
        /// <summary>Default service URL
        /// </summary>
        public string DefaultUrl { get; protected set; }

        /// <summary>
        /// Seconds a call may take to send and to answer; 0 keeps the binding's default.
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Sets the URL that <see cref="Execute(Action{TService})"/> calls.
        /// </summary>
        public void SetUrl(string url)
        {
            DefaultUrl = url;
        }

        /// <summary>
        /// Create a channel to <paramref name="url"/> using HTTP, or HTTPS with transport security
        /// where the URL starts with 'https'.
        /// </summary>
        protected TService CreateChannel(string url)
        {
            var security = BasicHttpSecurityMode.None;
            if (url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase))
                security = BasicHttpSecurityMode.Transport;
            var binding = new BasicHttpBinding(security);
            InitBinding(binding);

            return new ChannelFactory<TService>(binding, url).CreateChannel();
        }

        /// <summary>
        /// Sets the quotas every client needs, then lets the subclass configure the binding.
        /// </summary>
        protected virtual void InitBinding(BasicHttpBinding binding)
        {
            binding.MaxReceivedMessageSize = 163840000;
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReaderQuotas.MaxStringContentLength = 163840000;
            binding.ReaderQuotas.MaxArrayLength = 163840000;
            if (Timeout > 0)
            {
                binding.SendTimeout = TimeSpan.FromSeconds(Timeout);
                binding.ReceiveTimeout = TimeSpan.FromSeconds(Timeout);
            }
            ConfigureBinding(binding);
        }

        /// <summary>
        /// Hook for subclasses that change the binding (sizes, timeouts, proxy).
        /// </summary>
        protected virtual void ConfigureBinding(BasicHttpBinding binding)
        {
        }

        /// <summary>
        /// Create a service channel to <see cref="DefaultUrl"/>, invoke <paramref name="method"/>
        /// and close the channel; a failed call aborts it.
        /// </summary>
        protected void Execute(Action<TService> method)
        {
            ExecuteAction(method, DefaultUrl);
        }

        /// <summary>
        /// Calls the service at <paramref name="url"/> and returns what <paramref name="method"/> returns.
        /// </summary>
        protected TResult Execute<TResult>(Func<TService, TResult> method, string url)
        {
            TResult result = default(TResult);
            ExecuteAction(service => result = method(service), url);
            return result;
        }

        /// <summary>
        /// Create a service channel to <paramref name="url"/>, invoke <paramref name="method"/>
        /// and close the channel; a failed call aborts it.
        /// </summary>
        protected void ExecuteAction(Action<TService> method, string url)
        {
            TService channel = CreateChannel(url);
            var client = (IClientChannel)channel;
            client.Open();
            try
            {
                method(channel);
                client.Close();
            }
            catch (Exception ex)
            {
                client.Abort();
                throw new Exception("WCF Method failed", ex);
            }
        }
    }
}
