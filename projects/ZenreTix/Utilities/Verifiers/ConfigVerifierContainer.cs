/*
 * Holds the application domain made for one configuration file together with the verifier living
 * in it, and unloads that domain on disposal.
 */
using System;

namespace ZenreTix.Utilities.Verifiers
{
    public sealed class ConfigVerifierContainer : IDisposable
    {
        private AppDomain _appDomain;
        private ConfigVerifier _verifier;

        public ConfigVerifierContainer(AppDomain appDomain, ConfigVerifier verifier)
        {
            _appDomain = appDomain;
            _verifier = verifier;
        }

        public AppDomain AppDomain
        {
            get { return _appDomain; }
        }

        public ConfigVerifier Verifier
        {
            get { return _verifier; }
        }

        #region IDisposable Members

        /// <summary>
        /// Call this only once: a second call passes null to AppDomain.Unload, which throws
        /// ArgumentNullException.
        /// </summary>
        public void Dispose()
        {
            _verifier = null;
            AppDomain.Unload(_appDomain);
            _appDomain = null;
        }

        #endregion
    }
}
