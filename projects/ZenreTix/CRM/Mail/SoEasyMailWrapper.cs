/*
 * Wraps the EasyMail IMAP4 and POP3 clients behind the incoming-mail interface. It connects,
 * optionally over SSL, and logs in with an auth mode picked from the server's capability string;
 * it also manages folders, reads envelopes and whole messages, sets flags, and moves, deletes or
 * appends mail. A session starts in one of two ways: SetServer followed by Login(user, password),
 * which is IMAP only, or Login(uri), which parses scheme, host, port, folder and credentials into
 * fields and then connects with IMAP or POP3. Those fields are shared state for later calls: most
 * operations use only the IMAP client and check IsConnected, while DeleteExtended,
 * GetEMailAsString, GetMessageIds and Logout branch on _scheme. Every public call runs inside the
 * helper's file impersonation context. Envelope listing combines server-side SORT, when
 * advertised, or ordinal ranges with client-side ordering in a SortedDictionary keyed by sort
 * value plus UID.
 */
namespace ZenreTix.CRM.Mail
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ZenreTix.Exceptions;
    using Quiksoft.EasyMail.IMAP4;
    using Quiksoft.EasyMail.Parse;
    using ZenreTix.Factory;
    using Quiksoft.EasyMail.SSL;
    using Quiksoft.EasyMail.POP3;
    using Quiksoft.EasyMail.SMTP;
    using ZenreTix.Diagnostics;
    using System.Web;

    using ZenreTix.Configuration;
    using ZenreTix.Data;

    using MessageID = Quiksoft.EasyMail.IMAP4.MessageID;
    using AuthMode = Quiksoft.EasyMail.POP3.AuthMode;
    using MailboxType = Quiksoft.EasyMail.IMAP4.MailboxType;
    using BodyPart = Quiksoft.EasyMail.Parse.BodyPart;
    using BodyPartFormat = Quiksoft.EasyMail.Parse.BodyPartFormat;

    [IncomingMailAttribute("EasyMail")]
    public partial class SoEasyMailWrapper : ISoIncomingMailInterface, IPlugin
    {
        /// <summary>
        /// Space-separated header names added to every envelope request, so fetched envelopes carry
        /// these headers besides the ones a caller asked for. GetPartialEnvelopes appends them to
        /// the caller's field list before trimming.
        /// </summary>
        private const string _additionalHeaderFields = "X-MS-Has-Attach Content-Type";
        /// <summary>
        /// Fixed protocol value cast from an integer. It is assigned to the shared SSL object
        /// before every SSL connect, in SetServer, LoginIMAP and LoginPOP alike.
        /// </summary>
        private const SecureProtocol _secureProtocols = (SecureProtocol)252;
        /// <summary>
        /// Set by SetServer or Login(uri). LoginIMAP and LoginPOP read it to choose between the SSL
        /// and plain connect, and SaveEMail's reconnect passes it back to SetServer.
        /// </summary>
        private bool _useSSL;
        /// <summary>
        /// One client per protocol lives as long as the wrapper. Which one a call uses depends on
        /// _scheme and on the method: folder and envelope methods only touch _imap4.
        /// </summary>
        private IMAP4 _imap4 = new IMAP4();
        private POP3 _pop3 = new POP3();
        /// <summary>
        /// Shared by both protocols. Once SetServer's fallback sets StartTLS to true, the flag
        /// stays set for every later SSL connect made through this object.
        /// </summary>
        private SSL _ssl = new SSL();
        /// <summary>
        /// Name of the selected mailbox; empty means none. Append, STATUS lookups and the unread
        /// count target it, and Delete, EmptyFolder and MoveToFolder compare it case-insensitively
        /// with the target folder.
        /// </summary>
        private string _folder = string.Empty;
        private string _server = string.Empty;
        /// <summary>
        /// -1 means no explicit port. The connecting code then picks 993, 143, 995 or 110 depending
        /// on protocol and SSL, because LoginIMAP and LoginPOP treat any value of zero or less as
        /// unset.
        /// </summary>
        private int _port = -1;
        private string _username = string.Empty;
        private string _password = string.Empty;
        /// <summary>
        /// Holds "imap", "imaps", "pop" or "pops" once a session is set up, and is empty before
        /// that. Methods that branch on it throw SoException for any other value, including the
        /// empty string.
        /// </summary>
        private string _scheme = string.Empty;
        /// <summary>
        /// Cache for the server's capability response. The Capabilities property fills it on first
        /// access while IMAP is connected and returns the cached text from then on.
        /// </summary>
        private string _capabilities = string.Empty;
        /// <summary>
        /// Default timeout applied to both clients in the constructor; SetTimeout replaces it.
        /// </summary>
        private int _timeOut = 60;

        /// <summary>
        /// Initializes a new instance of the <see cref="SoEasyMailWrapper"/> class.
        /// </summary>
        public SoEasyMailWrapper()
        {
            // License keys are set inside the impersonation context before any client property is
            // touched. Only the logging and timeout setup sits in the try, so a failure there is
            // logged and the object is still constructed.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                SoEasyMailHelper.SetLicenseKeys();
                try
                {
                    if (ConfigFile.Diagnostics.LogMail)
                    {
                        _imap4.LogFile = SoEasyMailHelper.GetLogFile("inc");
                    }
                    // The timeout is only overwritten when the client's current value is not
                    // negative. A client reporting -1 or less keeps its own setting.
                    if (_imap4.TimeOut > -1)
                    {
                        _imap4.TimeOut = _timeOut;
                    }

                    // The POP3 client gets its own log file from the helper, requested with the
                    // same "inc" argument as the IMAP one.
                    if (ConfigFile.Diagnostics.LogMail)
                    {
                        _pop3.LogFile = SoEasyMailHelper.GetLogFile("inc");
                    }
                    if (_pop3.TimeOut > -1)
                    {
                        _pop3.TimeOut = _timeOut;
                    }
                }
                catch (Exception e)
                {
                    SoLogger.LogError<SoEasyMailWrapper>(e, "ctor");
                }
            }
        }

        #region ISoIncomingMailInterface Members

        /// <summary>
        /// Sets the server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        public void SetServer(string serverName, bool useSSL)
        {
            // Connects the IMAP client right away; this overload never touches POP3. The name may
            // carry a port after a colon. For example "host:1993" connects to host on 1993, and
            // "host:abc" fails TryParse, leaves -1 and falls back to the default port. With more
            // than one colon only the first two parts are read.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (String.IsNullOrEmpty(serverName))
                {
                    throw new SoException("No servername specified");
                }

                string[] arr = serverName.Split(':');
                int port = -1;


                if (arr.Length > 1)
                {
                    serverName = arr[0];
                    if (!Int32.TryParse(arr[1], out port))
                    {
                        port = -1;
                    }
                }
                
                // SSL path: the port defaults to 993. A first SSLConnectionException triggers one
                // retry on the same port with StartTLS enabled. Only if that also fails is an
                // SoException thrown, and it carries both messages.
                if (useSSL)
                {
                    // in newer versions of EasyMail SP_TLS_* no longer supported
                    _ssl.SecureProtocol = _secureProtocols;

                    int sslPort = port == -1 ? 993 : port;
                
                    try
                    {
                        _imap4.Connect(serverName, sslPort, _ssl.GetInterface());
                    }
                    catch (SSLConnectionException ex1)
                    {
                        // Some SSL servers may require StartTLS, so fallback to StartTLS and try again                
                        try
                        {
                            _ssl.StartTLS = true;
                            _imap4.Connect(serverName, sslPort, _ssl.GetInterface());
                        }
                        catch (SSLConnectionException ex2)
                        {
                            // With first message "A" and second "B" the text becomes "Error
                            // establishing SSL connection:\n- A\n- B". When both messages are
                            // identical only the first is listed.
                            String errMsg = "Error establishing SSL connection:";
                            errMsg += "\n- " + ex1.Message;
                            if (ex1.Message != ex2.Message)
                            {
                                errMsg += "\n- " + ex2.Message;
                            }
                            throw new SoException(errMsg, true);
                        }
                    }
                }
                else
                {
                    // Plain connection: the port defaults to 143 when none was parsed.
                    int imapPort = port == -1 ? 143 : port;
                    _imap4.Connect(serverName, imapPort);
                }
                
                // The fields are stored only after a successful connect. _port keeps -1 when no
                // port was given, so a later connect picks the default again. _scheme is fixed to
                // an IMAP value because this overload only speaks IMAP.
                _server = serverName;
                _port = port;
                _useSSL = useSSL;
                _scheme = useSSL ? "imaps" : "imap";
            }
        }

        /// <summary>
        /// Sets the server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        public void SetServer(string serverName)
        {
            // Plain, non-SSL connect; same parsing and defaults as the two-argument overload.
            SetServer(serverName, false);
        }

        /// <summary>
        /// Logins in to the server using serverUri
        /// </summary>
        /// <param name="serverUri">Uri of the server</param>
        /// <returns></returns>
        public bool Login(string serverUri)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (string.IsNullOrEmpty(serverUri))
                {
                    throw new SoException("No serverUri specified");
                }

                Uri imapUri = new Uri(serverUri);
                _scheme = imapUri.Scheme;
                _server = imapUri.Host;
                _port = imapUri.Port;
                // The URI path minus its leading slash becomes the folder. An empty path leaves no
                // folder to select after login.
                _folder = imapUri.AbsolutePath.TrimStart('/');
                // SSL is inferred only from the scheme: "imaps" and "pops" enable it, anything
                // else disables it.
                _useSSL = (_scheme == "pops" || _scheme =="imaps");

                // With no user info the split yields one empty element, so the username check
                // below throws.
                string[] userParts = imapUri.UserInfo.Split(':');
                _username = HttpUtility.UrlDecode(userParts[0]);
                _password = String.Empty;
                if (userParts.Length > 1)
                {
                    _password = HttpUtility.UrlDecode(userParts[1]);
                }

                if (String.IsNullOrEmpty(_username))
                {
                    throw new SoException("No username specified", true);
                }

                // Dispatch happens after all fields have been overwritten. An unknown scheme
                // therefore throws with the new values already stored.
                if (_scheme == "imap" || _scheme == "imaps")
                {
                    return LoginIMAP();
                }
                else if (_scheme == "pop" || _scheme == "pops")
                {
                    return LoginPOP();
                }
                else
                {
                    throw new SoException("Unknown mail scheme: " + _scheme, true);
                }
            }
        }

        /// <summary>
        /// Unlike Login(user, password), this path makes its own connection, then picks an auth
        /// mode, logs in and selects _folder. Its SSL branch has no StartTLS retry; any
        /// SSLConnectionException is wrapped and thrown at once.
        /// </summary>
        private bool LoginIMAP()
        {
            if (_useSSL)
            {
                if (_port <= 0)
                {
                    _port = 993;
                }

                try
                {
                    // in newer versions of EasyMail SP_TLS_* no longer supported
                    _ssl.SecureProtocol = _secureProtocols;
                    _imap4.Connect(_server, _port, _ssl.GetInterface());
                }
                catch (SSLConnectionException e1)
                {
                    throw new SoException("Error establishing SSL connection:\r\n" + e1.Message, true);
                }
            }
            else
            {
                if (_port <= 0)
                {
                    _port = 143;
                }
                _imap4.Connect(_server, _port);
            }


            // The capability string is read only after connecting, because the Capabilities
            // property fetches it only while connected. CRAM-MD5 is preferred, then AUTH=LOGIN;
            // otherwise the plain LOGIN command is used.
            IMAP4AuthMode authMode = IMAP4AuthMode.imap4AuthModeLogin;
            if (ServerSupportAuthMD5)
            {
                authMode = IMAP4AuthMode.imap4AuthModeCramMd5;
            }
            else if (ServerSupportAuthLogin)
            {
                authMode = IMAP4AuthMode.imap4AuthModeAuthLogin;
            }

            try
            {
                // Any exception from the chosen mode triggers one retry with the library's default
                // mode. Only IMAP4NoException from that retry is wrapped in SoException; other
                // exception types propagate unchanged.
                try
                {
                    _imap4.Login(_username, _password, authMode);
                }
                // Try to login with the default security mode if the Login fails with the MD5 authentication method,
                // Some MS Exchange 2000 servers don't support CapabilityAuthMd5 and doesn't respond to the Capability command 
                catch (Exception)
                {
                    _imap4.Login(_username, _password);
                }
            }
            catch (IMAP4NoException e3)
            {
                throw new SoException("Unable to login in to imap server:\r\n" + e3.Message, true);
            }

            // select folder:
            if (!String.IsNullOrEmpty(_folder))
            {
                try
                {
                    // The folder from the URI path is opened read-write with SELECT. A failure is
                    // wrapped with the folder name.
                    _imap4.SelectMailbox(_folder);
                }
                catch (Exception e1)
                {
                    throw new SoException("Unable to select folder: " + _folder + "\r\n" + e1.Message, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Mirrors LoginIMAP for POP3, with default ports 995 for SSL and 110 for plain. Unlike the
        /// IMAP path, no folder is selected.
        /// </summary>
        private bool LoginPOP()
        {
            if (_useSSL)
            {
                if (_port <= 0)
                {
                    _port = 995;
                }
                // set ssl properties for pop3

                try
                {
                    // in newer versions of EasyMail SP_TLS_* no longer supported
                    _ssl.SecureProtocol = _secureProtocols;
                    _pop3.Connect(_server, _port, _ssl.GetInterface());
                }
                catch (SSLConnectionException e1)
                {
                    throw new SoException("Error establishing SSL connection:\r\n" + e1.Message, true);
                }
            }
            else
            {
                if (_port <= 0)
                {
                    _port = 110;
                }
                _pop3.Connect(_server, _port);
            }


            // The capability checks read the IMAP client's cache. When only POP3 is connected that
            // cache stays empty and PlainText is used, unless an IMAP capability string was
            // already cached on this object.
            AuthMode authMode = AuthMode.PlainText;
            if (ServerSupportAuthMD5)
            {
                authMode = AuthMode.Cram_Md5;
            }
            else if (ServerSupportAuthLogin)
            {
                authMode = AuthMode.Login;
            }

            try
            {
                try
                {
                    // Any failure with the chosen mode is retried once in PlainText. Only
                    // POP3AuthenticationException from the retry is wrapped.
                    _pop3.Login(_username, _password, authMode);
                }
                catch (Exception)
                {
                    // just to be sure ... 
                    _pop3.Login(_username, _password, AuthMode.PlainText);
                }
            }
            catch (POP3AuthenticationException e)
            {
                throw new SoException("Unable to login in to pop server:\r\n" + e.Message, true);
            }
            return true;
        }


        /// <summary>
        /// Logs in to the Imap server.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public bool Login(string userName, string password)
        {
            // Assumes SetServer has already connected the IMAP client; nothing connects here. A
            // null password is treated as empty, and auth-mode selection and fallback follow
            // LoginIMAP.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (String.IsNullOrEmpty(userName))
                {
                    throw new SoException("No username specified", true);
                }
                if (password == null)
                {
                    password = String.Empty;
                }

                // first try CRAM-MD5
                IMAP4AuthMode authMode = IMAP4AuthMode.imap4AuthModeLogin;
                if (ServerSupportAuthMD5)
                {
                    authMode = IMAP4AuthMode.imap4AuthModeCramMd5;
                }
                else if (ServerSupportAuthLogin)
                {
                    authMode = IMAP4AuthMode.imap4AuthModeAuthLogin;
                }

                try
                {
                    _imap4.Login(userName, password, authMode);
                }
                // Try to login with the default security mode if the Login fails with the MD5 authentication method,
                // Some MS Exchange 2000 servers don't support CapabilityAuthMd5 and doesn't respond to the Capability command 
                catch (Exception)
                {
                    // Fallback with the library's default mode. An exception from this call leaves
                    // the method unwrapped.
                    _imap4.Login(userName, password);
                }

                // store the username and password for error information.
                _username = userName;
                // Credentials are stored only after a successful login. SaveEMail reuses them when
                // it has to reconnect.
                _password = password;
                return true;
            }
        }

		/// <summary>
        /// Logs out from the Imap server
        /// </summary>
        public void Logout()
        {
            // Ends the session for whichever protocol _scheme names. Every exception is logged as
            // a warning and swallowed, so Logout never throws from the client calls. _scheme,
            // _server and _folder keep their values, which SaveEMail relies on to reconnect.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                try
                {
                    if (_scheme == "imap" || _scheme == "imaps")
                    {
                        if (_imap4.IsConnected())

                        {
                            // first close current folder
                            if (!String.IsNullOrEmpty(_folder))
                            {
                                try
                                {
                                    // CLOSE is issued only when a folder was selected, and its
                                    // errors are ignored so that LOGOUT still runs.
                                    _imap4.Close();
                                }
                                catch
                                {
                                }
                            }

                            _imap4.Logout();
                        }
                    }
                    if (_scheme == "pop" || _scheme == "pops")
                    {
                        // POP3 is disconnected without a connection check. Any resulting exception
                        // is caught by the outer handler.
                        _pop3.Disconnect();
                    }
                }
                catch (Exception e)
                {
                    SoLogger.LogWarning<SoEasyMailWrapper>(e, nameof(Logout));
                }

            }
        }

        /// <summary>
        /// Selects a certain mailbox on the Imap server for reading and modifying
        /// </summary>
        /// <param name="folderName">Name of the mailbox.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        /// <returns></returns>
        public bool SelectFolder(string folderName, bool readOnly)
        {
            // readOnly opens the mailbox with EXAMINE, otherwise with SELECT. On a NO response the
            // name is retried with the server's spelling from TryGetFolderName. For example
            // "inbox" fails, the server lists "INBOX", and "INBOX" is selected and stored. Any
            // final failure is wrapped in SoException naming the folder and the mode.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                try
                {
                    try
                    {
                        if (readOnly)
                        {
                            _imap4.ExamineMailbox(folderName);
                        }
                        else
                        {
                            _imap4.SelectMailbox(folderName);
                        }
                    }
                    catch (IMAP4NoException)
                    {
                        string altName;

                        // When no case variant exists, the original NO exception is rethrown. The
                        // outer catch then wraps it.
                        if (!TryGetFolderName(folderName, out altName))
                            throw;

                        folderName = altName;

                        if (readOnly)
                        {
                            _imap4.ExamineMailbox(folderName);
                        }
                        else
                        {
                            _imap4.SelectMailbox(folderName);
                        }
                    }

                    // _folder takes the name that actually succeeded, which may differ in case
                    // from the argument.
                    _folder = folderName;
                }
                catch (Exception e)
                {
                    throw new SoException($"Unable to select folder: {folderName}, readonly: {(readOnly ? "true" : "false")}", e);
                }
                return true;
            }
        }

        /// <summary>
        /// Searches all mailboxes, not only subscribed ones, for a name that equals searchName
        /// ignoring case but differs from it exactly. An exact match is rejected because that
        /// spelling has already failed. The first hit wins. An SoException from GetFolderList
        /// propagates to the caller.
        /// </summary>
        private bool TryGetFolderName(string searchName, out string result)
        {
            result = null;

            foreach (var folderName in GetFolderList(false, "*"))
            {
                if (String.Compare(searchName, folderName, true) == 0 && String.Compare(searchName, folderName, false) != 0)
                {
                    result = folderName;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates a new mailbox on the server
        /// </summary>
        /// <param name="folderName"></param>
        public void CreateFolder(string folderName)
        {
            // Creates the mailbox and subscribes to it so that subscribed-only listings include
            // it. When IMAP is not connected nothing happens, and client exceptions propagate.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected())
                {
                    _imap4.CreateMailbox(folderName);
                    _imap4.Subscribe(folderName);
                }
            }
        }


        /// <summary>
        /// Creates a new mailbox on the server
        /// </summary>
        /// <param name="folderName"></param>
        public void CreateFolder(string folderName, int value)
        {
            // The integer argument is ignored; the call behaves like the one-argument overload.
            CreateFolder(folderName);
        }

        /// <summary>
        /// Subscribes to a mailbox on the server
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="value"></param>
        public void Subscribe(string folderName, bool value)
        {
            // true subscribes and false unsubscribes. When IMAP is not connected nothing happens.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected())
                {
                    if (value)
                    {
                        _imap4.Subscribe(folderName);
                    }
                    else
                    {
                        _imap4.Unsubscribe(folderName);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a mailbox from the server
        /// </summary>
        /// <param name="folderName"></param>
        public void DeleteFolder(string folderName)
        {
            // Null or empty names and a disconnected client make this a no-op. Unsubscribe errors
            // are swallowed, since the folder may not be subscribed. Delete errors are wrapped
            // with the folder name.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (!String.IsNullOrEmpty(folderName) && _imap4.IsConnected())
                {
                    try
                    {
                        _imap4.Unsubscribe(folderName);
                    }
                    catch
                    {
                    }

                    try
                    {
                        _imap4.DeleteMailbox(folderName);
                    }
                    catch (Exception e)
                    {
                        throw new SoException("Error deleting folder: " + folderName, e);
                    }
                }
            }
        }

        /// <summary>
        /// Changes the name of the folder.
        /// </summary>
        /// <param name="oldName">Old name of the mailbox.</param>
        /// <param name="newName">New name of the mailbox.</param>
        public void RenameFolder(string oldName, string newName)
        {
            // The old name is unsubscribed and the new one subscribed around the rename, and
            // errors from either subscription call are ignored. A RENAME failure propagates
            // unwrapped.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected())
                {
                    try
                    {
                        _imap4.Unsubscribe(oldName);
                    }
                    catch
                    {
                    }

                    _imap4.RenameMailbox(oldName, newName);

                    try
                    {
                        _imap4.Subscribe(newName);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Gets the folder existence.
        /// </summary>
        /// <param name="subscribedOnly">if set to <c>true</c> check subscribed only.</param>
        /// <param name="folderName">Name of the mailbox.</param>
        /// <returns></returns>
        public bool GetFolderExist(bool subscribedOnly, string folderName)
        {
            // Lists with an empty reference and folderName as the pattern, so any IMAP wildcard
            // characters in the name act as patterns. Any exception, a null collection or an empty
            // one all give false.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                bool exist = false;
                if (!String.IsNullOrEmpty(folderName) && _imap4.IsConnected())
                {
                    try
                    {
                        MailboxCollection mbs = _imap4.GetMailboxes(subscribedOnly ? MailboxType.Subscribed : MailboxType.All, "", folderName);
                        if (mbs != null && mbs.Count > 0)
                        {
                            exist = true;
                        }
                    }
                    catch { }
                }
                return exist;
            }
        }

        /// <summary>
        /// Gets the folder existence.
        /// </summary>
        /// <param name="folderName">Name of the mailbox.</param>
        /// <returns></returns>
        public bool GetFolderExist(string folderName)
        {
            // Checks all mailboxes, subscribed or not.
            return GetFolderExist(false, folderName);
        }

        /// <summary>
        /// Gets the number of messages in a mailbox
        /// </summary>
        /// <returns>Count</returns>
        public int GetFolderMailCount(bool onlyUnread)
        {
            // The total comes from the selected mailbox's message count. The unread count needs a
            // STATUS on _folder, which is skipped when the mailbox is empty. When IMAP is not
            // connected the result is 0.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                int mailCount = 0;
                if (_imap4.IsConnected())
                {
                    if (!onlyUnread)
                    {
                        mailCount = _imap4.MessageCount;
                    }
                    else
                    {
                        if (_imap4.MessageCount > 0)
                        {

                            mailCount = _imap4.GetMailboxStatus(_folder).UnseenCount;
                        }
                    }
                }
                return mailCount;
            }

        }

        /// <summary>
        /// Gets the folder info.
        /// </summary>
        /// <param name="folders">The folders.</param>
        /// <returns></returns>
        public SoMailFolderInfo[] GetFolderInfo(params string[] folders)
        {
            // A null list, or a single empty entry, means every subscribed folder. Each folder
            // gets its own STATUS request. Failures are logged and the folder is skipped, so the
            // result can be shorter than the input.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                List<SoMailFolderInfo> folderInfo = new List<SoMailFolderInfo>();
                if (_imap4.IsConnected())
                {
                    if (folders == null || (folders.Length == 1 && string.IsNullOrEmpty(folders[0])))
                    {
                        folders = GetFolderList();
                    }
                    foreach (var folderName in folders)
                    {
                        try
                        {
                            MailboxStatus mailboxData = _imap4.GetMailboxStatus(folderName);
                            folderInfo.Add(new SoMailFolderInfo(folderName, mailboxData.UnseenCount, mailboxData.MessageCount));
                        }
                        catch (IMAP4NoException noEx)
                        {
                            // On a NO response the server's case variant is queried, but the entry
                            // keeps the caller's spelling. An exception from this retried STATUS
                            // is thrown inside the catch block, so the sibling handler below does
                            // not catch it and it leaves the method.
                            string altName;

                            if (!TryGetFolderName(folderName, out altName))
                            {
                                SoLogger.LogWarning<SoEasyMailWrapper>(new SoException($"Failed to get status for folder: {folderName}", noEx), nameof(GetFolderInfo));
                                continue;
                            }

                            var mailboxData = _imap4.GetMailboxStatus(altName);
                            folderInfo.Add(new SoMailFolderInfo(folderName, mailboxData.UnseenCount, mailboxData.MessageCount));
                        }
                        catch (Exception e)
                        {
                            SoLogger.LogWarning<SoEasyMailWrapper>(new SoException($"Failed to get status for folder: {folderName}", e), nameof(GetFolderInfo));
                        }
                    }
                }

                return folderInfo.ToArray();
            }

        }

        /// <summary>
        /// Gets the list of Mailboxes
        /// </summary>
        /// <returns></returns>
		public string[] GetFolderList()
        {
            // Returns subscribed mailboxes only. When disconnected it returns an empty array; on
            // failure it logs, then throws a wrapped SoException.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                List<string> folderNames = new List<string>();

                if (_imap4.IsConnected())
                {
                    try
                    {
                        foreach (Mailbox mb in _imap4.GetMailboxes(MailboxType.Subscribed))
                        {
                            folderNames.Add(mb.Name);
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetFolderList));
                        throw new SoException("Failed to retrieve folder list.", e);
                    }
                }

                return folderNames.ToArray();
            }
        }

        /// <summary>
        /// Gets the list of Mailboxes
        /// </summary>
        /// <returns></returns>
        public string[] GetFolderList(bool subscribedOnly, string mailbox)
        {
            // The pattern uses IMAP list syntax; TryGetFolderName passes "*" to match every level.
            // The reference is always empty.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                List<string> folderNames = new List<string>();

                if (_imap4.IsConnected())
                {
                    try
                    {
                        MailboxType mt = subscribedOnly ? MailboxType.Subscribed : MailboxType.All;
                        foreach (Mailbox mb in _imap4.GetMailboxes(mt, String.Empty, mailbox))
                        {
                            folderNames.Add(mb.Name);
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetFolderList));
                        throw new SoException($"Failed to retrieve folder list. Subscribed: {(subscribedOnly ? "Yes" : "No")} - Pattern: {mailbox}", e);
                    }
                }

                return folderNames.ToArray();
            }
        }

        /// <summary>
        /// Gets the list of Mailboxes with their attributes and hierarchy delimiter
        /// </summary>
        public MailFolder[] GetFolderListWithAttributes(bool subscribedOnly, string mailbox)
        {
            // Same listing as GetFolderList with a pattern, but each name keeps the server's
            // hierarchy delimiter and attributes.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                List<MailFolder> folders = new List<MailFolder>();

                if (_imap4.IsConnected())
                {
                    try
                    {
                        MailboxType mt = subscribedOnly ? MailboxType.Subscribed : MailboxType.All;
                        foreach (Mailbox mb in _imap4.GetMailboxes(mt, String.Empty, mailbox))
                        {
                            folders.Add(new MailFolder(mb.Name, mb.Delimiter) { Attributes = mb.Attributes });
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetFolderListWithAttributes));
                        throw new SoException($"Failed to retrieve folder list. Subscribed: {(subscribedOnly ? "Yes" : "No")} - Pattern: {mailbox}", e);
                    }
                }

                return folders.ToArray();
            }
        }

        /// <summary>
        /// Gets a list of Mailboxes
        /// </summary>
        public string[] GetRawFolderList(bool includeCount)
        {
            // Returns null when IMAP is not connected, where the other listing methods return an
            // empty array. Each entry is delimiter, '§', then name; with includeCount it also gets
            // '§' unseen '§' total. For example a folder "INBOX/Sub" with delimiter "/", 3 unseen
            // of 10 gives "/§INBOX/Sub§3§10".
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                string[] folders = null;

                if (_imap4.IsConnected())
                {
                    try
                    {
                        MailboxCollection mboxes = _imap4.GetMailboxes(MailboxType.Subscribed);
                        folders = new string[mboxes.Count];
                        int i = 0;

                        foreach (Mailbox mb in mboxes)
                        {
                            folders[i] = mb.Delimiter + "§";
                            folders[i] += mb.Name;
                            if (includeCount)
                            {
                                int unseenCount = 0;
                                int messageCount = 0;

                                try
                                {
                                    var mboxInfo = _imap4.GetMailboxStatus(mb.Name);
                                    unseenCount = mboxInfo.UnseenCount;
                                    messageCount = mboxInfo.MessageCount;
                                }
                                catch (Exception e)
                                {
                                    // A failed STATUS is logged and the entry still receives
                                    // counts of 0§0, so every entry has the same field layout.
                                    SoLogger.LogWarning<SoEasyMailWrapper>(new SoException($"Failed to get status for folder: {mb.Name}", e), nameof(GetRawFolderList));
                                }
                                
                                folders[i] += "§" + unseenCount.ToString() + "§" + messageCount.ToString();
                            }
                            i++;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any listing failure is logged once as an SoException and that same
                        // object is thrown.
                        SoException se = new SoException("Failed to retrieve raw folder list.", e);
                        SoLogger.LogError<SoEasyMailWrapper>(se, nameof(GetRawFolderList));
                        throw se;
                    }
                }

                return folders;
            }
        }

        /// <summary>
        /// Gets the indicator if there are new e-mails in an Imap mailbox.
        /// </summary>
        /// <returns></returns>
        public bool GetFolderHasNewEMail(string folderName)
        {
            // Uses the RECENT count, not UNSEEN. The folderName argument wins over _folder; with
            // neither set the result is false. Errors are logged and yield false.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                bool hasNewMail = false;
                if (_imap4.IsConnected())
                {
                    try
                    {
                        MailboxStatus ms = null;
                        if (!String.IsNullOrEmpty(folderName))
                        {
                            ms = _imap4.GetMailboxStatus(folderName);
                        }
                        else if (!String.IsNullOrEmpty(_folder))
                        {
                            ms = _imap4.GetMailboxStatus(_folder);
                        }
                        if (ms != null)
                        {
                            hasNewMail = (ms.RecentCount > 0);
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetFolderHasNewEMail));
                    }
                }
                return hasNewMail;
            }
        }

        /// <summary>
        /// Sets the flags of the messages with the given server ids on the Imap server
        /// </summary>
        /// <param name="messageServerIds"></param>
        /// <param name="flags"></param>
        public void SetFlags(int[] messageServerIds, EMailFlags flags)
        {
            // The ids are UIDs. The flags on those messages are replaced with the given set, minus
            // ServerSideSettingFlags, and the silent option keeps the server from echoing the new
            // flags. A null id array or a disconnected client makes this a no-op.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (messageServerIds != null)
                {
                    if (_imap4.IsConnected())
                    {
                        // The helper turns the UID array into an IMAP message-set string used by
                        // the STORE command.
                        string idString = SoEasyMailHelper.GetMessageSetString(messageServerIds);
                        // any SettingFlags on server side will cause problems with draft saving functionality
                        // (because it saves the draft itself)
                        flags = flags & ~EMailFlags.ServerSideSettingFlags;
                        FlagValues values = SoEasyMailHelper.GetFlagValues(flags);
                        _imap4.SetMessageFlags(idString, MessageID.imap4UniqueId, values, FlagAction.faReplace, FlagOption.foSilent);
                    }
                }
            }
        }

        /// <summary>
        /// Marks an e-mail as read or unread.
        /// </summary>
        /// <param name="messageServerIds"></param>
        /// <param name="read"></param>
        public void MarkAsRead(int[] messageServerIds, bool read)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (messageServerIds != null)
                {
                    if (_imap4.IsConnected())
                    {
                        string idString = SoEasyMailHelper.GetMessageSetString(messageServerIds);
                        // Only the Seen flag is added or removed; the messages' other flags are
                        // left alone.
                        _imap4.SetMessageFlags(idString, MessageID.imap4UniqueId, FlagValues.Seen,
                                               read ? FlagAction.faAdd : FlagAction.faRemove, FlagOption.foSilent);
                    }
                }
            }
        }

        /// <summary>
        /// Deelets the imap messages with the given server ids from the Imap server
        /// </summary>
        /// <param name="messageServerIds"></param>
        public void Delete(int[] messageServerIds, string moveToFolder)
        {
            // If moveToFolder names a different folder, comparing case-insensitively, the messages
            // are moved; otherwise they are flagged deleted. An expunge follows either way. For
            // example, from "INBOX" with target "Trash" they move, but from "Trash" with target
            // "trash" they are removed permanently.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (messageServerIds != null)
                {
                    if (_imap4.IsConnected())
                    {
                        if (!string.IsNullOrEmpty(moveToFolder) && _folder.ToLower() != moveToFolder.ToLower())
                        {
                            MoveToFolder(messageServerIds, moveToFolder);
                        }
                        else
                        {
                            string idString = SoEasyMailHelper.GetMessageSetString(messageServerIds);
                            _imap4.DeleteMessages(idString, MessageID.imap4UniqueId);
                        }
                        Expunge();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the specified messages from the current folder
        /// </summary>
        /// <param name="messageIds"></param>
        public void DeleteExtended(string[] messageIds)
        {
            // The ids are whatever GetMessageIds returned for the current protocol: Message-ID
            // header values for IMAP, POP3 unique ids for POP. An unknown scheme throws.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_scheme == "imap" || _scheme == "imaps")
                {
                    DeleteExtendedIMAP(messageIds);
                }
                else if (_scheme == "pop" || _scheme == "pops")
                {
                    DeleteExtendedPOP(messageIds);
                }
                else
                {
                    throw new SoException("Unknown mail scheme: " + _scheme, true);
                }
            }
        }

        /// <summary>
        /// Fetches every envelope in the selected mailbox and maps each Message-ID to its ordinal
        /// number with a linear scan. Any id not found throws before anything is deleted. Deletion
        /// uses ordinals, which are valid only until the expunge that follows.
        /// </summary>
        private void DeleteExtendedIMAP(string[] messageIds)
        {
            if (messageIds != null)
            {
                if (_imap4.IsConnected())
                {
                    EnvelopeCollection envelopes = _imap4.GetEnvelopes();
                    int[] ordinalIds = new int[messageIds.Length];

                    for (int i = 0; i < messageIds.Length; i++)
                    {
                        int ordinalId = -1;
                        foreach (Envelope env in envelopes)
                        {
                            if (env.MessageID == messageIds[i])
                            {
                                ordinalId = env.MessageNumber;
                                break;
                            }
                        }
                        if (ordinalId <= 0)
                        {
                            throw new SoException("Unable to find message id: " + messageIds[i], true);
                        }

                        ordinalIds[i] = ordinalId;
                    }

                    string idString = SoEasyMailHelper.GetMessageSetString(ordinalIds);
                    _imap4.DeleteMessages(idString, MessageID.imap4OrdinalMessageNumber);
                    Expunge();
                }
            }
        }

        /// <summary>
        /// Ids unknown to the server are skipped silently. Each DELE only marks a message, since
        /// under POP3 deletions are committed when the session ends normally.
        /// </summary>
        private void DeleteExtendedPOP(string[] messageIds)
        {
            if (messageIds != null)
            {
                if (_pop3.Connected)
                {
                    MessageIDCollection mics = _pop3.GetMessageIDCollection();

                    for (int i = 0; i < messageIds.Length; i++)
                    {
                        int ordinalId = mics.GetOrdinalPositionFromUID(messageIds[i]);
                        if (ordinalId > 0)
                        {
                            _pop3.DeleteMessage(ordinalId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the Imap mailbox.
        /// </summary>
        public void EmptyFolder(string moveToFolder)
        {
            // Does nothing unless IMAP is connected and the selected mailbox holds messages. When
            // moveToFolder names a different folder, every message is first copied there by
            // ordinal range "1:*". That folder is created if missing, or resubscribed. Then all
            // messages are flagged deleted and expunged. With no target, or the current folder as
            // target, the contents are removed permanently.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected())
                {
                    if (_imap4.MessageCount > 0)
                    {
                        if (!String.IsNullOrEmpty(moveToFolder) && _folder.ToLower() != moveToFolder.ToLower())
                        {
                            if (!GetFolderExist(moveToFolder))
                            {
                                CreateFolder(moveToFolder);
                            }
                            else
                            {
                                // resubscribe if unsubscribed
                                _imap4.Subscribe(moveToFolder);
                            }
                            _imap4.CopyMessages("1:*", MessageID.imap4OrdinalMessageNumber, moveToFolder);
                        }
                        _imap4.DeleteMessages("1:*", MessageID.imap4OrdinalMessageNumber);
                        Expunge();
                    }
                }
            }
        }

        /// <summary>
        /// Moves mails with message server ids to Imap folder
        /// </summary>
        /// <param name="messageServerIds"></param>
        /// <param name="targetFolder"></param>
        public void MoveToFolder(int[] messageServerIds, string targetFolder)
        {
            // targetFolder must not be null, because ToLower is called on it. Moving to the
            // current folder, compared case-insensitively, does nothing. The target is created or
            // resubscribed as needed. Copy runs before delete, so a failed copy throws before
            // anything is removed.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected() && targetFolder.ToLower() != _folder.ToLower())
                {
                    if (!GetFolderExist(targetFolder))
                    {
                        CreateFolder(targetFolder);
                    }
                    else
                    {
                        // resubscribe if unsubscribed
                        try
                        {
                            // Only subscribes when a subscribed-only lookup misses, and swallows
                            // any error so the move goes on.
                            if (!GetFolderExist(true, targetFolder))
                            {
                                _imap4.Subscribe(targetFolder);
                            }
                        }
                        catch (Exception)
                        {}
                    }

                    // The ids are UIDs, valid for both the copy and the delete even though the
                    // expunge renumbers ordinals.
                    string idString = SoEasyMailHelper.GetMessageSetString(messageServerIds);
                    _imap4.CopyMessages(idString, MessageID.imap4UniqueId, targetFolder);
					_imap4.DeleteMessages(idString, MessageID.imap4UniqueId);
					Expunge();
                }
            }
        }

        /// <summary>
        /// Gets a single email from the server
        /// </summary>
        /// <param name="messageServerId">Message server ID</param>
        /// <returns>Retrieved e-mail</returns>
        public MailItem GetEMail(int messageServerId)
        {
            // Defaults to downloading the full message, including attachment data.
            return GetEMail(messageServerId, true);
        }

        /// <summary>
        /// Gets a single email from the server
        /// </summary>
        /// <param name="messageServerId">Message server ID</param>
        /// <param name="includeAttachmentStreams">Include attachment streams</param>
        /// <returns>Retrieved e-mail</returns>
        public MailItem GetEMail(int messageServerId, bool includeAttachmentStreams)
        {
            return GetEMail(messageServerId, includeAttachmentStreams, false);
        }

        /// <summary>
        /// Gets a single email from the server
        /// </summary>
        /// <param name="messageServerId">Message server ID</param>
        /// <param name="includeAttachmentStreams">Include attachment streams</param>
        /// <param name="includeMime">Include the mime version of the message</param>
        /// <returns>Retrieved e-mail</returns>
        public MailItem GetEMail(int messageServerId, bool includeAttachmentStreams, bool includeMime)
        {
            // The id is treated as a UID; the MIME flag is passed through to GetSOEMail.
            return GetSOEMail(messageServerId, MessageID.imap4UniqueId, includeAttachmentStreams, includeMime);
        }

        /// <summary>
        /// Gets an e-mail as a string
        /// </summary>
        /// <param name="messageId">Message ID</param>
        /// <returns>The mime version of the e-mail message as string</returns>
        public string GetEMailAsString(string messageId)
        {
            // Downloads the raw message and returns it as text read with StreamReader's default
            // decoding. For IMAP the id is a Message-ID header: every envelope is scanned to find
            // its ordinal, then the message is downloaded by that ordinal. For POP the id is a
            // unique id mapped to its position. An unknown id or scheme throws SoException.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MemoryStream ms = new MemoryStream();

                if (_scheme == "imap" || _scheme == "imaps")
                {
                    EnvelopeCollection envelopes = _imap4.GetEnvelopes();
                    int ordinalId = -1;
                    foreach (Envelope env in envelopes)
                    {
                        if (env.MessageID == messageId)
                        {
                            ordinalId = env.MessageNumber;
                            break;
                        }
                    }
                    if (ordinalId <= 0)
                    {
                        throw new SoException("Unable to find message id: " + messageId, true);
                    }

                    _imap4.DownloadMessage(ordinalId.ToString(), MessageID.imap4OrdinalMessageNumber, ms);
                }
                else if (_scheme == "pop" || _scheme == "pops")
                {
                    MessageIDCollection mics = _pop3.GetMessageIDCollection();
                    int ordinalId = mics.GetOrdinalPositionFromUID(messageId);
                    if (ordinalId <= 0)
                    {
                        throw new SoException("Unable to find message id: " + messageId, true);
                    }

                    _pop3.DownloadMessage(ordinalId, ms);
                }
                else
                {
                    throw new SoException("Unknown mail scheme: " + _scheme, true);
                }

                // Rewinds before reading, since the download leaves the stream positioned at its
                // end.
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets a Imap message as a Stream. When stripAttachments attachments are removed and a new stream is returned
        /// </summary>
        /// <param name="messageServerId"></param>
        /// <param name="stripAttachments"></param>
        /// <returns></returns>
        public Stream GetEMailStream(int messageServerId, bool stripAttachments)
        {
            // Returns null when IMAP is not connected, otherwise a memory stream positioned at 0
            // that the caller owns. The id is a UID. With stripAttachments the message is parsed,
            // its attachment list cleared, and the result saved into a new stream.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MemoryStream ms = null;
                if (_imap4.IsConnected())
                {
                    ms = new MemoryStream();
                    _imap4.DownloadMessage(messageServerId.ToString(), MessageID.imap4UniqueId, ms);

                    if (stripAttachments)
                    {
                        ms.Position = 0;
                        Quiksoft.EasyMail.SMTP.EmailMessage msg = new Quiksoft.EasyMail.SMTP.EmailMessage(ms);
                        // The downloaded stream is closed once the message object has been built
                        // from it. The stripped copy is written to a fresh stream.
                        ms.Close();
                        ms = new MemoryStream();
                        msg.Attachments.Clear();
                        msg.SaveMessage(ms, false);
                    }

                    ms.Position = 0;
                }
                return ms;
            }
        }

        /// <summary>
        /// Gets a list of message ids on the server with the imap host based search string
        /// </summary>
        /// <param name="imapSearchString"></param>
        /// <returns>List of message ids on the server</returns>
        public int[] GetEnvelopeIds(string imapSearchString)
        {
            // The search string goes unchanged to IMAP SEARCH, and the answer lists UIDs. Null is
            // returned when disconnected or when the string is empty. Server errors are wrapped
            // with the search string.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected() && !String.IsNullOrEmpty(imapSearchString))
                {
                    try
                    {
                        string result = _imap4.Search(imapSearchString, MessageID.imap4UniqueId);
                        return GetIdsFromSearchResult(result);
                    }
                    catch (Exception e)
                    {
                        throw new SoException("Error getting envelope ids with search string: " + imapSearchString, e);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Searches the server on the IMAP search criteria. 
        /// For the imap search string 
        /// see RFC 3501 or (Imap Intro paper) 
        /// </summary>
        /// <param name="sortOrder"></param>
        /// <param name="reverse"></param>
        /// <returns>MailEnvelope array on the server</returns>
        public MailEnvelope[] GetEnvelopes(MailSortCriterion sortOrder, bool reverse)
        {
            // Covers the whole mailbox, positions 0 to count-1. An empty mailbox gives to = -1, so
            // the inner overload returns null.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = null;
                if (_imap4.IsConnected())
                {
                    envelopes = GetEnvelopes(0, _imap4.MessageCount-1, sortOrder, reverse);
                }
                return envelopes;
            }
        }

        /// <summary>
        /// Gets the envelopes with the ids from
        /// </summary>
        /// <param name="mailServerIds"></param>
        /// <param name="sortOrder"></param>
        /// <param name="reverse"></param>
        /// <returns></returns>
        public MailEnvelope[] GetEnvelopes(int[] mailServerIds, MailSortCriterion sortOrder, bool reverse)
        {
            // The ids are UIDs. The fetched envelopes are ordered client-side across their full
            // result range. Null is returned when disconnected, when no set could be built, or
            // when nothing came back.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = null;
                if (_imap4.IsConnected())
                {
                    string idString = SoEasyMailHelper.GetMessageSetString(mailServerIds);
                    if (!String.IsNullOrEmpty(idString))
                    {
                        EnvelopeCollection imapEnvelopes = _imap4.GetEnvelopes(idString, MessageID.imap4UniqueId, _additionalHeaderFields);
                        if (imapEnvelopes != null && imapEnvelopes.Count > 0)
                        {
                            envelopes = GetSoEnvelopes(imapEnvelopes, 0, imapEnvelopes.Count - 1, sortOrder, reverse, false);
                        }
                    }
                }
                return envelopes;
            }
        }

        /// <summary>
        /// Gets an array of MailEnvelope Objects
        /// </summary>
        /// <param name="from">Begin index(minimum is 0)</param>
        /// <param name="to">End index(maximum is index total message count-1)
        /// Use int.MaxValue to include to end in any case
        /// </param>
        /// <param name="sortOrder">Sort order</param>
        /// <returns>MailEnvelope array on the server</returns>
        public MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder)
        {
            // from and to form a UID range here, not an ordinal one, and int.MaxValue becomes "*".
            // For example from 100 and to int.MaxValue fetch "100:*". Results come back in
            // non-reversed order, and an empty array replaces null when nothing matches.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = new MailEnvelope[0];
                if (_imap4.IsConnected())
                {
                    EnvelopeCollection imapEnvelopes = _imap4.GetEnvelopes(from.ToString() + ":" + ((to == int.MaxValue) ? "*" : to.ToString()), MessageID.imap4UniqueId, _additionalHeaderFields);
                    if (imapEnvelopes != null && imapEnvelopes.Count > 0)
                    {
                        envelopes = GetSoEnvelopes(imapEnvelopes, 0, imapEnvelopes.Count - 1, sortOrder, false, false);
                    }
                }
                return envelopes;
            }
        }

        /// <summary>
        /// Get a reduced envelope
        /// </summary>
        /// <param name="from">Sort index from</param>
        /// <param name="to">Sort index to</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="reverse">Reverse order</param>
        /// <param name="fields">Additional header fields (space separated)</param>
        /// <returns></returns>
        public MailEnvelope[] GetPartialEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse, string fields)
        {
            // Positions are clamped to 0 through count-1, and an empty or inverted range returns
            // null. RFC822.SIZE and FLAGS are fetch items rather than headers, so they move from
            // the header list to the item list. For example "Subject FLAGS" becomes items "UID
            // FLAGS" and headers "Subject". The switch then adds the header that the client-side
            // sort for sortOrder reads.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = null;
                if (_imap4.IsConnected())
                {
                    from = Math.Max(from, 0);
                    to = Math.Min(to, _imap4.MessageCount - 1);

                    if (to < 0 || to < from)
                    {
                        return null;
                    }

                    string uidFields = "UID";
                    // check if extra size info requested
                    if (fields.IndexOf("RFC822.SIZE") != -1)
                    {
                        uidFields += " RFC822.SIZE";
                        fields = fields.Replace("RFC822.SIZE", "");
                    }
                    // check if extra flags info requested
                    if (fields.IndexOf("FLAGS") != -1)
                    {
                        uidFields += " FLAGS";
                        fields = fields.Replace("FLAGS", "");
                    }


                    switch (sortOrder)
                    {
                        case MailSortCriterion.SentDate:
                            if (fields.IndexOf("Date") == -1) { fields += " Date"; }
                            break;
                        case MailSortCriterion.From:
                            if (fields.IndexOf("From") == -1) { fields += " From"; }
                            break;
                        case MailSortCriterion.To:
                            if (fields.IndexOf("To") == -1) { fields += " To"; }
                            break;
                        case MailSortCriterion.Size:
                            if (fields.IndexOf("RFC822.SIZE") == -1) { fields += " RFC822.SIZE"; }
                            break;
                        case MailSortCriterion.Attachment:
                            // Attachment ordering ignores the caller's field list and delegates to
                            // the full-envelope overload with the clamped range.
                            return GetEnvelopes(from, to, sortOrder, reverse);
                        case MailSortCriterion.Priority:
                            if (fields.IndexOf("x-priority") == -1) { fields += " x-priority"; }
                            break;
                        case MailSortCriterion.Status:
                            if (fields.IndexOf("FLAGS") == -1) { fields += " FLAGS"; }
                            break;
                        case MailSortCriterion.Subject:
                            if (fields.IndexOf("Subject") == -1) { fields += " Subject"; }
                            break;
                        case MailSortCriterion.OrdinalPosition:
                            break;
                    }

                    // The message set holds ordinal numbers: a position range, a slice from
                    // server-side SORT, or the whole mailbox.
                    string msgSet = GetMessageSet(from, to, sortOrder, reverse);
                    if (!String.IsNullOrEmpty(msgSet))
                    {
                        fields += " " + _additionalHeaderFields;
                        EnvelopeCollection imapEnvelopes = _imap4.GetEnvelopes(msgSet, MessageID.imap4OrdinalMessageNumber, uidFields, fields.Trim());
                        if (imapEnvelopes != null && imapEnvelopes.Count > 0)
                        {
                            // useHeaderFields is true, so the sort keys come from the fetched
                            // header text rather than parsed envelope values.
                            envelopes = GetSoEnvelopes(imapEnvelopes, from, to, sortOrder, reverse, true);
                        }
                    }
                }
                return envelopes;
            }
        }

        /// <summary>
        /// Get a reduced envelope
        /// </summary>
        /// <param name="mailServerIds"></param>
        /// <param name="fields">Additional header fields (space separated)</param>
        /// <returns></returns>
        public MailEnvelope[] GetPartialEnvelopes(int[] mailServerIds, string fields)
        {
            // Same item and header split as the range overload, but addressed by UID. Results keep
            // the order in which the server returned them. Null is returned for a null or empty id
            // array.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = null;
                if (_imap4.IsConnected())
                {
                    if (mailServerIds == null || mailServerIds.Length == 0)
                    {
                        return null;
                    }

                    string uidFields = "UID";
                    // check if extra size info requested
                    if (fields.IndexOf("RFC822.SIZE") != -1)
                    {
                        uidFields += " RFC822.SIZE";
                        fields = fields.Replace("RFC822.SIZE", "");
                    }
                    // check if extra flags info requested
                    if (fields.IndexOf("FLAGS") != -1)
                    {
                        uidFields += " FLAGS";
                        fields = fields.Replace("FLAGS", "");
                    }

                    string idString = SoEasyMailHelper.GetMessageSetString(mailServerIds);
                    if (!String.IsNullOrEmpty(idString))
                    {
                        fields += " " + _additionalHeaderFields;
                        EnvelopeCollection imapEnvelopes = _imap4.GetEnvelopes(idString, MessageID.imap4UniqueId, uidFields, fields.Trim());
                        if (imapEnvelopes != null && imapEnvelopes.Count > 0)
                        {
                            envelopes = GetSoEnvelopes(imapEnvelopes, 0, imapEnvelopes.Count - 1, MailSortCriterion.OrdinalPosition, false, true);
                        }
                    }
                }
                return envelopes;
            }
        }


        /// <summary>
        /// Get an array of MailEnvelope Objects from the Imap server
        /// </summary>
        /// <param name="from">Begin index(minimum is 0)</param>
        /// <param name="to">End index(maximum is index total message count-1)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="reverse">Reverse the sort order</param>
        /// <returns>Envelopes on the server</returns>
        public MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse)
        {
            // from and to are zero-based positions in the requested order, clamped to the mailbox.
            // GetMessageSet returns a 1-based ordinal range, a slice of a server-side SORT result,
            // or the whole mailbox "1:*". The last happens for Attachment, Status, Priority, or
            // when SORT is unavailable. The fetched envelopes are then ordered client-side into an
            // array of to-from+1 entries.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailEnvelope[] envelopes = null;
                if (_imap4.IsConnected())
                {
                    from = Math.Max(from, 0);
                    to = Math.Min(to, _imap4.MessageCount - 1);
                    if (to < 0 || to < from)
                    {
                        return null;
                    }

                    string msgSet = GetMessageSet(from, to, sortOrder, reverse);
                    if (!String.IsNullOrEmpty(msgSet))
                    {
                        EnvelopeCollection imapEnvelopes = _imap4.GetEnvelopes(msgSet, MessageID.imap4OrdinalMessageNumber, _additionalHeaderFields);
                        if (imapEnvelopes != null && imapEnvelopes.Count > 0)
                        {
                            envelopes = GetSoEnvelopes(imapEnvelopes, from, to, sortOrder, reverse, false);
                        }
                    }
                }
                return envelopes;
            }

        }

        /// <summary>
        /// Gets a list of all unique ids on the server
        /// </summary>
        /// <returns></returns>
        public string[] GetMessageIds()
        {
            // For IMAP these are Message-ID header values, for POP the server's unique ids.
            // DeleteExtended and GetEMailAsString expect the same kind.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_scheme == "imap" || _scheme == "imaps")
                {
                    return GetMessageIdsIMAP();
                }
                else if (_scheme == "pop" || _scheme == "pops")
                {
                    return GetMessageIdsPOP();
                }
                else
                {
                    throw new SoException("Unknown mail scheme: " + _scheme, true);
                }
            }
        }

        /// <summary>
        /// Reads every envelope in the selected mailbox and returns their Message-ID values in
        /// mailbox order. BAD and NO responses yield an empty array; other exceptions propagate.
        /// </summary>
        private string[] GetMessageIdsIMAP()
        {
            string[] uids;
            try
            {
                EnvelopeCollection envelopes = _imap4.GetEnvelopes();
                uids = new string[envelopes.Count];

                int counter = 0;
                foreach (Envelope env in envelopes)
                {
                    uids[counter++] = env.MessageID;
                }
            }
            catch (IMAP4BadException)
            {
                // if the command is invalid, return an empty array
                uids = new string[0];
            }
            catch (IMAP4NoException)
            {
                // if the command fails, return an empty array
                uids = new string[0];
            }
            
            return uids;
        }

        /// <summary>
        /// Indexes the collection from zero, so uids[0] belongs to the first message position.
        /// </summary>
        private string[] GetMessageIdsPOP()
        {
            MessageIDCollection mics = _pop3.GetMessageIDCollection();
            string[] uids = new string[mics.Count];
            for (int i = 0; i < mics.Count; i++)
            {
                uids[i] = mics[i].UniqueID;
            }
            return uids;
        }

        /// <summary>
        /// Streams an attachment from the server with the message id and the attachment index
        /// </summary>
        /// <param name="messageServerId"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public MailAttachment GetAttachment(int messageServerId, string id)
        {
            // Returns null when disconnected. It first tries to extract the attachment through
            // BODYSTRUCTURE without downloading the whole message. If the helper finds nothing,
            // the full message is downloaded and parsed locally, and the same id is looked up
            // among its parts. Any failure is logged and rethrown as SoException.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailAttachment attachmentData = null;
                if (_imap4.IsConnected())
                {
                    try
                    {
                        BodyStructurePart bodystructure = _imap4.GetBodyStructure(messageServerId.ToString(), MessageID.imap4UniqueId);
                        attachmentData = SoEasyMailHelper.GetMessageAttachment(_imap4, messageServerId.ToString(), bodystructure, id);
                        if (attachmentData == null)
                        {
                            // if getting the attachment from the bodystructure fails, get it from the message body itself
                            MemoryStream ms = new MemoryStream();
                            _imap4.DownloadMessage(messageServerId.ToString(), MessageID.imap4UniqueId, ms);
                            if (ms.Length > 0)
                            {
                                Quiksoft.EasyMail.Parse.EmailMessage msg = new Quiksoft.EasyMail.Parse.EmailMessage(ms);
                                attachmentData = SoEasyMailHelper.GetMessageAttachment(_imap4, msg.EmailMessageParts, id);
                            }
                            ms.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetAttachment));
                        throw new SoException("Error occurred retrieving attachment stream.", e);
                    }
                }
                return attachmentData;
            }
        }

        /// <summary>
        /// Saves the e-mails to the current folder and removes their previous versions
        /// </summary>
        /// <param name="mails"></param>
        public void SaveEMails(MailItem[] mails)
        {
            // For each mail the method builds a MIME message, adds BCC headers, and APPENDs it to
            // _folder with the mail's flags. It collects the UIDs of mails already on the server.
            // The old copies are deleted and expunged only after every append, so a failure
            // partway leaves the earlier versions in place. For example ServerIds 12, 0 and 15
            // delete "12,15".
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4.IsConnected())
                {
                    if (mails != null)
                    {
                        string idString = string.Empty;
                        foreach (MailItem mail in mails)
                        {
                            Quiksoft.EasyMail.SMTP.EmailMessage msg = SoEasyMailHelper.GetSMTPMailObject(mail);

                            // set the custom Bcc field - Only needed when saving the draft back to the server.
                            // All the To, Cc and Bcc fields are stored seperately as well...
                            SetBccHeader(mail, msg);

                            MemoryStream msgStream = new MemoryStream();
                            msg.SaveMessage(msgStream);

                            // A ServerId of 0 marks a mail with no copy on the server yet, so
                            // there is nothing to replace.
                            if (mail.Envelope.ServerId != 0)
                            {
                                idString += mail.Envelope.ServerId.ToString() + ",";
                            }
                            FlagValues values = SoEasyMailHelper.GetFlagValues(mail.Envelope.Flags);
                            msgStream.Position = 0;
                            _imap4.Append(_folder, values, msgStream);
                            msgStream.Close();
                        }
                        // delete old messages
                        if (!String.IsNullOrEmpty(idString))
                        {
                            idString = idString.TrimEnd(',');

                            _imap4.DeleteMessages(idString, MessageID.imap4UniqueId);
                            Expunge();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the e-mail to the current folder and returns the saved e-mail
        /// </summary>
        /// <param name="mail"></param>
        /// <returns></returns>
        public MailItem SaveEMail(MailItem mail)
        {
            // Unlike SaveEMails, the old copy is deleted and expunged before appending. UIDNEXT is
            // read just before APPEND, so the new message is expected under that UID and is
            // fetched with it. If that fails, UIDs are scanned downward with a subject match, then
            // the session is re-established. Null is returned when disconnected or when UIDNEXT
            // reads as 0.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailItem savedMail = null;
                if (_imap4.IsConnected())
                {
                    Quiksoft.EasyMail.SMTP.EmailMessage msg = SoEasyMailHelper.GetSMTPMailObject(mail);

                    // set the custom Bcc field - Only needed when saving the draft back to the server.
                    // All the To, Cc and Bcc fields are stored seperately as well...
                    SetBccHeader(mail, msg);
                    
                    MemoryStream msgStream = new MemoryStream();
                    msg.SaveMessage(msgStream);
                    
                    if (mail.Envelope.ServerId != 0)
                    {
                        _imap4.DeleteMessages(mail.Envelope.ServerId.ToString(), MessageID.imap4UniqueId);
                        Expunge();
                    }
                    
                    FlagValues values = SoEasyMailHelper.GetFlagValues(mail.Envelope.Flags);
                    // do not add recent draft flag else it could get processed by the server too
                    values = values & ~FlagValues.Recent;
                    

                    MailboxStatus ms = _imap4.GetMailboxStatus(_folder);
                    // The UID the server plans to give the next appended message, captured before
                    // the append.
                    int newuid = (int)ms.UIDNext;

                    msgStream.Position = 0;
                    _imap4.Append(_folder, values, msgStream);
                    msgStream.Close();
                    
                    if (newuid != 0)
                    {
                        // refresh mailbox status
                        MailboxStatus ms2 = _imap4.GetMailboxStatus(_folder);
                        // remove any deleted messages from UID table
                        Expunge();
                        // get saved message with returned uid
                        savedMail = GetSOEMail(newuid, MessageID.imap4UniqueId, true);

                        // check if email id is equal to newly saved mail 
                        if (savedMail == null)
                        {
                            // The number of UIDs scanned follows how far UIDNEXT moved. For
                            // example, 50 before and 52 after give a bound of 52 - 49 = 3, trying
                            // UIDs 51, 50 and 49. The first one whose subject equals the saved
                            // mail's subject wins.
                            for (int i=1;i<=(ms2.UIDNext-(ms.UIDNext-1));i++)
                            {
                                savedMail = GetSOEMail((int) (ms2.UIDNext - i), MessageID.imap4UniqueId, true);
                                if (savedMail != null && mail.Envelope.Subject == savedMail.Envelope.Subject)
                                {
                                    break;
                                }
                                savedMail = null;
                            }
                        }

                        if (savedMail == null)
                        {
                            // this might only happen with some buggy Imap servers messing up the UIDNEXT and APPEND info.
                            // try relogin and search for savedMail again
                            try
                            {
                                // The reconnect uses the stored host, SSL setting and credentials,
                                // then reselects _folder read-write. SetServer gets only the host,
                                // so it connects on its default port for that SSL setting. Any
                                // failure is wrapped in a plain Exception.
                                Logout();
                                SetServer(_server, _useSSL);
                                Login(_username, _password);
                                SelectFolder(_folder, false);
                                savedMail = GetSOEMail(newuid, MessageID.imap4UniqueId, true);
                            }
                            catch (Exception e)
                            {
                                throw new Exception("Error retrieving sent e-mail", e);
                            }
                        }
                    }
                }
                return savedMail;
            }
        }

        /// <summary>
        /// Adds one custom "BCC" header per Bcc recipient, carrying the raw address text. Null
        /// mails, null message objects and empty Bcc lists add nothing.
        /// </summary>
        private void SetBccHeader(MailItem mail, Quiksoft.EasyMail.SMTP.EmailMessage smtpObj)
        {
            if (mail!=null && smtpObj != null)
            {
                if (mail.Bcc != null && mail.Bcc.Length > 0)
                {
                    foreach (MailAddress ma in mail.Bcc)
                    {
                        smtpObj.CustomHeaders.Add("BCC", ma.RawAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Check if a list of mails exist on the server
        /// </summary>
        /// <param name="messageServerIds"></param>
        /// <returns></returns>
        public int[] GetEnvelopesExist(int[] messageServerIds)
        {
            // Builds a UID SEARCH over the given ids and returns those the server still holds. For
            // example ids 3, 7, 9 with 7 gone give the answer "3 9", which becomes [3, 9]. Tokens
            // that do not parse as integers are skipped. A null array or a disconnected client
            // gives an empty result.
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                List<int> result = new List<int>();
                if (messageServerIds != null)
                {
                    if (_imap4.IsConnected())
                    {
                        string msgSet = String.Empty;
                        foreach (int serverId in messageServerIds)
                        {
                            msgSet += serverId.ToString() + ",";
                        }
                        msgSet = msgSet.TrimEnd(',');

                        string ids = _imap4.Search("UID " + msgSet, MessageID.imap4UniqueId);
                        string[] arr = ids.Split(' ');
                        int id = 0;
                        foreach (string s in arr)
                        {
                            if (Int32.TryParse(s, out id))
                            {
                                result.Add(id);
                            }
                        }
                    }
                }
                return result.ToArray();
            }
        }

        /// <summary>
        /// Sends IMAP SORT over ALL, getting ordinal numbers, then takes positions from to to,
        /// counted from the end when reversed. For example a sorted answer "5 2 9 1" with from 1,
        /// to 2 gives "2,9", or "9,2" reversed. Positions past the list are skipped. The result is
        /// null when SORT is not advertised or the call fails; failures are logged.
        /// </summary>
        private string GetSortedList(string sortBy, int from, int to, bool reversed)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                string uidSet = null;
                if (ServerSupportSort)
                {
                    try
                    {
                        string[] sortedUids = _imap4.Sort(sortBy, "ALL", MessageID.imap4OrdinalMessageNumber).Split(' ');
                        for (int i = from; i <= to; i++)
                        {
                            if (i < sortedUids.Length)
                            {
                                uidSet += "," + sortedUids[reversed ? sortedUids.Length - 1 - i : i];
                            }
                        }
                        uidSet = uidSet.TrimStart(',');
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailWrapper>(e, nameof(GetSortedList));
                    }
                }
                return uidSet;
            }
        }

        /// <summary>
        /// Maps a library envelope to MailEnvelope. Each field prefers the parsed envelope value
        /// and falls back to raw header text, which is what partial fetches deliver. UniqueID is
        /// cast to int for ServerId.
        /// </summary>
        private MailEnvelope GetSoEnvelope(Envelope e)
        {
            MailEnvelope env = new MailEnvelope();
            env.MessageId = e.MessageID;
			env.ServerId = (int)e.UniqueID;
			if (e.From != null && e.From.Count > 0)
			{
                // The first parsed From address is used. An empty parse leaves From unset.
                MailAddress[] maddr = SoEasyMailHelper.GetAddressRecipients(e.From);
				if (maddr.Length>0)
				{
					env.From = maddr[0];
				}
			}
			else
			{
				env.From = new MailAddress(SoEasyMailHelper.GetHeaderFieldValue(e, "From"));
			}
			if (!String.IsNullOrEmpty(e.Subject))
			{
				env.Subject = e.Subject;
			}
			else
			{
				env.Subject = SoEasyMailHelper.GetHeaderFieldValue(e, "Subject");
			}
			if (e.Date != null && !string.IsNullOrEmpty(e.Date.OriginalDate))
			{
				env.Sent = SoEasyMailHelper.GetTimezoneAdjustedDate(e.Date.OriginalDate);
			}
			else
			{
				long ticks = 0;
				// The fallback Date header is read as a tick count. Text that is not numeric
				// leaves ticks at 0, giving DateTime.MinValue.
				Int64.TryParse(SoEasyMailHelper.GetHeaderFieldValue(e, "Date"), out ticks);
				env.Sent = new DateTime(ticks);
			}
			if (e.InternalDate != null)
			{
				env.InternalDate = e.InternalDate.Date;
			}
			else
			{
				// Without a server INTERNALDATE, the sent date stands in.
				env.InternalDate = env.Sent;
			}
			if (!String.IsNullOrEmpty(e.Subject))
			{
				env.Subject = e.Subject;
			}
			else
			{
				env.Subject = SoEasyMailHelper.GetHeaderFieldValue(e, "Subject");
			}
			if (e.Flags != null)
			{
				env.Flags = SoEasyMailHelper.GetFlagValues(e.Flags.ParsedFlags);
			}
			if (e.To != null)
			{
				env.To = SoEasyMailHelper.GetAddressRecipients(e.To);
			}
			else
			{
				// The fallback wraps the raw To header text in a single address, whatever number
				// of recipients it names.
				env.To = new MailAddress[1] { new MailAddress(SoEasyMailHelper.GetHeaderFieldValue(e, "To")) };
			}
			env.HasAttachment = SoEasyMailHelper.GetHasAttachment(e);
			env.Priority = SoEasyMailHelper.GetPriority(e.Priority);
			env.Size = e.Size;
            return env;
        }

        /// <summary>
        /// The dictionary iterates in ascending key order, and the result holds to-from+1 slots.
        /// Not reversed: the first Count-(to+1) entries are skipped and the rest fill from the last
        /// slot backward, so the largest key comes first. Reversed: the first from entries are
        /// skipped and the rest fill forward. Slots stay null when fewer entries exist.
        /// </summary>
        private MailEnvelope[] GetSoEnvelopes(SortedDictionary<string, Envelope> envelopes, int from, int to, bool reverse)
        {
            MailEnvelope[] result = new MailEnvelope[to-from+1];
            // reverse sort index
            int idx = reverse ? 0 : to-from;
            int cnt = 0;
            foreach (KeyValuePair<string, Envelope> item in envelopes)
            {
                // For example, with keys A<B<C<D<E, from 0 and to 1 not reversed: A, B and C are
                // skipped, D goes to slot 1 and E to slot 0, giving [E, D]. Reversed with from 1
                // and to 2, A is skipped, giving [B, C].
                if (reverse && cnt<from || (!reverse && cnt<(envelopes.Count - (to+1))))
                {
                    cnt++;
                    continue;
                }
                // reverse quit reversing
                if (reverse?idx > (to-from):idx<0)
                {
                    break;
                }
                result[reverse?idx++:idx--] = GetSoEnvelope(item.Value);
            }

            return result;
        }

        /// <summary>
        /// Builds a comma list of ordinal message numbers from the sorted envelopes. Entries are
        /// taken while the counter is between 0 and -to, inclusive. The counter starts at from, or
        /// at Count-from when reversed, and drops by one per entry. For example from 0 and to 1
        /// over five entries take the first two numbers.
        /// </summary>
        private string GetSoEnvelopesSet(EnvelopeCollection envelopes, int from, int to, MailSortCriterion sortBy, bool reverse, bool useHeaderFields)
        {
            string idString = string.Empty;
            SortedDictionary<string, Envelope> sortedEnv = GetSortedEnvelopes(envelopes, from, to, sortBy, reverse, useHeaderFields);

			// apply reverse flag to determine the results range
			int counter = reverse ? sortedEnv.Count - from : from;

			foreach (Envelope e in sortedEnv.Values)
			{
				// check if we have everything we need
				if (counter < (-to))
				{
					break;
				}

				// range check: only pick out envelopes between 'from' and 'to' (inclusive)
				if (counter <= 0)
				{
					idString += e.MessageNumber.ToString() + ",";
				}

				counter--;
			}

            return idString.TrimEnd(',');
        }

        /// <summary>
        /// Sorts the fetched envelopes client-side, then slices and orders them into MailEnvelope
        /// objects.
        /// </summary>
        private MailEnvelope[] GetSoEnvelopes(EnvelopeCollection envelopes, int from, int to, MailSortCriterion sortBy, bool reverse, bool useHeaderFields)
        {
            return GetSoEnvelopes(GetSortedEnvelopes(envelopes, from, to, sortBy, reverse, useHeaderFields), from, to, reverse);
        }

        /// <summary>
        /// Every key is the sort value followed by the UID, so equal sort values still give
        /// distinct keys, since SortedDictionary.Add throws on duplicates. Keys compare with the
        /// default string comparer. Numbers are zero-padded so that string order follows numeric
        /// order. With useHeaderFields, the sort value is the raw header text as fetched.
        /// </summary>
        private SortedDictionary<string, Envelope> GetSortedEnvelopes(EnvelopeCollection envelopes, int from, int to, MailSortCriterion sortBy, bool reverse, bool useHeaderFields)
        {
            SortedDictionary<string, Envelope> sortedEnvelopes = new SortedDictionary<string, Envelope>();

            int ordNr = 0;
            foreach (Envelope e in envelopes)
            {
                if (sortBy == MailSortCriterion.SentDate)
                {
                    string sortVal = string.Empty;
                    if (useHeaderFields)
                    {
                        sortVal = SoEasyMailHelper.GetHeaderFieldValue(e, "Date");
                    }
                    else
                    {
                        // Ticks are formatted with at least ten digits. Dates in the same era have
                        // tick strings of equal length, so string order follows time order.
                        sortVal = SoEasyMailHelper.GetTimezoneAdjustedDate(e.Date.OriginalDate).Ticks.ToString("D10");
                    }

                    sortedEnvelopes.Add(sortVal + " " + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.Subject)
                {
                    string sortVal = string.Empty;
                    if (useHeaderFields)
                    {
                        sortVal = SoEasyMailHelper.GetHeaderFieldValue(e, "Subject");
                    }
                    else
                    {
                        sortVal = e.Subject;
                    }

                    sortedEnvelopes.Add(sortVal + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.Size)
                {
                    // Sizes are padded to ten digits. For example 2048 becomes "0000002048", which
                    // sorts before "0000010000".
                    string sortVal = e.Size.ToString("D10");

                    // we don't use header fields for size
                    sortedEnvelopes.Add(sortVal + " " + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.From)
                {
                    string sortVal = string.Empty;
                    if (useHeaderFields)
                    {
                        sortVal = SoEasyMailHelper.GetHeaderFieldValue(e, "From");
                    }
                    else if (e.From != null && e.From.Count > 0)
                    {
                        // The sort value is the first sender's display name, a space when the name
                        // is not empty, then the address. A message with no sender sorts under
                        // just its UID.
                        sortVal = e.From[0].Name.Trim();
                        if (sortVal.Length > 0)
                        {
                            sortVal += " ";
                        }
                        sortVal += e.From[0].EmailAddress.Trim();
                    }
                    sortedEnvelopes.Add(sortVal + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.To)
                {
                    string sortVal = string.Empty;
                    if (useHeaderFields)
                    {
                        sortVal = SoEasyMailHelper.GetHeaderFieldValue(e, "To");
                    }
                    else if (e.To != null && e.To.Count > 0)
                    {
                        sortVal = e.To[0].Name;

                        if (sortVal.Length > 0)
                        {
                            sortVal += " ";
                        }

                        sortVal += e.To[0].EmailAddress;
                    }
                    sortedEnvelopes.Add(sortVal + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.Priority)
                {
                    sortedEnvelopes.Add(e.Priority + " " + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.OrdinalPosition)
                {
                    // The counter keeps the order in which the server returned envelopes. The UID
                    // is not needed because the counter is already unique.
                    sortedEnvelopes.Add((ordNr++).ToString("D10"), e);
                }
                else if (sortBy == MailSortCriterion.Attachment)
                {
                    // The value is "False" or "True" followed by the UID, so messages without
                    // attachments sort first in ascending order.
                    sortedEnvelopes.Add(SoEasyMailHelper.GetHasAttachment(e).ToString() + e.UniqueID.ToString(), e);
                }
                else if (sortBy == MailSortCriterion.Status)
                {
                    sortedEnvelopes.Add(e.Flags.ParsedFlags.ToString() + e.UniqueID.ToString(), e);
                }
                else // use arrival date as base - only needed when sorted on some unknow criteria - code should not arrive here...
                {
                    // Any other criterion is logged and falls back to date ticks, or to the UID
                    // alone when the envelope has no date.
                    SoLogger.LogWarning<SoEasyMailWrapper>("GetSortedEnvelopes: Unknown sort criterion provided. {sortBy}", sortBy.ToString());
                    if (e.Date != null)
                    {
                        sortedEnvelopes.Add(SoEasyMailHelper.GetTimezoneAdjustedDate(e.Date.OriginalDate).Ticks.ToString("D10") + " " + e.UniqueID.ToString(), e);
                    }
                    else
                    {
                        sortedEnvelopes.Add(e.UniqueID.ToString(), e);
                    }
                }
            }

            return sortedEnvelopes;
        }

        private MailItem GetSOEMail(int id, MessageID msgIdType, bool includeAttachmentStreams)
        {
            return GetSOEMail(id, msgIdType, includeAttachmentStreams, false);
        }

        /// <summary>
        /// Returns null when the message is not found. Without attachment streams, the method reads
        /// the envelope and BODYSTRUCTURE, then fetches the plain and HTML parts one by one. With
        /// them, it downloads and parses the whole message locally, then fetches FLAGS separately.
        /// HasAttachment is always derived from the resulting attachment array.
        /// </summary>
        private MailItem GetSOEMail(int id, MessageID msgIdType, bool includeAttachmentStreams, bool includeMime)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                MailItem savedMail = null;
                if (!includeAttachmentStreams)
                {
                    EnvelopeCollection envelopes = _imap4.GetEnvelopes(id.ToString(), msgIdType);
                    if (envelopes != null && envelopes.Count > 0)
                    {
                        savedMail = new MailItem();
                        savedMail.Envelope = GetSoEnvelope(envelopes[0]);
                        savedMail.Cc = SoEasyMailHelper.GetAddressRecipients(envelopes[0].CC);
                        savedMail.Bcc = SoEasyMailHelper.GetAddressRecipients(envelopes[0].BCC);

                        // get bodystructure from server
                        BodyStructurePart bodystructure = _imap4.GetBodyStructure(id.ToString(), msgIdType);
                        savedMail.PlainBody = SoEasyMailHelper.GetMessageBody(_imap4, id.ToString(), msgIdType, bodystructure, BodyPartFormat.Text);
                        savedMail.HTMLBody = SoEasyMailHelper.GetMessageBody(_imap4, id.ToString(), msgIdType, bodystructure, BodyPartFormat.HTML);
                        savedMail.Attachments = SoEasyMailHelper.GetMessageAttachments(_imap4, bodystructure).ToArray();
                    }
                }
                else
                {
                    MemoryStream ms = new MemoryStream();
                    _imap4.DownloadMessage(id.ToString(), msgIdType, ms);
                    // A zero-length download means the server returned nothing for this id, so
                    // null is returned.
                    if (ms.Length > 0)
                    {
                        savedMail = new MailItem();
                        Quiksoft.EasyMail.Parse.EmailMessage msg = new Quiksoft.EasyMail.Parse.EmailMessage(ms);
                        BodyPart bpPlain = msg.BodyParts.GetBodyPart(BodyPartFormat.Text);
                        savedMail.ServerId = id;
                        MailAddress[] addr = SoEasyMailHelper.GetAddressRecipients(msg.From);
                        if (addr != null && addr.Length > 0)
                        {
                            savedMail.From = addr[0];
                        }
                        savedMail.To = SoEasyMailHelper.GetAddressRecipients(msg.To);
                        savedMail.Cc = SoEasyMailHelper.GetAddressRecipients(msg.CC);
                        savedMail.Bcc = SoEasyMailHelper.GetAddressRecipients(msg.BCC);

                        savedMail.Subject = msg.Subject;
                        savedMail.MessageId = msg.MessageID;
                        // important - keeping the date in sync between draft and mail remotely.
                        if (msg.Date != null && !string.IsNullOrEmpty(msg.Date.RFC822Date))
                        {
                            savedMail.Date = SoEasyMailHelper.GetTimezoneAdjustedDate(msg.Date.RFC822Date);
                        }
                        // Size is the length of the whole downloaded message, headers included.
                        savedMail.Size = (int)msg.BaseStream.Length;
                        savedMail.Priority = SoEasyMailHelper.GetPriority(msg.Priority);
                        savedMail.PlainBody = (bpPlain != null) ? bpPlain.BodyText : String.Empty;
                        BodyPart bpHTML = msg.BodyParts.GetBodyPart(BodyPartFormat.HTML);
                        savedMail.HTMLBody = (bpHTML != null) ? bpHTML.BodyText : String.Empty;
                        savedMail.Attachments = SoEasyMailHelper.GetMessageAttachments(msg.EmailMessageParts).ToArray();

                        // The full download carries no flags, so they are fetched on their own by
                        // the same id.
                        EnvelopeCollection ec = _imap4.GetEnvelopes(id.ToString(), msgIdType, "FLAGS", string.Empty);
                        if (ec != null && ec.Count > 0)
                        {
                            savedMail.Flags = SoEasyMailHelper.GetFlagValues(ec[0].Flags.ParsedFlags);
                        }
                    }
                    ms.Close();
                }

                if (savedMail != null)
                {
                    savedMail.HasAttachment = (savedMail.Attachments != null) && (savedMail.Attachments.Length != 0);
                }
                
                return savedMail;
            }
        }

        /// <summary>
        /// Splits a space-separated SEARCH answer, keeping tokens that parse as integers. For
        /// example "3 7 x" gives [3, 7], and an empty answer gives an empty array.
        /// </summary>
        private int[] GetIdsFromSearchResult(string result)
        {
            List<int> ids = new List<int>();
            string[] arr = result.Split(' ');
            int id = 0;
            foreach (string s in arr)
            {
                if (Int32.TryParse(s, out id))
                {
                    ids.Add(id);
                }
            }
            return ids.ToArray();

        }

        /// <summary>
        /// Returns an IMAP set of ordinal message numbers for positions from to to. Not reversed,
        /// positions 0 to 9 become "1:10". Reversed, with 100 messages, they become "91:100", the
        /// newest ten. Criteria that the server can sort go through GetSortedList, with SentDate
        /// mapped to ARRIVAL. Attachment, Status, Priority and empty results fall back to the whole
        /// mailbox. Unlisted criteria throw.
        /// </summary>
        private string GetMessageSet(int from, int to, MailSortCriterion sortOrder, bool reverse)
        {
            string msgSet = String.Empty;
            switch (sortOrder)
            {
                case MailSortCriterion.OrdinalPosition:
                    if (!reverse)
                    {
                        msgSet = (from + 1).ToString() + ":" + (to + 1).ToString();
                    }
                    else
                    {
                        msgSet = (_imap4.MessageCount - to).ToString() + ":" + (_imap4.MessageCount - from).ToString();
                    }
                    break;
                case MailSortCriterion.Attachment:
                case MailSortCriterion.Status:
                case MailSortCriterion.Priority:
                    msgSet = "1:*";
                    break;
                case MailSortCriterion.From:
                    msgSet = GetSortedList("FROM", from, to, reverse);
                    break;
                case MailSortCriterion.To:
                    msgSet = GetSortedList("TO", from, to, reverse);
                    break;
                case MailSortCriterion.Subject:
                    msgSet = GetSortedList("SUBJECT", from, to, reverse);
                    break;
                case MailSortCriterion.Size:
                    msgSet = GetSortedList("SIZE", from, to, reverse);
                    break;
                case MailSortCriterion.SentDate:
                    msgSet = GetSortedList("ARRIVAL", from, to, reverse);
                    break;
                default:
                    throw new SoException("Sort order not implemented");

            }
            if (String.IsNullOrEmpty(msgSet))
            {
                msgSet = "1:*";
            }
            return msgSet;
        }

        /// <summary>
        /// Fetched once while connected and cached. While disconnected it stays empty, so every
        /// capability check is false.
        /// </summary>
        private string Capabilities
        {
            get
            {
                using (SoEasyMailHelper.GetFileImpersonationContext())
                {
                    if (string.IsNullOrEmpty(_capabilities))
                    {
                        if (_imap4 != null && _imap4.IsConnected())
                        {
                            _capabilities = _imap4.GetCapabilities();
                        }
                    }

                    return _capabilities;
                }
            }
        }

        private bool ServerSupportSort
        {
            get
            {
                // A plain substring test, so any capability containing "SORT" counts.
                return !(Capabilities.IndexOf("SORT") == -1);
            }
        }

        private bool ServerSupportAuthMD5
        {
            get
            {
                return !(Capabilities.IndexOf("AUTH=CRAM-MD5") == -1);
            }
        }

        private bool ServerSupportAuthLogin
        {
            get
            {
                return !(Capabilities.IndexOf("AUTH=LOGIN") == -1);
            }
        }

        /// <summary>
        /// Permanently removes messages flagged deleted from the selected mailbox; ordinal numbers
        /// shift afterwards. Failures are logged as warnings and not thrown, so callers continue.
        /// </summary>
        private void Expunge()
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (_imap4 != null)
                {
                    try
                    {
                        _imap4.Expunge();
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogWarning<SoEasyMailWrapper>(e, nameof(Expunge));
                    }
                }
            }
        }

        /// <summary>
        /// Applies to both clients at once, without the non-negative check used in the constructor,
        /// and affects later operations.
        /// </summary>
        public void SetTimeout(int timeOut)
        {
            _timeOut = timeOut;
            _imap4.TimeOut = _timeOut;
            _pop3.TimeOut = _timeOut;
        }

        #endregion

    }
}
