using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using ZenreTix;
using ZenreTix.Configuration;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Services.Implementation.ServiceFacades
{
    /// <summary>
    /// Calls the ajax service of the customer service application on behalf of the app server.
    ///
    /// - If the app setting "CallServiceDirect" is true, we try to find ajax.exe and launch it directly. This
    ///   is to avoid the overhead of IIS and http network call.
    /// - If ajax.exe is missing, we default to http request to CS server.
    /// </summary>
    public class ServiceFacade
    {
        const string DependencyTypeName = "InProc | ZenreTix.ServiceFacade";

        /// <summary>
        /// Process-wide cache of the resolved ajax.exe path; once set (even to an empty string) the
        /// lookup is never repeated.
        /// </summary>
        [AllowedMultitenantStatic]
        static string? s_pathToAjaxExe;

        readonly SoOperation _soOperation;
        readonly ILogger<ServiceFacade> _logger;

        public ServiceFacade(SoOperation soOperation, ILogger<ServiceFacade> logger)
        {
            _soOperation = soOperation;
            _logger = logger;
        }

        /// <summary>
        /// Call a ZenreTix service, on the SO server, to perform an operation on behalf of the app server.
        /// </summary>
        /// <param name="methodName">Method name that is invoked from the ajax service</param>
        /// <param name="arguments">Argument string (typically JSON)</param>
        /// <param name="cancellationToken">Call can be cancelled (but will often not terminate on the SO server)</param>
        /// <returns>JSON string with the result</returns>
        public async Task<string> CallServiceAsync(
            string methodName,
            string arguments,
            CancellationToken cancellationToken = default)
        {
            using IDisposable operation = _soOperation.StartOperation(
                methodName,
                DependencyTypeName,
                new Dictionary<string,
                string>
                {
                    ["Arguments"] = arguments.LimitLength(100)
                });

            string? xml;
            // Only "true", "1" or "yes" (any case) enable the direct launch; any other value, or a
            // missing setting, falls back to HTTP.
            string? pathToAjaxExe = System.Configuration.ConfigurationManager.AppSettings["CallServiceDirect"]?.ToLowerInvariant();
            // File.Exists on an empty cached path is false, so a failed lookup always routes to
            // HTTP.
            if ((pathToAjaxExe == "true" || pathToAjaxExe == "1" || pathToAjaxExe == "yes") &&
                File.Exists(PathToAjaxExe()))
            {
                xml = await DirectInvokeAjaxServiceAsync(methodName, arguments, _logger, cancellationToken);
            }
            else
            {
                xml = await HttpRequestAjaxService(methodName, arguments, _logger, cancellationToken);
            }
            return xml;
        }

        /// <summary>
        /// Calls a ZenreTix service on the SO server and waits for its answer; the agents' synchronous form of
        /// <see cref="CallServiceAsync"/>.
        /// </summary>
        public static string CallService(string methodName, string arguments)
        {
            return ClassFactory.CreateRequired<ServiceFacade>().CallServiceAsync(methodName, arguments).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts a service call in the user context without waiting for it ("fire and forget").
        /// The response of the call is not used.
        /// </summary>
        /// <param name="methodName">Method name that is invoked from the ajax service</param>
        /// <param name="argument">Argument object, serialized to JSON</param>
        public void FireServiceCall(string methodName, object argument)
        {
            string argumentJson = JsonConvert.SerializeObject(argument);
            // The returned task is not awaited here, so errors from the call are not surfaced to
            // the caller.
            TaskHelper.RunInUserContext(async () => await CallServiceAsync(methodName, argumentJson));
        }

        /// <summary>
        /// This helper function figures out the path to ajax.exe in the installed ZenreTix CRM.
        /// </summary>
        /// <returns>The absolute path to ajax.exe, or an empty string if it is not found</returns>
        static string PathToAjaxExe()
        {
            // A non-null value means a previous lookup ran, including one that found nothing.
            if (s_pathToAjaxExe is not null)
                return s_pathToAjaxExe;

            string path = Directory.GetCurrentDirectory();
            // Walks up parent directories until one contains "Clients"; the length guard stops
            // near a drive root such as "C:\" before GetDirectoryName returns null.
            while (path.Length > 4 && !Directory.Exists(Path.Combine(path, "Clients")))
            {
                path = Path.GetDirectoryName(path);
            }

            // If not found, search upwards from the location of the executing assembly
            if (!Directory.Exists(Path.Combine(path, "Clients")))
            {
                // Assembly.Location can be empty or throw in some hosting setups; any failure
                // keeps the current-directory result.
                try
                {
                    path = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    while (path.Length > 4 && !Directory.Exists(Path.Combine(path, "Clients")))
                    {
                        path = Path.GetDirectoryName(path);
                    }
                }
                catch
                {
                    // noop
                }
            }

            // Path.GetFullPath normalises the relative result so the cached value is absolute.
            string exe = Path.GetFullPath(Path.Combine(path, "Clients\\CS\\distout\\www\\scripts\\ajax.exe"));
            if (!File.Exists(exe))
            {
                // Second layout: an ajax.exe directly under a "b" folder found by the same upward
                // walk.
                path = Directory.GetCurrentDirectory();
                while (path.Length > 4 && !Directory.Exists(Path.Combine(path, "b")))
                {
                    path = Path.GetDirectoryName(path);
                }
                exe = Path.GetFullPath(Path.Combine(path, "b\\ajax.exe"));
            }
            // An empty string marks "not found" and is cached as such.
            if (!File.Exists(exe))
                exe = "";

            s_pathToAjaxExe = exe;
            return s_pathToAjaxExe;
        }

        /// <summary>
        /// Invoke the ajax.exe SPAWNED itself to perform a query direct. Each request is handled in its own ajax.exe process
        /// instance.
        /// </summary>
        /// <param name="methodName">Method that is invoked from the ajax service</param>
        /// <param name="arguments">Argument string</param>
        /// <param name="logger">Logger for service errors</param>
        /// <param name="cancellationToken">Token to cancel the call</param>
        /// <returns>Result string</returns>
        static async Task<string> DirectInvokeAjaxServiceAsync(
            string methodName,
            string arguments,
            ILogger<ServiceFacade> logger,
            CancellationToken cancellationToken = default)
        {
            byte[] data = Encoding.UTF8.GetBytes(arguments);

            string exe = PathToAjaxExe();
            // Two levels up from the exe, e.g. ...\www\scripts\ajax.exe gives ...\www, used as
            // DOCUMENT_ROOT.
            string home = Path.GetDirectoryName(Path.GetDirectoryName(exe))!;

            ProcessStartInfo startInfo = new(exe)
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                RedirectStandardError = true,
            };

            // These variables emulate a CGI request so ajax.exe can run as if called by a web
            // server.
            startInfo.EnvironmentVariables.Add("SERVER_NAME", Environment.MachineName);
            startInfo.EnvironmentVariables.Add("SERVER_SOFTWARE", "NetServer/8");
            startInfo.EnvironmentVariables.Add("SERVER_PROTOCOL", "HTTP");
            startInfo.EnvironmentVariables.Add("SERVER_PORT", "80");

            startInfo.EnvironmentVariables.Add("PATH_INFO", "");
            startInfo.EnvironmentVariables.Add("PATH_TRANSLATED", exe);
            startInfo.EnvironmentVariables.Add("SCRIPT_NAME", exe);
            startInfo.EnvironmentVariables.Add("DOCUMENT_ROOT", home);

            // The method name is passed in the query string exactly as given, without URL
            // encoding.
            startInfo.EnvironmentVariables.Add("QUERY_STRING", "_sf=0&action={0}".FormatWith(methodName));
            startInfo.EnvironmentVariables.Add("REMOTE_HOST", Environment.MachineName);
            startInfo.EnvironmentVariables.Add("REMOTE_ADDR", "127.0.0.1");
            startInfo.EnvironmentVariables.Add("REMOTE_USER", "");
            startInfo.EnvironmentVariables.Add("HTTP_ACCEPT", "*/*");
            startInfo.EnvironmentVariables.Add("HTTP_USER_AGENT", "NetServer-Service-Facade/8");
            // Byte count of the UTF-8 body, not the character count, so non-ASCII arguments are
            // sized correctly.
            startInfo.EnvironmentVariables.Add("CONTENT_LENGTH", data.Length.ToString());
            startInfo.EnvironmentVariables.Add("CONTENT_TYPE", "application/json; charset=utf-8");
            // With no current principal the token is null and the header becomes "Bearer " with
            // nothing after it.
            var accessToken = await (SoContext.CurrentPrincipal?.GetAccessTokenAsync(string.Empty, isWorkerThread: true, cancellationToken)
                ?? System.Threading.Tasks.Task.FromResult<string>(default!));
            startInfo.EnvironmentVariables.Add("HTTP_X_SO_AUTH", $"Bearer {accessToken}");

            string? result = null;
            using (Process process = Process.Start(startInfo)!)
            {
                // Stdin must be closed after writing so the child sees end of input and can finish
                // reading the body.
                await process.StandardInput.BaseStream.WriteAsync(data, 0, data.Length, cancellationToken);
                await process.StandardInput.BaseStream.FlushAsync(cancellationToken);
                process.StandardInput.BaseStream.Close();

                // Output and error streams are drained while waiting, so a large reply cannot block
                // the child before it exits.
                Task<string> outputTask = process.StandardOutput.ReadToEndAsync();
                Task<string> errorTask = process.StandardError.ReadToEndAsync();
                await process.WaitForExitAsync(cancellationToken);
                string output = await outputTask;
                await errorTask;

                using StringReader sr = new(output);
                // An "<error>" line counts only as the first output line; later lines starting
                // that way are treated as headers.
                bool parseStatus = true;
                string? line = await sr.ReadLineAsync();
                // CGI headers end at the first blank line; everything after it is the body.
                while (!String.IsNullOrEmpty(line))
                {
                    line = line!.Trim('\r', '\n');
                    if (parseStatus && line.StartsWith("<error>"))
                    {
                        throw new DirectInvokeAjaxServiceException(HttpStatusCode.InternalServerError, line);
                    }
                    if (line.StartsWith("Status:"))
                    {
                        Match m = Regex.Match(line, "\\d\\d\\d+");
                        if (m.Success)
                        {
                            // Any status code above 209 is raised as an error carrying the code
                            // and the header line.
                            if (Int32.TryParse(m.Value, out int i) && i > 209)
                            {
                                throw new DirectInvokeAjaxServiceException(i, line) {
                                    Source = methodName
                                };
                            }
                        }
                    }

                    parseStatus = false;

                    line = await sr.ReadLineAsync();
                }

                result = await sr.ReadToEndAsync();

                // The body is checked for XML or JSON error payloads before it is returned.
                if (result is not null)
                {
                    string xml = result;
                    CheckForServiceException(xml, logger);
                }
            }
            return result;
        }

        static void CheckForServiceException(string? result, ILogger<ServiceFacade> logger)
        {
            // XML is treated as an error unless it begins with "<response>"; both cases are
            // logged at error level.
            if (!result.IsNullOrEmpty() && result![0] == '<')
            {
                bool isError = !result.StartsWith("<response>");
                logger.LogError("ServiceFacade received XML response: error={isError} {response}", isError, result);
                if (isError)
                    throw new SoException(result);
            }

            // A JSON body counts as an error only when it has both ExceptionName and
            // ExceptionMessage.
            if (!result.IsNullOrEmpty() && result![0] == '{')
            {
                var error = JsonConvert.DeserializeObject<FacadeException>(result);
                if (error is not null && error.ExceptionName is not null && error.ExceptionMessage is not null)
                {
                    logger.LogError(
                        "ServiceFacade received JSON error: {exceptionName}: {exceptionMessage}",
                        error.ExceptionName,
                        error.ExceptionMessage);
                    throw new SoException(error.ExceptionName + ": " + error.ExceptionMessage);
                }
            }
        }

        async static Task<string> HttpRequestAjaxService(
            string methodName,
            string arguments,
            ILogger<ServiceFacade> logger,
            CancellationToken cancellationToken)
        {
            // The URL comes from the customer service configuration; an empty one cannot be
            // called.
            string url = CustomerService.GetCsProgramUrl("ajax", methodName, "", "", CsAuthenticationType.None, CustomerService.CsUrlType.Direct);
            if (string.IsNullOrEmpty(url))
                throw new SoException("CallService: no url to Service configured");

            byte[] data = Encoding.UTF8.GetBytes(arguments);

            var request = (HttpWebRequest)WebRequest.Create(url);

            string? result = null;

            // Unlike the direct path, this expects a current principal to be present.
            var accessToken = await SoContext.CurrentPrincipal.GetAccessTokenAsync(string.Empty, isWorkerThread: true, cancellationToken);
            request.Headers.Add("X-SO-AUTH", $"Bearer {accessToken}");
            // When configured, requests authenticate with the configured customer service account
            // instead of default credentials.
            if (ConfigFile.CustomerService.ImpersonateCsUser)
            {
                request.Credentials = new NetworkCredential(
                    ConfigFile.CustomerService.CsUserName,
                    ConfigFile.CustomerService.CsPassword,
                    ConfigFile.CustomerService.CsDomain);
            }

            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            request.ContentLength = data.Length;
            // ContentLength must be set before the request stream is opened and must equal the
            // bytes written.
            await (await request.GetRequestStreamAsync())
                .WriteAsync(data, 0, data.Length, cancellationToken);

            try
            {
                using (var responseStream = (await request.GetResponseAsync())
                    .GetResponseStream())
                {
                    if (responseStream is not null)
                    {
                        using var streamReader = new StreamReader(responseStream);
                        // An empty body leaves the result null.
                        if (await streamReader.ReadToEndAsync() is string xml && xml != "")
                        {
                            result = xml;
                            CheckForServiceException(result, logger);
                        }
                    }
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse httpError)
            {
                using var streamReader = new StreamReader(httpError.GetResponseStream());

                CheckForServiceException(await streamReader.ReadToEndAsync(), logger);

                throw;
            }

            return result;
        }

        /// <summary>
        /// Shape of the JSON error body returned by the service.
        /// </summary>
        private class FacadeException
        {
            public string? ExceptionName { get; set; }
            public string? ExceptionMessage { get; set; }
        }
    }
}
