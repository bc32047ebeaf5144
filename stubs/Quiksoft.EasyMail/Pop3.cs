// Stand-in for the commercial Quiksoft EasyMail components (see Common.cs): the POP3 client, over
// MailKit's Pop3Client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using MailKit.Net.Pop3;

namespace Quiksoft.EasyMail.POP3
{
    public static class License
    {
        public static string Key { get; set; }
    }

    public enum AuthMode
    {
        PlainText,
        Login,
        Cram_Md5,
    }

    public class POP3AuthenticationException : Exception
    {
        public POP3AuthenticationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class POP3 : IDisposable
    {
        private Pop3Client _client;

        /// <summary>
        /// When set, the protocol conversation is appended to this file.
        /// </summary>
        public string LogFile { get; set; }

        /// <summary>
        /// Timeout of each server operation, in seconds.
        /// </summary>
        public int TimeOut { get; set; } = 60;

        public bool Connected => _client != null && _client.IsConnected;

        public void Connect(string host, int port)
        {
            Connect(host, port, null);
        }

        public void Connect(string host, int port, object sslInterface)
        {
            _client?.Dispose();
            var logger = Connection.CreateLogger(LogFile);
            _client = logger == null ? new Pop3Client() : new Pop3Client(logger);
            Connection.Connect(_client, host, port, sslInterface, TimeOut);
        }

        public void Login(string user, string password, AuthMode authMode)
        {
            try
            {
                switch (authMode)
                {
                    case AuthMode.Cram_Md5:
                    case AuthMode.Login:
                        var mechanism = authMode == AuthMode.Cram_Md5 ? "CRAM-MD5" : "LOGIN";
                        if (!_client.AuthenticationMechanisms.Contains(mechanism))
                            throw new NotSupportedException("The server does not offer " + mechanism);
                        _client.Authenticate(MailKit.Security.SaslMechanism.Create(mechanism, new NetworkCredential(user, password)));
                        break;
                    default:
                        // USER and PASS, which MailKit uses when no SASL mechanism is left.
                        _client.AuthenticationMechanisms.Clear();
                        _client.Authenticate(user, password);
                        break;
                }
            }
            catch (MailKit.Security.AuthenticationException e)
            {
                throw new POP3AuthenticationException(e.Message, e);
            }
        }

        public void Disconnect()
        {
            if (Connected)
                _client.Disconnect(true);
        }

        public MessageIDCollection GetMessageIDCollection()
        {
            var result = new MessageIDCollection();
            var uids = _client.GetMessageUids();
            for (var i = 0; i < uids.Count; i++)
                result.Add(new MessageIDInfo(i + 1, uids[i]));
            return result;
        }

        /// <param name="ordinal">The 1-based number of the message.</param>
        public void DeleteMessage(int ordinal)
        {
            _client.DeleteMessage(ordinal - 1);
        }

        /// <param name="ordinal">The 1-based number of the message.</param>
        public void DownloadMessage(int ordinal, Stream target)
        {
            using (var source = _client.GetStream(ordinal - 1))
                source.CopyTo(target);
        }

        public void Dispose()
        {
            _client?.Dispose();
        }
    }

    public class MessageIDInfo
    {
        internal MessageIDInfo(int ordinal, string uniqueId)
        {
            Ordinal = ordinal;
            UniqueID = uniqueId;
        }

        public int Ordinal { get; }
        public string UniqueID { get; }
    }

    public class MessageIDCollection : List<MessageIDInfo>
    {
        /// <summary>
        /// The 1-based number of the message with this UIDL, or 0 when there is none.
        /// </summary>
        public int GetOrdinalPositionFromUID(string uid)
        {
            var found = Find(m => m.UniqueID == uid);
            return found == null ? 0 : found.Ordinal;
        }
    }
}
