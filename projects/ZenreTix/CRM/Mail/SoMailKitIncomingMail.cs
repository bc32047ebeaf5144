using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using MimeKit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Reads mail over IMAP with MailKit. The connection is made by Login and torn down by Logout or
    /// Dispose; message ids are the IMAP unique ids of the selected folder.
    /// </summary>
    public class SoMailKitIncomingMail : IDisposable {
        #region Private instance variables

        private ImapClient _imap;
        private Socket _customProxySocket;
        private IMailFolder _folder;
        private readonly MailKit.IProtocolLogger _logger;

        private bool _useSSL;
        private string _server = string.Empty;
        private int _port = -1;
        /// <summary>
        /// The timeout is in seconds and is multiplied to milliseconds when connecting.
        /// </summary>
        private int _timeOut = 60;

        #endregion

        #region Constructor and destructor

        public SoMailKitIncomingMail(MailKit.IProtocolLogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Dispose() {
            Logout();
        }

        #endregion

        #region Connection

        /// <summary>
        /// Sets the server; a "host:port" name is split, a missing or bad port gives 993 with SSL, else 143.
        /// </summary>
        public void SetServer(string serverName, bool useSSL)
        {
            if (string.IsNullOrEmpty(serverName))
                throw new SoException("No servername provided.");
            string[] parr = serverName.Split(':');

            var port = -1;
            if (parr.Length > 1) {
                serverName = parr[0];
                if (!Int32.TryParse(parr[1], out port))
                    port = -1;
            }

            _useSSL = useSSL;
            _port = port > 0 ? port : (_useSSL ? 993 : 143);
            _server = serverName;
        }

        /// <summary>
        /// Set the server name to use. Assumes plain (unencrypted) connection.
        /// </summary>
        public void SetServer(string serverName) {
            SetServer(serverName, false);
        }

        /// <summary>
        /// Timeout in seconds.
        /// </summary>
        public void SetTimeout(int timeOut) {
            _timeOut = timeOut;
            if (_imap != null)
                _imap.Timeout = _timeOut * 1000;
        }

        /// <summary>
        /// Logs in from an "imap://user:password@host:port" or "imaps://..." uri.
        /// </summary>
        public bool Login(string serverUri)
        {
            if (string.IsNullOrEmpty(serverUri)) throw new SoException("No serverUri specified");

            Uri uri = new Uri(serverUri);
            if (uri.Scheme != "imap" && uri.Scheme != "imaps")
                throw new SoException("Unknown mail scheme: " + uri.Scheme, true);

            _server = uri.Host;
            _useSSL = uri.Scheme == "imaps";
            _port = uri.Port > 0 ? uri.Port : (_useSSL ? 993 : 143);

            string[] userinfo = uri.UserInfo.Split(new char[] { ':' });
            string username = userinfo.Length > 0 ? ZenreTix.Util.Encoding.UrlDecode(userinfo[0]) : string.Empty;
            string password = userinfo.Length > 1 ? ZenreTix.Util.Encoding.UrlDecode(userinfo[1]) : string.Empty;

            return Login(username, password);
        }

        /// <summary>
        /// Connects to the server set by SetServer and authenticates; a password longer than 100
        /// characters is taken as an OAuth2 access token, as in SoMailKitOutgoingMail.
        /// </summary>
        public bool Login(string username, string password)
        {
            if (string.IsNullOrEmpty(_server)) throw new SoException("No servername specified");

            Logout();
            _imap = new ImapClient(_logger ?? new NullProtocolLogger());
            _imap.Timeout = _timeOut * 1000;

            try {
                if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess) {
                    _customProxySocket = CustomProxySocket.Create(_server, _port);
                    _imap.Connect(_customProxySocket, _server, _port, SecureSocketOptions.Auto);
                }
                else
                    _imap.Connect(_server, _port, SecureSocketOptions.Auto);

                if (_useSSL && !_imap.IsSecure)
                    throw new Exception("Secure connection requested but not available.");
            }
            catch (Exception ex) {
                throw new SoException(
                                      "Error establishing " + (_useSSL ? "SSL " : "") + "connection:" +
                                      "\n- " + ex.Message, true);
            }

            _imap.AuthenticationMechanisms.Remove("NTLM");
            try {
                if (password != null && password.Length > 100)
                    _imap.Authenticate(new SaslMechanismOAuth2(username, password));
                else
                    _imap.Authenticate(username ?? string.Empty, password ?? string.Empty);
            }
            catch (AuthenticationException ex) {
                SoLogger.LogWarning<SoMailKitIncomingMail>(ex, "Login");
                return false;
            }

            return _imap.IsAuthenticated;
        }

        /// <summary>
        /// Disconnects; errors are only logged, so Dispose never throws.
        /// </summary>
        public void Logout()
        {
            try {
                _folder = null;
                if (_imap != null) {
                    if (_imap.IsConnected)
                        _imap.Disconnect(true);
                    _imap.Dispose();
                    _imap = null;
                }

                if (_customProxySocket != null) {
                    if (_customProxySocket.Connected)
                        _customProxySocket.Disconnect(true);
                    _customProxySocket.Dispose();
                    _customProxySocket = null;
                }
            }
            catch (Exception ex) {
                SoLogger.LogWarning<SoMailKitIncomingMail>(ex, "Logout");
            }
        }

        private ImapClient Client {
            get {
                if (_imap == null || !_imap.IsConnected)
                    throw new SoException("Not logged in to the mail server.");
                return _imap;
            }
        }

        private IMailFolder SelectedFolder {
            get {
                if (_folder == null)
                    throw new SoException("No mail folder selected.");
                return _folder;
            }
        }

        private static IList<UniqueId> ToUids(int[] messageServerIds) {
            return (messageServerIds ?? new int[0]).Select(id => new UniqueId((uint)id)).ToList();
        }

        #endregion

        #region Folders

        /// <summary>
        /// Opens a folder (INBOX when the name is empty); returns false when it does not exist.
        /// </summary>
        public bool SelectFolder(string folderName, bool readOnly)
        {
            IMailFolder folder = FindFolder(folderName);
            if (folder == null)
                return false;
            folder.Open(readOnly ? FolderAccess.ReadOnly : FolderAccess.ReadWrite);
            _folder = folder;
            return true;
        }

        private IMailFolder FindFolder(string folderName) {
            if (string.IsNullOrEmpty(folderName) || folderName.Equals("INBOX", StringComparison.OrdinalIgnoreCase))
                return Client.Inbox;
            try {
                return Client.GetFolder(folderName);
            }
            catch (FolderNotFoundException) {
                return null;
            }
        }

        private IMailFolder GetExistingFolder(string folderName) {
            IMailFolder folder = FindFolder(folderName);
            if (folder == null)
                throw new SoException("Mail folder not found: " + folderName);
            return folder;
        }

        public bool GetFolderExist(string folderName) {
            return FindFolder(folderName) != null;
        }

        public void Subscribe(string folderName, bool value) {
            IMailFolder folder = GetExistingFolder(folderName);
            if (value)
                folder.Subscribe();
            else
                folder.Unsubscribe();
        }

        /// <summary>
        /// Creates a folder; a path is split on the server's directory separator.
        /// </summary>
        public void CreateFolder(string folderName) {
            if (string.IsNullOrEmpty(folderName))
                throw new SoException("No folder name provided.");
            IMailFolder root = Client.GetFolder(Client.PersonalNamespaces[0]);
            int idx = folderName.LastIndexOf(root.DirectorySeparator);
            IMailFolder parent = idx > 0 ? GetExistingFolder(folderName.Substring(0, idx)) : root;
            parent.Create(folderName.Substring(idx + 1), true);
        }

        public void DeleteFolder(string folderName) {
            GetExistingFolder(folderName).Delete();
        }

        public void RenameFolder(string oldName, string newName) {
            IMailFolder folder = GetExistingFolder(oldName);
            folder.Rename(folder.ParentFolder, newName);
        }

        /// <summary>
        /// Full names of all folders of the personal namespace.
        /// </summary>
        public string[] GetFolderList() {
            return Client.GetFolders(Client.PersonalNamespaces[0]).Select(f => f.FullName).ToArray();
        }

        /// <summary>
        /// Number of messages (or unread messages) in the selected folder.
        /// </summary>
        public int GetFolderMailCount(bool onlyUnread) {
            IMailFolder folder = SelectedFolder;
            return onlyUnread ? folder.Search(SearchQuery.NotSeen).Count : folder.Count;
        }

        #endregion

        #region Messages

        /// <summary>
        /// Unique ids of all messages in the selected folder.
        /// </summary>
        public string[] GetMessageIds() {
            return SelectedFolder.Search(SearchQuery.All).Select(uid => uid.Id.ToString()).ToArray();
        }

        public MailItem GetEMail(int messageServerId) {
            MimeMessage message = SelectedFolder.GetMessage(new UniqueId((uint)messageServerId));
            return SoMailKitHelper.GetSOEMailObject(message);
        }

        /// <summary>
        /// The raw (MIME) message as a stream.
        /// </summary>
        public Stream GetEMailStream(int messageServerId) {
            MemoryStream stream = new MemoryStream();
            SelectedFolder.GetMessage(new UniqueId((uint)messageServerId)).WriteTo(stream);
            stream.Position = 0;
            return stream;
        }

        public string GetEMailAsString(string messageId) {
            return SelectedFolder.GetMessage(new UniqueId(uint.Parse(messageId))).ToString();
        }

        public void SetFlags(int[] messageServerIds, EMailFlags flags) {
            SelectedFolder.SetFlags(ToUids(messageServerIds), SoMailKitHelper.GetFlagValues(flags), true);
        }

        public void MarkAsRead(int[] messageServerIds, bool read) {
            if (read)
                SelectedFolder.AddFlags(ToUids(messageServerIds), MessageFlags.Seen, true);
            else
                SelectedFolder.RemoveFlags(ToUids(messageServerIds), MessageFlags.Seen, true);
        }

        public void MoveToFolder(int[] messageServerIds, string targetFolder) {
            SelectedFolder.MoveTo(ToUids(messageServerIds), GetExistingFolder(targetFolder));
        }

        /// <summary>
        /// Moves the messages to moveToFolder when one is given, else flags them deleted and expunges.
        /// </summary>
        public void Delete(int[] messageServerIds, string moveToFolder) {
            if (!string.IsNullOrEmpty(moveToFolder)) {
                MoveToFolder(messageServerIds, moveToFolder);
                return;
            }
            IList<UniqueId> uids = ToUids(messageServerIds);
            SelectedFolder.AddFlags(uids, MessageFlags.Deleted, true);
            SelectedFolder.Expunge(uids);
        }

        #endregion
    }
}
