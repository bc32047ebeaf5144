/*
 * Registers the mail parsers, the MailKit-based incoming and outgoing mail classes and the
 * protocol loggers in a service collection, all as transient, and returns the collection so calls
 * can be chained.
 */
using MailKit;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Mail.Implementation;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddDaldeLiaToIocContainer
    {
        public static IServiceCollection AddDaldeLia<TProtocolLogger>(this IServiceCollection services) where TProtocolLogger : IProtocolLogger
        {
            services.AddTransient<NullProtocolLogger>();
            services.AddTransient(typeof(TProtocolLogger));
            // IProtocolLogger is built by ProtocolLoggerFactory from the provider, which has the
            // concrete TProtocolLogger and NullProtocolLogger registered just above.
            services.AddTransient<IProtocolLogger>(serviceProvider =>
                ProtocolLoggerFactory.GetProtocolLogger<TProtocolLogger>(serviceProvider));
            services.AddTransient<SoMailKitIncomingMail>();
            services.AddTransient<SoMailKitOutgoingMail>();
            services.AddTransient<MsgParser>();
            services.AddTransient<SomailParser>();
            services.AddTransient<SomParser>();
            services.AddTransient<MailParserMapper>();
            return services;
        }
    }
}
