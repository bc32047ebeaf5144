using System.IO;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Reads a mail file of a given type ("msg", "eml"/"somail", "som") into a <see cref="MailItem"/>,
    /// with the parser <see cref="MailParserMapper"/> picks for the type.
    /// </summary>
    public static class MailParser
    {
        public static MailItem GetMailItem(Stream stream, string emailMessageType)
        {
            ISoMailParser parser = ClassFactory.CreateRequired<MailParserMapper>().GetMailParser(emailMessageType);
            parser.LoadStream(stream);
            return parser.GetParsedMail();
        }
    }
}
