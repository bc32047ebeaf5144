/*
 * Picks the MailKit protocol logger for a mail connection. When mail logging is enabled in
 * configuration it resolves TProtocolLogger from the service provider; if logging is off or that
 * resolution throws, the error is logged and a NullProtocolLogger is resolved instead.
 */
using System;

using MailKit;

using Microsoft.Extensions.DependencyInjection;

using ZenreTix.Configuration;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Mail.Implementation
{
    internal class ProtocolLoggerFactory
    {
        internal static IProtocolLogger GetProtocolLogger<TProtocolLogger>(IServiceProvider serviceProvider) where TProtocolLogger : IProtocolLogger
        {

            if (ConfigFile.Diagnostics.LogMail)
            {
                try
                {
                    return serviceProvider.GetRequiredService<TProtocolLogger>();

                }
                catch (Exception e)
                {
                    SoLogger.LogExceptionError<TProtocolLogger>(e, $"MailKit IProtocolLogger of concrete type {typeof(TProtocolLogger)} creation failed");
                }
            }

            // Use a MailKit NullProtocolLogger if all else fails
            return serviceProvider.GetRequiredService<NullProtocolLogger>();
        }
    }
}
