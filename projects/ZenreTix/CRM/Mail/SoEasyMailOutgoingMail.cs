/*
 * Sends mail through the EasyMail SMTP component, where a lazily created SMTP sender holds the
 * server list, credentials and connection used by the connect, send and relay methods. Callers
 * first register a server with SetServer or the URI form of Login, then connect with
 * Login(username, password), which requires at least one server to be registered already.
 * SendEMail and the relay methods then use that sender, and Logout disconnects and discards it so
 * the next use builds a fresh one. Most operations run inside a file impersonation context
 * obtained from the helper class.
 */
using Quiksoft.EasyMail.SMTP;
using Quiksoft.EasyMail.SSL;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Interfaces;
using ZenreTix.Security.Util;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;

namespace ZenreTix.CRM.Mail
{
    [OutgoingMail("EasyMail")]
    public class SoEasyMailOutgoingMail : ISoOutgoingMailInterface, ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Only the Sender property creates this and only Logout resets it to null; the relay
        /// methods read it directly, so they do nothing until something else has created it.
        /// </summary>
        private SMTP _smtp;
        private SSL _ssl = new SSL();
        private bool _useSSL;
        private string _server = string.Empty;
        private int _port = -1;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _scheme = string.Empty;
        /// <summary>
        /// Passed to SMTPServers.Add at the moment a server is registered, so changing it affects
        /// only servers added later.
        /// </summary>
        private int _timeOut = 60;

        public SoEasyMailOutgoingMail()
        {
            // Registers the EasyMail license keys each time an instance is constructed.
            SoEasyMailHelper.SetLicenseKeys();
        }

        public void SetServer(string serverName, bool useSSL)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (string.IsNullOrEmpty(serverName))
                {
                    throw new SoException("No servername provided.");
                }

