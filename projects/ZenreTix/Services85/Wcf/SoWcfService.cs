using System;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Base of the Services85 web service classes. Each operation signs in with the credentials
    /// ticket of its request, takes the caller's time zone, runs the call on a new versioned agent
    /// and answers with its result; a fault comes back in the ExceptionInfo of the response.
    /// </summary>
    public abstract class SoWcfService<TAgent> where TAgent : IDisposable, new()
    {
        protected TResponse Execute<TResponse>(SoWcfRequest request, Func<TAgent, TResponse> call) where TResponse : SoWcfResponse, new()
        {
            var authenticatedRequest = request as SoWcfAuthenticatedRequest;
            var timeZone = authenticatedRequest != null ? authenticatedRequest.TimeZone : null;
            SoSession session = null;
            try
            {
                if (authenticatedRequest != null && authenticatedRequest.Credentials != null && !string.IsNullOrEmpty(authenticatedRequest.Credentials.Ticket))
                    session = SoSession.Authenticate(authenticatedRequest.Credentials.Ticket);
                if (timeZone != null && SoContext.CurrentPrincipal != null)
                    SoContext.CurrentPrincipal.TimeZone = timeZone.SoTimeZoneId;

                TResponse response;
                using (var agent = new TAgent())
                    response = call(agent);
                // The time zone goes back only with a signed-in principal, whose time zone the client then takes.
                response.TimeZone = SoContext.CurrentPrincipal != null ? timeZone : null;
                response.Succeeded = true;
                return response;
            }
            catch (Exception exception)
            {
                SoLogger.LogExceptionError<SoWcfService<TAgent>>(exception, string.Empty);
                if (!ConfigFile.WebServices.WrapExceptions)
                    throw;
                return new TResponse { ExceptionInfo = ExceptionHelper.GetExceptionInfo(exception).ToServices85() };
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }
        }
    }
}
