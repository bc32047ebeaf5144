/*
 * Creates a separate application domain that uses a given configuration file and builds a
 * ConnectionVerifier inside it. It returns that verifier paired with the domain, so the caller can
 * run checks against that configuration and unload the domain later. Because the base class
 * derives from MarshalByRefObject, calls from the caller's domain reach the verifier through a
 * remoting proxy rather than a copy.
 */
using System;
using System.Collections;
using ZenreTix.Exceptions;
using System.Reflection;
using System.Security.Principal;
using System.Runtime.Remoting;
using System.Security.Policy;
using System.Runtime.Remoting.Proxies;


namespace ZenreTix.Utilities.Verifiers
{
    /// <summary>
    /// This is a base class for all verifiers
    /// </summary>
    public abstract class ConfigVerifier : MarshalByRefObject
    {
        ArrayList _loadedDomains = new ArrayList();

        protected ConfigVerifier() { }

        public static ConfigVerifierContainer LoadWithConfigurationFile(string configurationFile)
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ConfigurationFile = configurationFile;
            // The new domain shares the caller's base directory, so it resolves the same
            // assemblies while reading a different configuration file.
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;

            AppDomain _domain = AppDomain.CreateDomain("NetServer domain", typeof(ConnectionVerifier).Assembly.Evidence, setup);

            //Load the verifier in the new appdomain
            ObjectHandle verifierHandle = _domain.CreateInstance(typeof(ConnectionVerifier).Assembly.FullName, typeof(ConnectionVerifier).FullName);
            // Unwrap yields a proxy into the new domain, and the cast succeeds because the
            // verifier is marshalled by reference.
            ConnectionVerifier verifier = (ConnectionVerifier)verifierHandle.Unwrap();

            return new ConfigVerifierContainer(_domain, verifier);
        }

        public abstract ConnectionVerificationResult VerifyConnection();

       
        public abstract UserVerificationResult VerifyAnonymousUser();

        public abstract UserVerificationResult VerifyExplicitUser(string userName, string userPassword);

        public void Dispose()
        {
        }
    }

}