                // For "host:587" the server becomes "host" with port 587; for "host:abc" parsing
                // fails and the port falls back to 25, as it does for a bare "host".
                string[] retval = serverName.Split(':');
                int port = -1;
                if (retval.Length > 1)
                {
                    serverName = retval[0];
                    if (!int.TryParse(retval[1], out port))
                    {
                        port = -1;
                    }
                }
                // Stored only; it takes effect when Login(username, password) connects.
                _useSSL = useSSL;
                port = (port == -1) ? 25 : port;
                // Each call appends another server, but Login configures and authenticates only
                // SMTPServers[0].
                Sender.SMTPServers.Add(serverName, port, _timeOut);

            }

        }

        public void SetServer(string serverName)
        {
            SetServer(serverName, false);
        }

        public bool Login(string serverUri)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                if (string.IsNullOrEmpty(serverUri))
                {
                    throw new SoException("No serverUri specified");
                }

                Uri uri = new Uri(serverUri);
                _scheme = uri.Scheme;
                _server = uri.Host;
                _port = uri.Port;
                // These fields are overwritten before the scheme check, so a rejected URI still
                // leaves them changed.
                _useSSL = uri.Scheme == "smtps";

                if (_scheme != "smtp" && _scheme != "smtps")
                {
                    throw new SoException("Unknown mail scheme: " + _scheme, true);
                }

                // System.Uri reports -1 when no port is given for a scheme it has no default for,
                // which is the case for smtp and smtps, so this falls back to 25.
                if (_port <= 0)
                {
                    _port = 25;
                }

                // Added before credentials so the following Login finds a server; if SetServer ran
                // earlier, index 0 is that older server and receives the credentials.
                Sender.SMTPServers.Add(_server, _port, _timeOut);

                // uri.UserInfo is [<user>]:[<password>]
                string[] cred = uri.UserInfo.Split(':');
                _username = string.Empty;
                if (cred.Length > 0)
                {
                    _username = HttpUtility.UrlDecode(cred[0]);
                }
                _password = string.Empty;
                if (cred.Length > 1)
                {
                    _password = HttpUtility.UrlDecode(cred[1]);
                }

                // Its result is ignored, because it either returns true or throws.
                Login(_username, _password);
            }
            return true;
        }

        public bool Login(string username, string password)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                // At least one server must already have been added by SetServer or the URI form of
                // Login.
                if (Sender.SMTPServers.Count == 0)
                {
                    throw new SoException("No servername specified");
                }

                // With no username, no authentication is used and the password is ignored.
                if (!String.IsNullOrEmpty(username))
                {
                    Sender.SMTPServers[0].Account = username;
                    Sender.SMTPServers[0].Password = password;
                    Sender.SMTPServers[0].AuthMode = SMTPAuthMode.Login;
                }
                else
                {
                    Sender.SMTPServers[0].AuthMode = SMTPAuthMode.None;
                }

                if (_useSSL)
                {
                    // try implicit SSL first, then fall back to STARTTLS
                    try
                    {
                        // The flags are combined with a bitwise OR so that either TLS 1.2 or TLS
                        // 1.3 can be negotiated.
                        _ssl.SecureProtocol = Quiksoft.EasyMail.SSL.SecureProtocol.TLS1_2 |
                                              Quiksoft.EasyMail.SSL.SecureProtocol.TLS1_3;
                        Sender.Connect(_ssl.GetInterface());
                    }
                    catch (SSLConnectionException exception)
                    {
                        try
                        {
                            // This flag remains set on the shared SSL object, so later connects by
                            // this instance also use STARTTLS.
                            _ssl.StartTLS = true;
                            Sender.Connect(_ssl.GetInterface());
                        }
                        catch (SSLConnectionException exception2)
                        {
                            // The message reports both failures, and includes the second one only
                            // when its text differs from the first.
                            string message = "Error establishing SSL connection:";
                            message += "\n- " + exception.Message;
                            if (exception.Message != exception2.Message)
                            {
                                message += "\n- " + exception2.Message;
                            }
                            throw new SoException(message, true);
                        }
                    }
                }
                else
                {
                    try
                    {
                        Sender.Connect();
                    }
                    catch (Exception e)
                    {
                        // If connecting with authentication fails for any reason, it retries once
                        // without authentication; a failure on that retry propagates, and a
                        // failure without authentication is rethrown.
                        if (Sender.SMTPServers[0].AuthMode != SMTPAuthMode.None)
                        {
                            Sender.SMTPServers[0].AuthMode = SMTPAuthMode.None;
                            Sender.Connect();
                        }
                        else
                        {
                            throw e;
                        }
                    }
                }
                return true;
            }
        }

        public void Logout()
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                try
                {
                    // Errors are logged as a warning and not rethrown; if Disconnect throws, the
                    // sender stays in place.
                    if (_smtp != null)
                    {
                        _smtp.Disconnect();
                        _smtp.Dispose();
                        _smtp = null;
                    }
                }
                catch (Exception e)
                {
                    SoLogger.LogWarning<SoEasyMailOutgoingMail>(e, "Logout");
                }
            }
        }

        public MailItem SendEMail(MailItem email)
        {
            using (SoEasyMailHelper.GetFileImpersonationContext())
            {
                // This modifies the caller's MailItem, because the X-Mailer header is added before
                // the message is converted.
                AddHeaderMailerInfo(email);
                EmailMessage msg = SoEasyMailHelper.GetSMTPMailObject(email);
                // The flag is set only when login authentication is configured on the first
                // server.
                if (Sender.SMTPServers[0].AuthMode == SMTPAuthMode.Login)
                {
                    msg.OptionFlags |= OptionFlags.DisableSpecialCharstUtf8;
                }

                Sender.Send(msg);

                // The return value is built from the sent message object rather than from the
                // caller's MailItem.
                return SoEasyMailHelper.GetSOEMailObject(msg);
            }
        }

        /// <summary>
        /// relay a message previously spooled to a file on disk
        /// </summary>
        /// <param name="filename">full path name of the file</param>
        /// <param name="from">the sender's email address</param>
        /// <param name="recipients">the recipients of the email</param>
        public void RelayMessage(string filename, string from, string recipients)
        {
            if (_smtp != null)
            {
                // The file is handed over as is, and the recipients are passed as one string.
                _smtp.RelayMessage(filename, from, recipients);
            }
        }

        /// <summary>
        /// relay a message given as a string, by writing it to a temporary file first
        /// </summary>
        /// <param name="rfc822">the message source as a string</param>
        /// <param name="from">the sender's email address</param>
        /// <param name="recipients">the recipients of the email</param>
        public void RelayMessageString(string rfc822, string from, string[] recipients)
        {
            if (_smtp != null)
            {
                // Only the directory check and its creation run under the document-archive
                // impersonation; writing the file and relaying it happen outside that context.
                using (new DocumentArchiveFileImpersonationContext())
                {
                    if (!System.IO.Directory.Exists(ConfigFile.Documents.TemporaryPath))
                    {
                        System.IO.Directory.CreateDirectory(ConfigFile.Documents.TemporaryPath);
                    }
                }

                // A GUID gives each spooled copy a unique name, and it is joined to the temporary
                // path with a backslash.
                string filename = ConfigFile.Documents.TemporaryPath + "\\" + Guid.NewGuid().ToString();
                System.IO.StreamWriter w = new System.IO.StreamWriter(filename);
                w.Write(rfc822);
                w.Close();

                // For the recipients {"a@x", "b@y"} this passes "a@x, b@y".
                _smtp.RelayMessage(filename, from, string.Join(", ", recipients));
                System.IO.File.Delete(filename);
            }
        }

        public void SetTimeout(int timeOut)
        {
            // No validation is done, and servers that are already registered keep their old
            // timeout.
            _timeOut = timeOut;
        }

        private void AddHeaderMailerInfo(MailItem mail)
        {
            if (mail == null)
            {
                return; // do nothing
            }

            Assembly MyAssembly = Assembly.GetExecutingAssembly();
            if (MyAssembly != null)
            {
                AssemblyName MyAssemblyName = MyAssembly.GetName();
                if (MyAssemblyName != null)
                {
                    // The value takes the form "<assembly name> v<version>".
                    string mailerName = MyAssemblyName.Name + " v" + MyAssemblyName.Version.ToString();

                    if (mail.Headers == null)
                    {
                        mail.Headers = new Dictionary<string, List<string>>();
                    }

                    if (mail.Headers.ContainsKey("X-Mailer")) // overwriting existing header things, so we add more info about us all
                    {
                        // The text is appended to the header's first value, so for example
                        // "Client" becomes "Client; <assembly name> v<version>".
                        mail.Headers["X-Mailer"][0] += "; " + mailerName;
                    }
                    else
                    {
                        mail.Headers.Add("X-Mailer", new List<string> { mailerName });
                    }
                }
            }
        }

        private SMTP Sender
        {
            get
            {
                // The sender is created on first access; a failure while setting up the optional
                // mail log is logged, and the sender is still returned.
                if (_smtp == null)
                {
                    _smtp = new SMTP();
                    try
                    {
                        if (ConfigFile.Diagnostics.LogMail)
                        {
                            _smtp.LogFile = SoEasyMailHelper.GetLogFile("out");
                        }
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<SoEasyMailOutgoingMail>(e, "Sender");
                    }
                }
                return _smtp;
            }
        }
    }
}
