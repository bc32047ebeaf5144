using System.IO;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Reads a mail item from a stream with the parser of its mail type.
    /// </summary>
    public static class MailParser
    {
        /// <summary>
        /// The mail item in the stream, read by the parser of the given mail type (msg, somail,
        /// eml, som; case ignored). An unknown type throws.
        /// </summary>
        public static MailItem GetMailItem(Stream stream, string mailType)
        {
            ISoMailParser parser = ClassFactory.CreateRequired<MailParserMapper>().GetMailParser(mailType);
            parser.LoadStream(stream);
            return parser.GetParsedMail();
        }
    }
}
