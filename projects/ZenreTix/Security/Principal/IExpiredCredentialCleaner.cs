/*
 * Declares a synchronous cleanup and an asynchronous cleanup of old tickets, for use inside this
 * assembly only.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util.Logging;
using ZenreTix.Util.Logging.Dialogs;

namespace ZenreTix.Security.Principal;

internal interface IExpiredCredentialCleaner
{
    void Cleanup();
    Task CleanupOldTicketsAsync();
}
