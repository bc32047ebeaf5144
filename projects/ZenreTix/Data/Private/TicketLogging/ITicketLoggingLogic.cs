/*
 * Declares one method that logs from ticket query data and returns a nullable int.
 */
using Microsoft.Extensions.Logging.Abstractions;
using System.Threading.Tasks;

namespace ZenreTix.Data.Private.TicketLogging;

public interface ITicketLoggingLogic
{
    Task<int?> LogFromTicketDataAsync(TicketLoggerProcessor.QueryData queryData);
}
