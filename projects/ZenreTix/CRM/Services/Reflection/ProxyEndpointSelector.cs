using System;
using System.Linq;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Reflection
{
    /// <summary>
    /// Selects which WCF proxies to use. When using <see cref="ServiceMode.WcfProxy"/>.
    /// Hardcoded value (see <see cref="SelectedVersion"/>) will take precedence over value found from base url given in 
    /// <see cref="ConfigFile.WebServices"/>.RemoteBaseURL.
    /// If the base url holds no version, the highest known version will be used as the value.
    /// </summary>
    [SoInject("Database")]
    public class ProxyEndpointSelector
    {
        /// <summary>
        /// Unknown in either field means not set; the hardcoded value wins when it is set.
        /// </summary>
        private ServiceAgentVersion _hardcodedVersion;
        private ServiceAgentVersion _calculatedVersion;

        /// <summary>
        /// Raised by FactoryHelper as remote service classes are found, so it holds the highest
        /// version seen.
        /// </summary>
        public static ServiceAgentVersion LatestVersion { get; internal set; }

        /// <summary>
        /// One lock per instance guards both version fields and the base URL rewrite.
        /// </summary>
        private object _theLock = new object();

        public ServiceAgentVersion SelectedVersion
        {
            get
            {
                lock(_theLock)
                {
                    if (_hardcodedVersion != ServiceAgentVersion.Unknown)
                        return _hardcodedVersion;

                    // The calculated version is worked out once, then cached until the process
                    // ends.
                    if (_calculatedVersion == ServiceAgentVersion.Unknown)
                    {
                        string configRemoteBaseURL = ConfigFile.WebServices.RemoteBaseURL;
                        if (!string.IsNullOrWhiteSpace(configRemoteBaseURL))
                        {
                            // Try to find version from base url
                            if (Enum.TryParse(configRemoteBaseURL.TrimEnd('/').Split('/').Last(), true, out ServiceAgentVersion parsedVersion))
                            {
                                // (base url has service version) 
                                _calculatedVersion = parsedVersion;
                            }
                            else
                            {
                                // Use latest version and, if set, transform base url
                                var maxVal = Enum.GetValues(typeof(ServiceAgentVersion)).Cast<int>().Max();
                                // The enum's highest numeric value is taken as the newest version.
                                _calculatedVersion = (ServiceAgentVersion)maxVal;
                                // A base URL with no services path gets one added, so a host-only
                                // URL points at the versioned endpoint.
                                if (!configRemoteBaseURL.ToLowerInvariant().Contains("/services"))
                                {
                                    if (!configRemoteBaseURL.EndsWith("/")) configRemoteBaseURL += "/";

                                    // Changes the shared configuration as well, so later readers
                                    // of RemoteBaseURL see the rewritten address.
                                    ConfigFile.WebServices.RemoteBaseURL = configRemoteBaseURL + "Services" + maxVal;
                                }
                            }
                        }
                    }

                    // Reached when the base URL is empty or parses to Unknown.
                    if (_calculatedVersion == ServiceAgentVersion.Unknown)
                         throw new SoException("Unable to determine version of web services!", true);

                    return _calculatedVersion;
                }
            }
            set
            {
                lock(_theLock)
                {
                    _hardcodedVersion = value;
                }
            }
        }
    }
}
