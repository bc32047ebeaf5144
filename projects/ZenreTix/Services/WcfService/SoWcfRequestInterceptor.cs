using ZenreTix.Configuration;
using System;
using System.Collections.Generic;

namespace ZenreTix.Services.WcfService
{
    /// <summary>
    /// Provides an implementation of the <see cref="ISoWcfRequestInterceptorPlugin"/> which
    /// does nothing. Derived implementations can override the methods that are themselves
    /// interested in.
    /// </summary>
    public class SoWcfRequestInterceptor : ISoWcfRequestInterceptorPlugin, IDisposable
    {
        /// <summary>
        /// Returns a value indicating that the request is to be allowed to continue if the
        /// Config.ConfigFile.WebServices.AllowWebServiceRequests property is set to
        /// <see langword="true"/>.
        /// </summary>
        /// <param name="service">The name of the Webservice interface being requested.</param>
        /// <param name="method">The name of the Webservice method being requested.</param>
        /// <param name="requestApplicationToken">The application token for the request.</param>
        /// <returns>An <see cref="OnAuthenticateResponse"/> object indicating the result.</returns>
        public virtual OnAuthenticateResponse OnAuthenticate(string service, string method, string requestApplicationToken)
        {
            // Decided only by configuration; service, method and token are ignored.
            return new OnAuthenticateResponse()
            {
                Succeeded = ConfigFile.WebServices.AllowWebServiceRequests
            };
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="service">Not used by this implementation.</param>
        /// <param name="method">Not used by this implementation.</param>
        /// <param name="requestApplicationToken">Not used by this implementation.</param>
        /// <param name="pluginState">Not used by this implementation.</param>
        public virtual void OnExecute(string service, string method, string requestApplicationToken, ref WcfRequestInterceptorState pluginState)
        {
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="service">Not used by this implementation.</param>
        /// <param name="method">Not used by this implementation.</param>
        /// <param name="requestApplicationToken">Not used by this implementation.</param>
        /// <param name="responseExtraInfo">Not used by this implementation.</param>
        /// <param name="pluginState">Not used by this implementation.</param>
        public virtual void OnExecuted(string service, string method, string requestApplicationToken, Func<Dictionary<string,string>> responseExtraInfo, ref WcfRequestInterceptorState pluginState)
        {
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="service">Not used by this implementation.</param>
        /// <param name="method">Not used by this implementation.</param>
        /// <param name="requestApplicationToken">Not used by this implementation.</param>
        /// <param name="exception">Not used by this implementation.</param>
        /// <param name="pluginState">Not used by this implementation.</param>
        public virtual void OnError(string service, string method, string requestApplicationToken, Exception exception, ref WcfRequestInterceptorState pluginState)
        {
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void Dispose()
        {
            // ignored
        }
    }
}
