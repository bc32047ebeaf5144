using System.Runtime.Remoting;

namespace ZenreTix.CRM.Mail
{
    public interface ISoOutgoingMailInterface : ZenreTix.Factory.IPlugin
	{
		// Methods
		void SetServer( string serverName );
		void SetServer( string serverName, bool useSSL );
		bool Login( string userName, string password );
		bool Login( string serverUri );
		void Logout();
		/// <summary>
		/// The timeout of the server connection, as SoMail reads it from the config.
		/// </summary>
		void SetTimeout( int timeOut );
		MailItem SendEMail( MailItem email );
		/// <summary>
		/// The sender and recipients are given apart from the raw RFC 822 text, so they need not
		/// match its headers.
		/// </summary>
		void RelayMessageString( string rfc822, string from, string[] recipients );
	}
}
