/*
 * Plugin contract for parsing mail: load it from a file or a stream, then read back the parsed
 * MailItem.
 */
using System.Runtime.Remoting;

namespace ZenreTix.CRM.Mail
{
    public interface ISoMailParser : ZenreTix.Factory.IPlugin
	{
		// Methods
		string[] GetSupportedMailTypes();
		void LoadFile( string inputFile );
		void LoadStream( System.IO.Stream inputStream );
		MailItem GetParsedMail();
	}
}
