/*
 * Wraps the configured incoming-mail reader as a logged-in IMAP session. Login sets the server and
 * SSL flag, then signs in, and a refused login becomes an SoException. Logout closes the same
 * reader. The folder and message members all forward to MailInterface. The envelope and message
 * calls act on the folder chosen through SelectFolder, which the constructor does only when it is
 * given a folder name.
 */
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// A logged-in session with an IMAP store through the configured mail reader component, with
/// one folder selected.
/// </summary>
public sealed class MessageStoreSession : MailSession<ISoIncomingMailInterface>
{
    internal MessageStoreSession(string folderName, string server, string userName, string password, bool useSSL, bool readOnly)
        : base(server, userName, password, useSSL)
    {
        // With no folder name, SelectFolder must be called before any envelope or message call.
        if (!string.IsNullOrEmpty(folderName))
            SelectFolder(folderName, readOnly);
    }

    /// <summary>
    /// The server and SSL setting are applied before the login, since the login goes to that
    /// server.
    /// </summary>
    protected override ISoIncomingMailInterface ServerLogin(string server, string userName, string password, bool useSSL)
    {
        // SoMail.MailReader throws when no reader component is configured or it cannot be made.
        ISoIncomingMailInterface reader = SoMail.MailReader;
        reader.SetServer(server, useSSL);
        if (!reader.Login(userName, password))
            throw new SoException(string.Format("Error logging on to mail server '{0}' as user '{1}'", server, userName), true);
        return reader;
    }

    protected override ISoIncomingMailInterface ServerLogin(string server, string userName, string password)
    {
        // This overload always connects without SSL.
        return ServerLogin(server, userName, password, false);
    }

    protected override void ServerLogout()
    {
        MailInterface.Logout();
    }

    public bool SelectFolder(string folderName, bool readOnly)
    {
        // readOnly is passed through, so a read-only selection comes from the reader's own
        // handling.
        return MailInterface.SelectFolder(folderName, readOnly);
    }

    public string[] GetFolderList()
    {
        return MailInterface.GetFolderList();
    }

    public string[] GetRawFolderList(bool includeItemCount)
    {
        return MailInterface.GetRawFolderList(includeItemCount);
    }

    public SoMailFolderInfo[] GetFolderInfo(params string[] folders)
    {
        return MailInterface.GetFolderInfo(folders);
    }

    /// <summary>
    /// Server ids of the messages in the selected folder that an IMAP search such as "ALL" or
    /// "SEEN" finds.
    /// </summary>
    public int[] GetEnvelopeIds(string imapSearchString)
    {
        return MailInterface.GetEnvelopeIds(imapSearchString);
    }

    public MailEnvelope[] GetEnvelopes(MailSortCriterion sortOrder, bool reverseSort)
    {
        return MailInterface.GetEnvelopes(sortOrder, reverseSort);
    }

    public MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder)
    {
        return MailInterface.GetEnvelopes(from, to, sortOrder);
    }

    public MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse)
    {
        return MailInterface.GetEnvelopes(from, to, sortOrder, reverse);
    }

    /// <summary>
    /// Fetches exactly the messages named by server id, such as those returned by GetEnvelopeIds.
    /// </summary>
    public MailEnvelope[] GetEnvelopes(int[] mailServerIds, MailSortCriterion sortOrder, bool reverse)
    {
        return MailInterface.GetEnvelopes(mailServerIds, sortOrder, reverse);
    }

    public MailEnvelope[] GetPartialEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse, string fields)
    {
        return MailInterface.GetPartialEnvelopes(from, to, sortOrder, reverse, fields);
    }

    public MailItem GetEMail(int messageServerId, bool includeAttachmentStreams)
    {
        return MailInterface.GetEMail(messageServerId, includeAttachmentStreams);
    }

    public void SaveEMails(MailItem[] items)
    {
        MailInterface.SaveEMails(items);
    }
}
