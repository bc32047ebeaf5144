/*
 * Picks a mail parser for a file-type tag and resolves it from the dependency injection container,
 * so each parser's lifetime and dependencies come from the container's registrations.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail.Implementation
{
    public class MailParserMapper
    {
        private readonly IServiceProvider _serviceProvider;
        public MailParserMapper(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }
        public ISoMailParser GetMailParser(string emailMessageType)
        {
            // Matching ignores case, so "MSG" and "msg" both give MsgParser, and "somail" and
            // "eml" share SomailParser; any other tag, including an empty string, falls through to
            // the SoException.
            switch(emailMessageType)
            {
                case var parserType when parserType.Equals("msg", StringComparison.InvariantCultureIgnoreCase):
                    // GetRequiredService throws instead of returning null if the parser type has
                    // no registration.
                    return _serviceProvider.GetRequiredService<MsgParser>();
                case var parserType when parserType.Equals("somail", StringComparison.InvariantCultureIgnoreCase):
                case var parserType2 when parserType2.Equals("eml", StringComparison.InvariantCultureIgnoreCase):
                    return _serviceProvider.GetRequiredService<SomailParser>();
                case var parserType when parserType.Equals("som", StringComparison.InvariantCultureIgnoreCase):
                    return _serviceProvider.GetRequiredService<SomParser>();
            }
            throw new SoException("No mail parser for the specified type was found: " + emailMessageType);
        }
    }
}
