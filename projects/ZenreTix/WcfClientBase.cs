using System;
using System.ServiceModel;

namespace ZenreTix
{
    /// <summary>
    /// Base of the clients that call a web service contract <typeparamref name="TService"/> over
    /// HTTP. Every call opens its own channel to the given address, runs the call and closes the
    /// channel; a failed call is aborted and thrown as "WCF Method failed" with the cause as its
    /// inner exception.
    /// </summary>
    /// <typeparam name="TService">ServiceContract</typeparam>
    public abstract class WcfClientBase<TService>
    {
        /// <summary>
        /// Address used by the calls that are given none.
        /// </summary>
        public string DefaultUrl { get; protected set; }

        /// <summary>
        /// Send timeout of a call in seconds; 0 keeps the binding's own.
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Sets the address used by the calls that are given none.
        /// </summary>
        public void SetUrl(string url)
        {
            DefaultUrl = url;
        }

        /// <summary>
        /// Lets a client change the binding before the channel is made; the base applies
        /// <see cref="Timeout"/>.
        /// </summary>
        protected virtual void ConfigureBinding(BasicHttpBinding binding)
        {
            if (Timeout > 0)
            {
                binding.SendTimeout = TimeSpan.FromSeconds(Timeout);
            }
        }

        /// <summary>
        /// Creates a channel to <paramref name="url"/>; a URL starting with "https" uses transport
        /// security.
        /// </summary>
        protected TService CreateChannel(string url)
        {
            var security = url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase)
                ? BasicHttpSecurityMode.Transport
                : BasicHttpSecurityMode.None;
            var binding = new BasicHttpBinding(security);
            ConfigureBinding(binding);
            return new ChannelFactory<TService>(binding, new EndpointAddress(url)).CreateChannel();
        }

        /// <summary>
        /// Calls the service at <see cref="DefaultUrl"/>.
        /// </summary>
        protected void Execute(Action<TService> method)
        {
            ExecuteAction(method, DefaultUrl);
        }

        /// <summary>
        /// Calls the service at <paramref name="url"/> and returns its reply.
        /// </summary>
        protected TResult Execute<TResult>(Func<TService, TResult> method, string url)
        {
            TResult result = default(TResult);
            ExecuteAction(service => result = method(service), url);
            return result;
        }

        /// <summary>
        /// Calls the service at <paramref name="url"/>.
        /// </summary>
        protected void ExecuteAction(Action<TService> method, string url)
        {
            IClientChannel client = null;
            try
            {
                TService channel = CreateChannel(url);
                client = (IClientChannel)channel;
                client.Open();
                method(channel);
                client.Close();
            }
            catch (Exception ex)
            {
                client?.Abort();
                throw new Exception("WCF Method failed", ex);
            }
        }
    }
}
