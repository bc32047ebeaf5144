/*
 * Plugin contract for working with a mail server mailbox. Callers set the server, optionally the
 * timeout, log in, and then manage folders and read, flag, move or delete messages. Most message
 * calls identify messages by integer server ids. Calls such as GetFolderMailCount, GetEnvelopes
 * and GetEMail take no folder name, while SelectFolder is the one call that chooses a folder by
 * name.
 */
using System.Runtime.Remoting;

namespace ZenreTix.CRM.Mail
{
   	public interface ISoIncomingMailInterface : ZenreTix.Factory.IPlugin
	{

		// Methods
		void SetServer( string serverName );
		/// <summary>
		/// The useSSL overload lets callers ask for an encrypted connection; the one-argument form
		/// leaves that choice to the implementation.
		/// </summary>
		void SetServer( string serverName, bool useSSL );
		/// <summary>
		/// The user name and password form carries no server, so the server comes from SetServer;
		/// the other overload takes a single server URI instead.
		/// </summary>
		bool Login( string userName, string password );
		bool Login( string serverUri );
		void Logout();
		/// <summary>
		/// The timeout of the server connection, as SoMail reads it from the config.
		/// </summary>
		void SetTimeout( int timeOut );
		bool SelectFolder( string folderName, bool readOnly );
		void Subscribe( string folderName, bool value );
		void CreateFolder( string folderName );
		void CreateFolder( string folderName, int specialUse );
		void DeleteFolder( string folderName );
		void RenameFolder( string oldName, string newName );
		bool GetFolderExist( string folderName );
		bool GetFolderExist( bool subscribedOnly, string folderName );
		bool GetFolderHasNewEMail( string folderName );
		int GetFolderMailCount( bool onlyUnread );
		SoMailFolderInfo[] GetFolderInfo( params string[] folders );
		int[] GetEnvelopeIds( string imapSearchString );
		/// <summary>
		/// The fields argument is one string naming which envelope parts to fetch; its format is
		/// left to the implementation.
		/// </summary>
		MailEnvelope[] GetPartialEnvelopes( int from, int to, MailSortCriterion sortOrder, bool reverse, string fields );
		MailEnvelope[] GetPartialEnvelopes( int[] mailServerIds, string fields );
		MailEnvelope[] GetEnvelopes( MailSortCriterion sortOrder, bool reverse );
		MailEnvelope[] GetEnvelopes( int from, int to, MailSortCriterion sortOrder );
		MailEnvelope[] GetEnvelopes( int from, int to, MailSortCriterion sortOrder, bool reverse );
		MailEnvelope[] GetEnvelopes( int[] mailServerIds, MailSortCriterion sortOrder, bool reverse );
		int[] GetEnvelopesExist( int[] mailServerIds );
		MailItem GetEMail( int messageServerId );
		MailItem GetEMail( int messageServerId, bool includeAttachmentStreams );
		MailItem GetEMail( int messageServerId, bool includeAttachmentStreams, bool includeMime );
		System.IO.Stream GetEMailStream( int messageServerId, bool stripAttachments );
		void SaveEMails( MailItem[] items );
		MailItem SaveEMail( MailItem item );
		void SetFlags( int[] messageServerIds, ZenreTix.Data.EMailFlags flags );
		void MarkAsRead( int[] messageServerIds, bool read );
		/// <summary>
		/// Deletion takes a target folder alongside the ids, so the same call can both remove and
		/// relocate messages.
		/// </summary>
		void Delete( int[] messageServerIds, string moveToFolder );
		void EmptyFolder( string moveToFolder );
		void MoveToFolder( int[] mesasgeServerIds, string targetFolder );
		string[] GetRawFolderList( bool includeItemCount );
		string[] GetFolderList();
		MailFolder[] GetFolderListWithAttributes( bool subscribed, string mailbox );
		string[] GetFolderList( bool subscribed, string mailbox );
		MailAttachment GetAttachment( int messageServerId, string attachmentId );
		/// <summary>
		/// These last calls use string message ids rather than the integer server ids used by the
		/// other message methods.
		/// </summary>
		string[] GetMessageIds();
		string GetEMailAsString( string messagId );
		void DeleteExtended( string [] messageIds );
	}
}
