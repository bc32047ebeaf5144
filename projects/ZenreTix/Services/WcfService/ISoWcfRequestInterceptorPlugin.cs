using System;
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.Services.WcfService
{
    /// <summary>
    /// Defines the methods needed by a plugin implementin pre, post and error
    /// interception of ZenreTix.Services service calls.
    /// </summary>
    public interface ISoWcfRequestInterceptorPlugin : IPlugin
    {
        /// <summary>
        /// Provides an opportunity to return an additional <see cref="System.Security.Principal.IPrincipal"/> object used as authentication from
        /// a ZenreTix Service call.
        /// The actual <see cref="System.Security.Principal.IPrincipal"/> object to retur may depend on the service, method ... and requstApplicationToken.
        /// This method is typically called before OnExecute. 
        /// </summary>
        /// <param name="service"> The name of the ZenreTix service being called </param>
        /// <param name="method"> The name of the ZenreTix service method being called </param>
        /// <param name="requstApplicationToken"> The code of the application making the call </param>
        /// <returns></returns>
        object OnAuthenticate(String service, String method, String requstApplicationToken);

        /// <summary>
        /// Provides an opportunity to inspect the service, method, requstApplicationToken ... and maybe throw an exception
        /// to stop the execution of the service call. 
        /// This method is called before calling OnExecuted. 
        /// The method may also store information in pluginState so the OnExecuted method has a chance to examine the data once again. 
        /// </summary>
        /// <param name="service"> The name of the ZenreTix service being called </param>
        /// <param name="method"> The name of the ZenreTix service method being called </param>
        /// <param name="requstApplicationToken"> The code of the application making the call </param>
        /// <param name="pluginState"> Can be used to pass data between different stages of call handling</param>
        void OnExecute(String service, String method, String requstApplicationToken, ref object pluginState);

        /// <summary>
        /// This method is called after the service has completed successfully. 
        /// It may be used to log or inspect information about the custom herader that will be sent back to the client.
        /// </summary>
        /// <param name="service"> The name of the ZenreTix service being called </param>
        /// <param name="method"> The name of the ZenreTix service method being called </param>
        /// <param name="requstApplicationToken"> The code of the application making the call </param>
        /// <param name="responseExtraInfo"> The header elements that will be returned from the service call.
        ///  A reference to the Dictionary object it is possible to modify the list of returned header elements.</param>
        /// <param name="pluginState"> Can be used to pass data between different stages of call handling</param>
        void OnExecuted(String service, String method, String requstApplicationToken, Func<Dictionary<String, String>> responseExtraInfo, ref object pluginState);

        /// <summary>
        /// If the service fails with an exception, this method is called.
        /// Could be used for loging or alerting. 
        /// </summary>
        /// <param name="service"> The name of the ZenreTix service being called </param>
        /// <param name="method"> The name of the ZenreTix service method being called </param>
        /// <param name="requstApplicationToken"> The code of the application making the call </param>
        /// <param name="exception"> The exception that has occured</param>
        /// <param name="pluginState"> Can be used to pass data between different stages of call handling</param>
        void OnError(String service, String method, String requstApplicationToken, Exception exception, ref object pluginState);
    }
}
