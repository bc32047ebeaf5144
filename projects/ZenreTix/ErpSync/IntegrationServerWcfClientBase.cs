/*
 * Tunes the base WCF client's basic HTTP binding for integration server calls: size and quota
 * limits of 163840000, a 30-minute send timeout, and an explicit proxy taken from configuration.
 */
using System;
using System.ServiceModel;

using ZenreTix.Configuration;

namespace ZenreTix.ErpSync
{
	public abstract class IntegrationServerWcfClientBase<TService> : global::ZenreTix.WcfClientBase<TService>
	{
		protected override void ConfigureBinding(BasicHttpBinding binding)
		{
			base.ConfigureBinding(binding);

			binding.MaxReceivedMessageSize = 163840000L;
			binding.MaxBufferSize = 163840000;
			binding.SendTimeout = TimeSpan.FromMinutes(30);
			binding.ReaderQuotas.MaxStringContentLength = 163840000;
			binding.ReaderQuotas.MaxArrayLength = 163840000;

			string proxyHost = ConfigFile.CustomProxy.CustomProxyHost;
			string proxyPort = ConfigFile.CustomProxy.CustomProxyPort;
			bool useIntegrationCustomProxy = ConfigFile.CustomProxy.UseCustomProxyForIntegrationServer;
			// Needs both a non-blank host and the flag. The port string is inserted verbatim, so
			// host h with port 8080 gives h:8080 over http.
			if (!string.IsNullOrWhiteSpace(proxyHost) && useIntegrationCustomProxy)
			{
				binding.UseDefaultWebProxy = false;
				binding.BypassProxyOnLocal = false;
				binding.ProxyAddress = new Uri($"http://{proxyHost}:{proxyPort}");
			}
		}
	}
}
