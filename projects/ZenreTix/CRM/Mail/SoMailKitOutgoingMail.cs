using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Security.Util;
using ZenreTix.Util;
using Encoding = System.Text.Encoding;
#nullable enable

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Sends mail over SMTP with MailKit. The client is created lazily by Sender, and Logout or
    /// Dispose tears it down.
    /// </summary>
    public class SoMailKitOutgoingMail: ISoOutgoingMailInterface, IDisposable {
        #region Private instance variables
        
        private SmtpClient? _smtp;
        private Socket? _customProxySocket;
        private readonly MailKit.IProtocolLogger _logger;

        private bool _useSSL;
        private string _server = string.Empty;
        private int _port = -1;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _scheme = string.Empty;
        /// <summary>
        /// The timeout is in seconds and is multiplied to milliseconds when connecting.
        /// </summary>
        private int _timeOut = 60;

        #endregion

        #region Constructor and destructor

        public SoMailKitOutgoingMail(MailKit.IProtocolLogger logger)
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

        /// <summary>
        /// SetServer
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="useSSL"></param>
        public void SetServer(string serverName, bool useSSL)
        {
            if (string.IsNullOrEmpty(serverName ))
                throw new SoException("No servername provided.");
            // A "host:port" name is split. A port that does not parse, or a value of 0 or less,
            // falls back to the default.
            string[] parr = serverName.Split(':');

            var port=-1;
            if (parr.Length > 1) {
                serverName = parr[0];
                if (!Int32.TryParse(parr[1], out port))
                    port = -1;
            }
                        
            _useSSL = useSSL;  
            
            if (_useSSL) { //Missing port number should result in SMTPS-port
                // With SSL the default port is 587, otherwise 25.
                _port = port <= 0 ? 587 : port;
            }
            else {
                _port = port <= 0 ? 25 : port;
            }
            _server = serverName;
        }
        
        
        /// <summary>
        /// Set the server name to use.  Assumes plain (unencrpyted) connection.
        /// Convenience method.
        /// </summary>
        /// <param name="serverName"></param>
        public void SetServer(string serverName) {
            SetServer(serverName, false);
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="serverUri"></param>
        /// <returns></returns>
        public bool Login(string serverUri)
        {
            if (string.IsNullOrEmpty(serverUri)) throw new SoException("No serverUri specified");

            Uri uri = new Uri(serverUri);

            _scheme = uri.Scheme;
            _server = uri.Host;
            _port = uri.Port;
            // Only "smtps" turns SSL on. The scheme check below rejects anything other than smtp
            // or smtps.
            _useSSL = uri.Scheme == "smtps";

            //check if smtp is requested
            if (_scheme != "smtp" && _scheme != "smtps")
            {
                //unsupported scheme
                throw new SoException("Unknown mail scheme: " + _scheme, true);
            }

            if (_useSSL) {
                // Uri.Port is -1 for a scheme with no known default, so the port falls back as in
                // SetServer.
                _port = _port <= 0 ? 587 : _port;
            } else {
                _port = _port <= 0 ? 25 : _port;
            }

            // get username and password
            string[] userinfo = uri.UserInfo.Split(new char[] { ':' });
            _username = string.Empty;
            // User info is split on ':'. Both parts are URL-decoded, so reserved characters in the
            // password must be percent-encoded.
            if (userinfo.Length > 0) _username = ZenreTix.Util.Encoding.UrlDecode(userinfo[0]);
            _password = string.Empty;
            if (userinfo.Length > 1) _password = ZenreTix.Util.Encoding.UrlDecode(userinfo[1]);

            return Login(_username, _password);
        }
            
        /// <summary>
        /// Login
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool Login(string username, string password)
        {
            if (_server.IsNullOrEmpty()) throw new SoException("No servername specified");

            // Chain errors are accepted only when every status is a revocation-unknown,
            // offline-revocation or no-error entry. Name mismatches and unavailable certificates
            // are rejected.
            Sender.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => {
                //SslPolicyErrors.None means the cert is ok. There are no policy errors. 
                if (sslPolicyErrors == SslPolicyErrors.None) {
                    return true;
                }

                //chain errors are only accepted when they come from revocation checks that could not be performed (e.g. offline).
                //https://stackoverflow.com/questions/33112539/get-certificate-authority-that-raised-chain-policy-error
                if (sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors) {
                    if (chain != null)
                        if (chain.ChainStatus != null)
                            foreach (X509ChainStatus element in chain.ChainStatus) {
                                if (element.Status != X509ChainStatusFlags.RevocationStatusUnknown &&
                                    element.Status != X509ChainStatusFlags.OfflineRevocation &&
                                    element.Status != X509ChainStatusFlags.NoError)
                                    //if there are other problems than the non-critical ones, error out and return false
                                    return false;
                            }
                    //if it reaches this point, theres no problem. :)
                    return true;
                }

                //if there's another problem not acted upon... blank the cert.
                return false;
            };


            // A plain TCP probe runs before the SMTP connect so an unreachable host fails within a
            // bounded time.
            bool pingsuccess = false;
            try {
                //timeout is in ms, with 5 as octoplier
                TimeSpan ts = TimeSpan.FromMilliseconds(500); //500ms per try
                int tries = 5;
                if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess) {
                    // ts.Milliseconds is 500, so the proxy connect gets 2500 ms.
                    using var socket = CustomProxySocket.Create(_server, _port, ts.Milliseconds * tries);
                    pingsuccess = socket != null && socket.Connected;
                } else {
                    using TcpClient tcpClient = new TcpClient();
                    var result = tcpClient.BeginConnect(_server, _port, null, null);

                    // The loop runs while tries >= 0, giving 6 waits of 500 ms, about 3 seconds,
                    // before the probe gives up.
                    while (tries >= 0) {
                        result.AsyncWaitHandle.WaitOne(ts);
                        if (tcpClient.Connected) {
                            pingsuccess = true;
                            tcpClient.EndConnect(result);
                            tcpClient.Close();
                            break;
                        }
                        tries--;
                    }
                }
            }
            catch (Exception ex) {
                throw new SoException("Could not connect to smtp server "+_server+":"+_port, ex);
            }

            if (!pingsuccess) {
                throw new SoException("Could not connect to smtp server "+_server+":"+_port);
            }

            //connect
            try
            {
                // _timeOut is in seconds. For example, the default of 60 becomes 60000 ms.
                Sender.Timeout = _timeOut*1000; //in ms.
                
                if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess) {

                    //setup the socket to go through custom proxy
                    _customProxySocket = CustomProxySocket.Create(_server, _port);
                    // The proxy socket is kept in a field so that Logout can disconnect and
                    // dispose it.
                    Sender.Connect(_customProxySocket, _server, _port, SecureSocketOptions.Auto);
                }
                else
                    Sender.Connect (_server, _port, SecureSocketOptions.Auto);

                //check for failing ssl
                if (_useSSL && !Sender.IsSecure)
                    throw new Exception("Secure connection requested but not available.");

            }
            catch (Exception ex)
            {
                throw new SoException(
                                      "Error establishing " + (_useSSL ? "SSL " : "") + "connection:" +
                                      "\n- " + ex.Message, true);
            }

            // Removing these mechanisms stops MailKit from choosing them on its own. OAuth2 is
            // used only explicitly, below.
            Sender.AuthenticationMechanisms.Remove("XOAUTH2"); //https://github.com/jstedfast/MailKit/issues/864 - saslmechanism fails / notsupported, we dont support oauth
            Sender.AuthenticationMechanisms.Remove("NTLM"); //NTLM has been known to cause issues? remove it
            //authenticate
            if (!string.IsNullOrEmpty(username))
            {
                try {
                    //https://github.com/jstedfast/MailKit/issues/855 - exchange online
                    if (password.Length > 100)
                    {
                        //so we can pass accesstokens to the diagnostics
                        var saslToken = new SaslMechanismOAuth2(username, password);
                        Sender.Authenticate(saslToken);
                    }
                    else 
                        Sender.Authenticate(username, password);
                    
                }
                catch (AuthenticationException e) {
                    //we dont register the exceptions, because many smtpserver require authentication of some kind, but dont really care about
                    //the result because they still deliver the emails (eg: advanced local: they warn NOTSUPPORTED, but then just authenticate to their own sendpool for sending the email anyway )
                    if (password.Length > 100) { //for http authentication, authentication only trigger when you pass credentials. - if it errors with AuthenticationException
                        return false; //the user explicitly entered wrong token
                    }
                }
                catch (NotSupportedException e) {
                    if (password.Length > 100) {
                        return false;
                    }
                }
            }

            // The result reflects the connection, not whether authentication succeeded.
            return Sender.IsConnected;
        }

        /// <summary>
        /// Logout
        /// </summary>
        public void Logout()
        {
            // Calling Sender here creates a client if none exists, so Logout always disposes
            // something. Errors are only logged, so Dispose never throws.
            try {
                if (Sender!=null)
                {
                    Sender.Disconnect(true);

                    Sender.Dispose();
                    _smtp = null;
                }

                if (_customProxySocket != null) {

                    if (_customProxySocket.Connected)
                        _customProxySocket.Disconnect(true);
                    _customProxySocket.Dispose();
                    _customProxySocket = null;
                }
            }
            catch (Exception ex) {
                SoLogger.LogWarning<SoMailKitOutgoingMail>(ex, "Logout");
            }
        }

        /// <summary>
        /// SendEMail sends a generic mime message defined in a SoMailMessage object.  This 
        /// function translate the SoMailMessage properties to a MimeKit MimeMessage and then
        /// sends the message via the Send function.
        /// </summary>
        public MailItem SendEMail(MailItem email)
        {
            // X-Mailer is added to the caller's MailItem, so sending the same item again appends
            // the mailer text again.
            AddHeaderMailerInfo(email);
            MimeMessage msg = MimeKitHelper.GetSMTPMailObject(email);
            try {
                Sender.Send (msg);
            }
            catch (AuthenticationException e) {
                //this one can actually happen on success! :) -see error https://github.com/jstedfast/MailKit/issues/968
                throw new SoException(
                    "Error sending email:" +
                    "\n- " + e.Message, true);
            }

            // The MessageId and Mime are written back into the passed object, which is also
            // returned. A failure to serialise Mime is ignored after a successful send.
            email.Envelope.MessageId = msg.MessageId;
            try {
                MemoryStream ms = new MemoryStream();
                msg.WriteTo(ms);
                ms.Position = 0;
                TextReader tr = new StreamReader(ms);
                string mime = tr.ReadToEnd();
                email.Mime = mime;
            }
            catch (Exception)
            {
            }

            return email;
        }
        
        /// <summary>
        /// RelayMessage
        /// </summary>
        /// <param name="rfc822"></param>
        /// <param name="from"></param>
        /// <param name="recipients"></param>
        public void RelayMessageString(string rfc822, string from, string[] recipients)
        {
            // This does nothing unless a client already exists, that is, after Login or another
            // Sender use.
            if (_smtp != null)
            {
                MimeMessage message = null;
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(rfc822))) {
                    try {
                        // Text that is not valid MIME is sent as a plain-text body rather than
                        // failing.
                        message = MimeMessage.Load(stream);
                    }
                    catch (FormatException e) {
                        //Not the expected format, just use the value as the body of the message.
                        message = new MimeMessage();

                        TextPart textbody = new TextPart("plain");
                        textbody.Text = rfc822;
                        textbody.ContentTransferEncoding = MimeKit.ContentEncoding.QuotedPrintable;

                        message.Body = textbody;
                    }
                }

                MailboxAddress[] mailboxRecp = new MailboxAddress[recipients.Length];
                for (int i = 0; i < recipients.Length; i++) {
                    mailboxRecp[i] = SoMailKitHelper.CreateMailboxAddress(recipients[i].Trim());
                }
                // The envelope sender and recipients are given explicitly, so the message's own To
                // and Cc headers do not decide delivery.
                new DocumentArchiveFileImpersonationContext().Execute(() => {
                    return Sender.Send(message, SoMailKitHelper.CreateMailboxAddress(@from), mailboxRecp);
                });
            }
        }

        #region Helper and properties

        /// <summary>
        /// Adds the header mailer info.
        /// </summary>
        /// <param name="mail">The mail.</param>
        private void AddHeaderMailerInfo(MailItem mail)
        {
            if (mail == null)
                return;

            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            if (asm != null)
            {
                AssemblyName name = asm.GetName();
                if (name != null)
                {
                    string sender = name.Name + " v" + name.Version + " using MailKit";
                    if (mail.Headers == null)
                        mail.Headers = new Dictionary<string, List<string>>();

                    if (mail.Headers.ContainsKey("X-Mailer"))
                    {
                        // An existing X-Mailer gets this assembly's name and version appended to
                        // its first value.
                        mail.Headers["X-Mailer"][0] = mail.Headers["X-Mailer"][0] + "; " + sender;
                    }
                    else
                    {
                        mail.Headers.Add("X-Mailer", new List<string>(new string[] { sender }));
                    }
                }
            }
        }

        public void SetTimeout(int timeOut) {
            _timeOut=timeOut;
        }


        private enum CertState
        {
            None,
            Content
        }

        private SmtpClient? Sender {
            get {
                // The client logs protocol traffic through the logger passed to the constructor.
                if (_smtp == null) {
                    //mailkit logs the connection communication here: https://github.com/jstedfast/MailKit/blob/c8828ca3f0004cdb77c13174827bdeedae403fdc/MailKit/Net/Smtp/SmtpClient.cs#L175
                    _smtp = new SmtpClient(_logger);
                }
                return _smtp;
            }
        }

        #endregion
    }
}
