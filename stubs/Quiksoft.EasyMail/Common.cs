// Stand-in for the commercial Quiksoft EasyMail components (IMAP4, POP3, SMTP, SSL and MIME parsing),
// which no registry serves. It holds only the members that the ZenreTix mail code calls and hands the
// work on to MailKit and MimeKit, so mail really goes to and comes from a server.
// The License.Key properties only hold the key the caller sets: this stand-in is not the maker's code
// and checks no licence of it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Authentication;
using MailKit.Security;

namespace Quiksoft.EasyMail.SSL
{
    public static class License
    {
        public static string Key { get; set; }
    }

    [Flags]
    public enum SecureProtocol
    {
        None = 0,
        SSL2 = 0x04,
        SSL3 = 0x08,
        TLS1_0 = 0x10,
        TLS1_1 = 0x20,
        TLS1_2 = 0x40,
        TLS1_3 = 0x80,
    }

    /// <summary>
    /// The TLS settings handed to a Connect call.
    /// </summary>
    public class SSL
    {
        public SecureProtocol SecureProtocol { get; set; } = SecureProtocol.TLS1_2 | SecureProtocol.TLS1_3;

        /// <summary>
        /// Connect in plain text and switch to TLS with STARTTLS, instead of TLS from the start.
        /// </summary>
        public bool StartTLS { get; set; }

        public object GetInterface()
        {
            return new SslSettings(SecureProtocol, StartTLS);
        }
    }

    /// <summary>
    /// A copy of the SSL settings at the time GetInterface was called.
    /// </summary>
    internal sealed class SslSettings
    {
        public SslSettings(SecureProtocol protocols, bool startTls)
        {
            Protocols = protocols;
            StartTls = startTls;
        }

        public SecureProtocol Protocols { get; }
        public bool StartTls { get; }

        public SecureSocketOptions SocketOptions => StartTls ? SecureSocketOptions.StartTls : SecureSocketOptions.SslOnConnect;

        public SslProtocols SslProtocols
        {
            get
            {
                var protocols = SslProtocols.None;
#pragma warning disable 618
                if ((Protocols & SecureProtocol.TLS1_0) != 0) protocols |= SslProtocols.Tls;
                if ((Protocols & SecureProtocol.TLS1_1) != 0) protocols |= SslProtocols.Tls11;
#pragma warning restore 618
                if ((Protocols & SecureProtocol.TLS1_2) != 0) protocols |= SslProtocols.Tls12;
                if ((Protocols & SecureProtocol.TLS1_3) != 0) protocols |= (SslProtocols)12288;
                return protocols == SslProtocols.None ? SslProtocols.Tls12 | (SslProtocols)12288 : protocols;
            }
        }
    }

    public class SSLConnectionException : Exception
    {
        public SSLConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

namespace Quiksoft.EasyMail
{
    using Quiksoft.EasyMail.SSL;

    internal static class Connection
    {
        /// <summary>
        /// Connects a MailKit client, in plain text or with the given SSL settings; a failing TLS handshake
        /// becomes an SSLConnectionException.
        /// </summary>
        public static void Connect(MailKit.MailService client, string host, int port, object sslInterface, int timeOutSeconds)
        {
            if (timeOutSeconds > 0)
                client.Timeout = timeOutSeconds * 1000;

            var ssl = sslInterface as SslSettings;
            if (ssl == null)
            {
                client.Connect(host, port, SecureSocketOptions.None);
                return;
            }

            client.SslProtocols = ssl.SslProtocols;
            try
            {
                client.Connect(host, port, ssl.SocketOptions);
            }
            catch (Exception e) when (e is SslHandshakeException || e is System.Security.Authentication.AuthenticationException || e is NotSupportedException || (e is IOException && !client.IsConnected))
            {
                throw new SSLConnectionException(e.Message, e);
            }
        }

        public static MailKit.ProtocolLogger CreateLogger(string logFile)
        {
            return string.IsNullOrEmpty(logFile) ? null : new MailKit.ProtocolLogger(logFile, true);
        }
    }

    /// <summary>
    /// Header helpers shared by the parsers.
    /// </summary>
    internal static class MailText
    {
        /// <summary>
        /// The number that starts an X-Priority value such as "1 (Highest)", or "" when there is none.
        /// </summary>
        public static string Priority(MimeKit.HeaderList headers)
        {
            var value = headers["X-Priority"];
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            value = value.Trim();
            var end = 0;
            while (end < value.Length && char.IsDigit(value[end]))
                end++;
            return value.Substring(0, end);
        }

        public static string WithBrackets(string messageId)
        {
            return string.IsNullOrEmpty(messageId) ? string.Empty : "<" + messageId + ">";
        }

        public static string FormatDate(DateTimeOffset date)
        {
            return MimeKit.Utils.DateUtils.FormatDate(date);
        }
    }
}
