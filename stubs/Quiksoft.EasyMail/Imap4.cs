// Stand-in for the commercial Quiksoft EasyMail components (see Common.cs): the IMAP4 client, over
// MailKit's ImapClient.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MimeKit;

namespace Quiksoft.EasyMail.IMAP4
{
    /// <summary>
    /// Wraps MailKit's ImapClient behind an IMAP4 class whose calls take message sets as text, read
    /// either as sequence numbers or as UIDs. The sets become MailKit indexes or UniqueIds before
    /// the messages are fetched, stored, copied or searched in the one mailbox that SelectMailbox
    /// or ExamineMailbox opened. Every server call goes through Run, which requires Connect first
    /// and turns MailKit's command, authentication and missing-folder errors into IMAP4NoException
    /// or IMAP4BadException. Fetched results come back as Envelope, Mailbox, MailboxStatus and
    /// BodyStructurePart objects.
    /// </summary>
    public static class License
    {
        public static string Key { get; set; }
    }

    /// <summary>
    /// How the numbers of a message set are meant.
    /// </summary>
    public enum MessageID
    {
        imap4OrdinalMessageNumber,
        imap4UniqueId,
        SequenceNumber = imap4OrdinalMessageNumber,
        UID = imap4UniqueId,
    }

    public enum IMAP4AuthMode
    {
        imap4AuthModeLogin,
        imap4AuthModeAuthLogin,
        imap4AuthModeCramMd5,
    }

    public enum MailboxType
    {
        All,
        Subscribed,
    }

    [Flags]
    public enum FlagValues
    {
        None = 0,
        Seen = 1,
        Read = Seen,
        Replied = 2,
        Flagged = 4,
        Deleted = 8,
        Draft = 16,
        Recent = 32,
    }

    public enum FlagAction
    {
        faReplace,
        faAdd,
        faRemove,
    }

    public enum FlagOption
    {
        foNone,
        foSilent,
    }

    /// <summary>
    /// The server answered NO to a command.
    /// </summary>
    public class IMAP4NoException : Exception
    {
        public IMAP4NoException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The server answered BAD to a command.
    /// </summary>
    public class IMAP4BadException : Exception
    {
        public IMAP4BadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class IMAP4 : IDisposable
    {
        private ImapClient _client;
        private IMailFolder _folder;

        /// <summary>
        /// When set, the protocol conversation is appended to this file.
        /// </summary>
        public string LogFile { get; set; }

        /// <summary>
        /// Timeout of each server operation, in seconds.
        /// </summary>
        public int TimeOut { get; set; } = 60;

        /// <summary>
        /// Messages in the selected mailbox.
        /// </summary>
        public int MessageCount => _folder != null && _folder.IsOpen ? _folder.Count : 0;

        public void Connect(string host, int port)
        {
            Connect(host, port, null);
        }

        public void Connect(string host, int port, object sslInterface)
        {
            _client?.Dispose();
            _folder = null;
            var logger = Connection.CreateLogger(LogFile);
            _client = logger == null ? new ImapClient() : new ImapClient(logger);
            Run(() => Connection.Connect(_client, host, port, sslInterface, TimeOut));
        }

        public bool IsConnected()
        {
            return _client != null && _client.IsConnected;
        }

        public void Login(string user, string password)
        {
            Run(() => _client.Authenticate(user, password));
        }

        public void Login(string user, string password, IMAP4AuthMode authMode)
        {
            Run(() =>
            {
                var mechanism = authMode == IMAP4AuthMode.imap4AuthModeCramMd5 ? "CRAM-MD5" : authMode == IMAP4AuthMode.imap4AuthModeAuthLogin ? "LOGIN" : null;
                if (mechanism == null)
                {
                    // The plain LOGIN command, which MailKit uses when no SASL mechanism is left.
                    _client.AuthenticationMechanisms.Clear();
                    _client.Authenticate(user, password);
                    return;
                }
                if (!_client.AuthenticationMechanisms.Contains(mechanism))
                    throw new NotSupportedException("The server does not offer AUTH=" + mechanism);
                _client.Authenticate(MailKit.Security.SaslMechanism.Create(mechanism, new NetworkCredential(user, password)));
            });
        }

        public string GetCapabilities()
        {
            var capabilities = new List<string> { "IMAP4REV1" };
            if ((_client.Capabilities & ImapCapabilities.Sort) != 0)
                capabilities.Add("SORT");
            if ((_client.Capabilities & ImapCapabilities.UidPlus) != 0)
                capabilities.Add("UIDPLUS");
            capabilities.AddRange(_client.AuthenticationMechanisms.Select(m => "AUTH=" + m));
            return string.Join(" ", capabilities);
        }

        public void SelectMailbox(string name)
        {
            Run(() =>
            {
                _folder = GetFolder(name);
                _folder.Open(FolderAccess.ReadWrite);
            });
        }

        public void ExamineMailbox(string name)
        {
            Run(() =>
            {
                _folder = GetFolder(name);
                _folder.Open(FolderAccess.ReadOnly);
            });
        }

        /// <summary>
        /// Closes the selected mailbox; like the IMAP CLOSE command this removes the messages marked deleted.
        /// </summary>
        public void Close()
        {
            Run(() =>
            {
                if (_folder != null && _folder.IsOpen)
                    _folder.Close(_folder.Access == FolderAccess.ReadWrite);
                _folder = null;
            });
        }

        public void Logout()
        {
            Run(() => _client.Disconnect(true));
            _folder = null;
        }

        public void CreateMailbox(string name)
        {
            Run(() =>
            {
                var separator = Separator;
                var cut = name.LastIndexOf(separator);
                var parent = cut < 0 ? Root : GetFolder(name.Substring(0, cut));
                parent.Create(name.Substring(cut + 1), true);
            });
        }

        public void DeleteMailbox(string name)
        {
            Run(() => GetFolder(name).Delete());
        }

        public void RenameMailbox(string oldName, string newName)
        {
            Run(() =>
            {
                var cut = newName.LastIndexOf(Separator);
                var parent = cut < 0 ? Root : GetFolder(newName.Substring(0, cut));
                GetFolder(oldName).Rename(parent, newName.Substring(cut + 1));
            });
        }

        public void Subscribe(string name)
        {
            Run(() => GetFolder(name).Subscribe());
        }

        public void Unsubscribe(string name)
        {
            Run(() => GetFolder(name).Unsubscribe());
        }

        public MailboxCollection GetMailboxes(MailboxType type)
        {
            return GetMailboxes(type, string.Empty, "*");
        }

        /// <summary>
        /// The mailboxes whose full name matches reference + pattern, where '*' matches anything and '%'
        /// anything but the hierarchy separator.
        /// </summary>
        public MailboxCollection GetMailboxes(MailboxType type, string reference, string pattern)
        {
            return Run(() =>
            {
                var separator = Separator;
                var wanted = (reference ?? string.Empty) + (string.IsNullOrEmpty(pattern) ? "*" : pattern);
                var regex = new Regex("^" + Regex.Escape(wanted).Replace("\\*", ".*").Replace("%", "[^" + Regex.Escape(separator.ToString()) + "]*") + "$", RegexOptions.IgnoreCase);
                var folders = _client.PersonalNamespaces.Count > 0
                    ? _client.GetFolders(_client.PersonalNamespaces[0], type == MailboxType.Subscribed)
                    : (IList<IMailFolder>)new[] { _client.Inbox };
                var result = new MailboxCollection();
                foreach (var folder in folders.Where(f => regex.IsMatch(f.FullName)))
                {
                    result.Add(new Mailbox(folder.FullName, folder.DirectorySeparator.ToString(), (int)folder.Attributes));
                }
                return result;
            });
        }

        public MailboxStatus GetMailboxStatus(string name)
        {
            return Run(() =>
            {
                var folder = GetFolder(name);
                folder.Status(StatusItems.Count | StatusItems.Unread | StatusItems.Recent | StatusItems.UidNext);
                return new MailboxStatus(folder.Count, folder.Unread, folder.Recent, folder.UidNext?.Id ?? 0);
            });
        }

        public void SetMessageFlags(string messageSet, MessageID type, FlagValues flags, FlagAction action, FlagOption option)
        {
            Run(() =>
            {
                var uids = Uids(messageSet, type);
                var storeAction = action == FlagAction.faAdd ? StoreAction.Add : action == FlagAction.faRemove ? StoreAction.Remove : StoreAction.Set;
                // \Recent belongs to the server and cannot be stored.
                var request = new StoreFlagsRequest(storeAction, ToMessageFlags(flags & ~FlagValues.Recent)) { Silent = option == FlagOption.foSilent };
                if (uids.Count > 0)
                    Selected.Store(uids, request);
            });
        }

        /// <summary>
        /// Marks the messages deleted; Expunge or Close removes them.
        /// </summary>
        public void DeleteMessages(string messageSet, MessageID type)
        {
            SetMessageFlags(messageSet, type, FlagValues.Deleted, FlagAction.faAdd, FlagOption.foSilent);
        }

        public void CopyMessages(string messageSet, MessageID type, string targetMailbox)
        {
            Run(() =>
            {
                var uids = Uids(messageSet, type);
                if (uids.Count > 0)
                    Selected.CopyTo(uids, GetFolder(targetMailbox));
            });
        }

        public void Expunge()
        {
            Run(() => Selected.Expunge());
        }

        public void Append(string mailbox, FlagValues flags, Stream message)
        {
            Run(() => GetFolder(mailbox).Append(new AppendRequest(MimeMessage.Load(message), ToMessageFlags(flags & ~FlagValues.Recent))));
        }

        /// <summary>
        /// Writes the whole message, as the server holds it, to the stream.
        /// </summary>
        public void DownloadMessage(string messageSet, MessageID type, Stream target)
        {
            Run(() =>
            {
                var uid = Uids(messageSet, type).First();
                using (var source = Selected.GetStream(uid))
                    source.CopyTo(target);
            });
        }

        /// <summary>
        /// Writes one MIME part of the message (its headers and content) to the stream.
        /// </summary>
        public void DownloadMessagePart(string messageSet, MessageID type, string partId, Stream target)
        {
            Run(() =>
            {
                var uid = Uids(messageSet, type).First();
                var summary = Selected.Fetch(new[] { uid }, new FetchRequest(MessageSummaryItems.UniqueId | MessageSummaryItems.BodyStructure)).First();
                var part = Flatten(summary.Body).FirstOrDefault(p => p.PartSpecifier == partId)
                    ?? throw new IMAP4NoException("No part " + partId + " in message " + uid, null);
                Selected.GetBodyPart(uid, part).WriteTo(target);
            });
        }

        public BodyStructurePart GetBodyStructure(string messageSet, MessageID type)
        {
            return Run(() =>
            {
                var uid = Uids(messageSet, type).First();
                var summary = Selected.Fetch(new[] { uid }, new FetchRequest(MessageSummaryItems.UniqueId | MessageSummaryItems.BodyStructure)).First();
                return BodyStructurePart.From(summary.Body);
            });
        }

        /// <summary>
        /// Runs a raw IMAP search and answers the matching ids, separated by spaces.
        /// </summary>
        public string Search(string criteria, MessageID type)
        {
            return Run(() =>
            {
                var uids = ((ImapFolder)Selected).Search(criteria).UniqueIds;
                return string.Join(" ", Numbers(uids, type));
            });
        }

        /// <summary>
        /// Sorts the messages matching criteria ("ALL") by FROM, TO, SUBJECT, SIZE or ARRIVAL (a leading
        /// "REVERSE " turns the order), and answers the ids, separated by spaces.
        /// </summary>
        public string Sort(string sortBy, string criteria, MessageID type)
        {
            return Run(() =>
            {
                var orderBy = new List<OrderBy>();
                var reverse = false;
                foreach (var key in sortBy.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    switch (key.ToUpperInvariant())
                    {
                        case "REVERSE": reverse = true; continue;
                        case "FROM": orderBy.Add(reverse ? OrderBy.ReverseFrom : OrderBy.From); break;
                        case "TO": orderBy.Add(reverse ? OrderBy.ReverseTo : OrderBy.To); break;
                        case "CC": orderBy.Add(reverse ? OrderBy.ReverseCc : OrderBy.Cc); break;
                        case "SUBJECT": orderBy.Add(reverse ? OrderBy.ReverseSubject : OrderBy.Subject); break;
                        case "SIZE": orderBy.Add(reverse ? OrderBy.ReverseSize : OrderBy.Size); break;
                        case "DATE": orderBy.Add(reverse ? OrderBy.ReverseDate : OrderBy.Date); break;
                        case "ARRIVAL": orderBy.Add(reverse ? OrderBy.ReverseArrival : OrderBy.Arrival); break;
                        default: throw new NotSupportedException("Unknown sort key " + key);
                    }
                    reverse = false;
                }
                var uids = string.Equals(criteria?.Trim(), "ALL", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(criteria)
                    ? Selected.Sort(SearchQuery.All, orderBy)
                    : ((ImapFolder)Selected).Sort(criteria).UniqueIds;
                return string.Join(" ", Numbers(uids, type));
            });
        }

        public EnvelopeCollection GetEnvelopes()
        {
            return GetEnvelopes("1:*", MessageID.imap4OrdinalMessageNumber);
        }

        public EnvelopeCollection GetEnvelopes(string messageSet, MessageID type)
        {
            return GetEnvelopes(messageSet, type, string.Empty);
        }

        /// <summary>
        /// The envelopes of the messages, with the named header fields (space separated) besides.
        /// </summary>
        public EnvelopeCollection GetEnvelopes(string messageSet, MessageID type, string headerFields)
        {
            var items = MessageSummaryItems.UniqueId | MessageSummaryItems.Envelope | MessageSummaryItems.Flags | MessageSummaryItems.Size | MessageSummaryItems.InternalDate;
            return Fetch(messageSet, type, items, HeaderNames(headerFields + " X-Priority"));
        }

        /// <summary>
        /// Only the named message items ("UID", "RFC822.SIZE", "FLAGS") and header fields of the messages,
        /// without their envelopes.
        /// </summary>
        public EnvelopeCollection GetEnvelopes(string messageSet, MessageID type, string fields, string headerFields)
        {
            var items = MessageSummaryItems.UniqueId;
            var upper = (fields ?? string.Empty).ToUpperInvariant();
            if (upper.Contains("RFC822.SIZE"))
                items |= MessageSummaryItems.Size;
            if (upper.Contains("FLAGS"))
                items |= MessageSummaryItems.Flags;
            if (upper.Contains("INTERNALDATE"))
                items |= MessageSummaryItems.InternalDate;
            return Fetch(messageSet, type, items, HeaderNames(headerFields));
        }

        public void Dispose()
        {
            _client?.Dispose();
        }

        private EnvelopeCollection Fetch(string messageSet, MessageID type, MessageSummaryItems items, string[] headers)
        {
            return Run(() =>
            {
                var request = headers.Length == 0 ? new FetchRequest(items) : new FetchRequest(items | MessageSummaryItems.Headers, headers);
                IList<IMessageSummary> summaries;
                if (type == MessageID.imap4UniqueId)
                {
                    var uids = Uids(messageSet, type);
                    summaries = uids.Count == 0 ? new List<IMessageSummary>() : Selected.Fetch(uids, request);
                }
                else
                {
                    var indexes = Indexes(messageSet);
                    summaries = indexes.Count == 0 ? new List<IMessageSummary>() : Selected.Fetch(indexes, request);
                }
                var result = new EnvelopeCollection();
                foreach (var summary in summaries.OrderBy(s => s.Index))
                    result.Add(new Envelope(summary));
                return result;
            });
        }

        private static string[] HeaderNames(string headerFields)
        {
            return (headerFields ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        }

        private IMailFolder Selected => _folder != null && _folder.IsOpen ? _folder : throw new IMAP4BadException("No mailbox is selected", null);

        private char Separator => _client.PersonalNamespaces.Count > 0 ? _client.PersonalNamespaces[0].DirectorySeparator : '/';

        private IMailFolder Root => _client.GetFolder(_client.PersonalNamespaces[0]);

        private IMailFolder GetFolder(string name)
        {
            return string.Equals(name, "INBOX", StringComparison.OrdinalIgnoreCase) ? _client.Inbox : _client.GetFolder(name);
        }

        /// <summary>
        /// The 0-based indexes of an IMAP sequence set such as "1:*" or "3,5:7".
        /// </summary>
        private IList<int> Indexes(string messageSet)
        {
            var count = Selected.Count;
            var indexes = new SortedSet<int>();
            foreach (var item in (messageSet ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var bounds = item.Split(':');
                var first = Number(bounds[0], count);
                var last = bounds.Length > 1 ? Number(bounds[1], count) : first;
                for (var n = Math.Min(first, last); n <= Math.Max(first, last); n++)
                {
                    if (n >= 1 && n <= count)
                        indexes.Add(n - 1);
                }
            }
            return indexes.ToList();
        }

        /// <summary>
        /// The UIDs of a message set, given as UIDs or as sequence numbers.
        /// </summary>
        private IList<UniqueId> Uids(string messageSet, MessageID type)
        {
            if (type != MessageID.imap4UniqueId)
            {
                var indexes = Indexes(messageSet);
                return indexes.Count == 0 ? new List<UniqueId>() : Selected.Fetch(indexes, new FetchRequest(MessageSummaryItems.UniqueId)).OrderBy(s => s.Index).Select(s => s.UniqueId).ToList();
            }

            var items = (messageSet ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (items.Length == 1 && items[0].Contains(":"))
            {
                var bounds = items[0].Split(':');
                var start = bounds[0] == "*" ? UniqueId.MaxValue : new UniqueId(uint.Parse(bounds[0]));
                var end = bounds[1] == "*" ? UniqueId.MaxValue : new UniqueId(uint.Parse(bounds[1]));
                return new UniqueIdRange(start, end);
            }
            var set = new UniqueIdSet(SortOrder.Ascending);
            foreach (var item in items)
            {
                var bounds = item.Split(':');
                var first = uint.Parse(bounds[0]);
                var last = bounds.Length > 1 ? uint.Parse(bounds[1]) : first;
                for (var id = Math.Min(first, last); id <= Math.Max(first, last); id++)
                    set.Add(new UniqueId(id));
            }
            return set;
        }

        private static int Number(string text, int count)
        {
            return text.Trim() == "*" ? count : int.Parse(text.Trim());
        }

        /// <summary>
        /// The UIDs as they are, or as sequence numbers.
        /// </summary>
        private IEnumerable<string> Numbers(IList<UniqueId> uids, MessageID type)
        {
            if (type == MessageID.imap4UniqueId || uids.Count == 0)
                return uids.Select(u => u.Id.ToString());
            var index = Selected.Fetch(uids, new FetchRequest(MessageSummaryItems.UniqueId)).ToDictionary(s => s.UniqueId, s => s.Index + 1);
            return uids.Where(index.ContainsKey).Select(u => index[u].ToString());
        }

        private static IEnumerable<BodyPart> Flatten(BodyPart part)
        {
            if (part == null)
                yield break;
            yield return part;
            IEnumerable<BodyPart> children = part is BodyPartMultipart multipart ? multipart.BodyParts : part is BodyPartMessage message && message.Body != null ? new[] { message.Body } : Enumerable.Empty<BodyPart>();
            foreach (var child in children)
                foreach (var descendant in Flatten(child))
                    yield return descendant;
        }

        internal static MessageFlags ToMessageFlags(FlagValues flags)
        {
            var result = MessageFlags.None;
            if ((flags & FlagValues.Seen) != 0) result |= MessageFlags.Seen;
            if ((flags & FlagValues.Replied) != 0) result |= MessageFlags.Answered;
            if ((flags & FlagValues.Flagged) != 0) result |= MessageFlags.Flagged;
            if ((flags & FlagValues.Deleted) != 0) result |= MessageFlags.Deleted;
            if ((flags & FlagValues.Draft) != 0) result |= MessageFlags.Draft;
            if ((flags & FlagValues.Recent) != 0) result |= MessageFlags.Recent;
            return result;
        }

        internal static FlagValues ToFlagValues(MessageFlags flags)
        {
            var result = FlagValues.None;
            if ((flags & MessageFlags.Seen) != 0) result |= FlagValues.Seen;
            if ((flags & MessageFlags.Answered) != 0) result |= FlagValues.Replied;
            if ((flags & MessageFlags.Flagged) != 0) result |= FlagValues.Flagged;
            if ((flags & MessageFlags.Deleted) != 0) result |= FlagValues.Deleted;
            if ((flags & MessageFlags.Draft) != 0) result |= FlagValues.Draft;
            if ((flags & MessageFlags.Recent) != 0) result |= FlagValues.Recent;
            return result;
        }

        private void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>
        /// Turns the server's NO and BAD answers into the exceptions the callers catch.
        /// </summary>
        private T Run<T>(Func<T> function)
        {
            if (_client == null)
                throw new InvalidOperationException("Not connected");
            try
            {
                return function();
            }
            catch (ImapCommandException e) when (e.Response == ImapCommandResponse.Bad)
            {
                throw new IMAP4BadException(e.ResponseText ?? e.Message, e);
            }
            catch (ImapCommandException e)
            {
                throw new IMAP4NoException(e.ResponseText ?? e.Message, e);
            }
            catch (MailKit.Security.AuthenticationException e)
            {
                throw new IMAP4NoException(e.Message, e);
            }
            catch (FolderNotFoundException e)
            {
                throw new IMAP4NoException(e.Message, e);
            }
        }
    }

    public class Mailbox
    {
        internal Mailbox(string name, string delimiter, int attributes)
        {
            Name = name;
            Delimiter = delimiter;
            Attributes = attributes;
        }

        public string Name { get; }

        /// <summary>
        /// The hierarchy separator.
        /// </summary>
        public string Delimiter { get; }

        /// <summary>
        /// The mailbox attributes as the bits of MailKit's FolderAttributes.
        /// </summary>
        public int Attributes { get; }
    }

    public class MailboxCollection : List<Mailbox>
    {
    }

    public class MailboxStatus
    {
        internal MailboxStatus(int messageCount, int unseenCount, int recentCount, long uidNext)
        {
            MessageCount = messageCount;
            UnseenCount = unseenCount;
            RecentCount = recentCount;
            UIDNext = uidNext;
        }

        public int MessageCount { get; }
        public int UnseenCount { get; }
        public int RecentCount { get; }
        public long UIDNext { get; }
    }

    public class EnvelopeCollection : List<Envelope>
    {
    }

    /// <summary>
    /// A date as the message gives it (RFC 822 text) and as a DateTime.
    /// </summary>
    public class EnvelopeDate
    {
        internal EnvelopeDate(DateTimeOffset date)
        {
            OriginalDate = MailText.FormatDate(date);
            Date = date.LocalDateTime;
        }

        public string OriginalDate { get; }
        public DateTime Date { get; }
    }

    public class EnvelopeFlags
    {
        internal EnvelopeFlags(FlagValues flags)
        {
            ParsedFlags = flags;
        }

        public FlagValues ParsedFlags { get; }
    }

    /// <summary>
    /// What was fetched of one message: the parts not fetched are null.
    /// </summary>
    public class Envelope
    {
        private readonly HeaderList _headers;

        internal Envelope(IMessageSummary summary)
        {
            MessageNumber = summary.Index + 1;
            UniqueID = summary.UniqueId.Id;
            Size = (int)(summary.Size ?? 0);
            _headers = summary.Headers;
            Priority = _headers != null ? MailText.Priority(_headers) : string.Empty;
            if (summary.Flags.HasValue)
                Flags = new EnvelopeFlags(IMAP4.ToFlagValues(summary.Flags.Value));
            if (summary.InternalDate.HasValue)
                InternalDate = new EnvelopeDate(summary.InternalDate.Value);
            var envelope = summary.Envelope;
            if (envelope != null)
            {
                MessageID = MailText.WithBrackets(envelope.MessageId);
                Subject = envelope.Subject;
                if (envelope.Date.HasValue)
                    Date = new EnvelopeDate(envelope.Date.Value);
                From = AddressCollection.From(envelope.From);
                To = AddressCollection.From(envelope.To);
                CC = AddressCollection.From(envelope.Cc);
                BCC = AddressCollection.From(envelope.Bcc);
            }
        }

        public int MessageNumber { get; }
        public long UniqueID { get; }
        public string MessageID { get; }
        public string Subject { get; }
        public EnvelopeDate Date { get; }
        public EnvelopeDate InternalDate { get; }
        public EnvelopeFlags Flags { get; }
        public AddressCollection From { get; }
        public AddressCollection To { get; }
        public AddressCollection CC { get; }
        public AddressCollection BCC { get; }
        public int Size { get; }

        /// <summary>
        /// The number of the X-Priority header ("1" highest to "5" lowest), or "" when it has none.
        /// </summary>
        public string Priority { get; }

        /// <summary>
        /// The values of a fetched header field, or null when it was not fetched or is absent.
        /// </summary>
        public string[] GetHeaderField(string name)
        {
            if (_headers == null)
                return null;
            var values = _headers.Where(h => string.Equals(h.Field, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).ToArray();
            return values.Length == 0 ? null : values;
        }
    }

    public class Address
    {
        internal Address(string name, string emailAddress)
        {
            Name = name ?? string.Empty;
            EmailAddress = emailAddress ?? string.Empty;
        }

        public string Name { get; }
        public string EmailAddress { get; }
    }

    public class AddressCollection : List<Address>
    {
        internal static AddressCollection From(InternetAddressList list)
        {
            var result = new AddressCollection();
            foreach (var mailbox in list.Mailboxes)
                result.Add(new Address(mailbox.Name, mailbox.Address));
            return result;
        }
    }

    public class ValuePair
    {
        internal ValuePair(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    /// <summary>
    /// One node of a message's MIME structure as the server describes it.
    /// </summary>
    public class BodyStructurePart
    {
        public string PartID { get; private set; }
        public string ContentType { get; private set; }
        public string ContentSubType { get; private set; }
        public List<ValuePair> ContentTypeValuePairs { get; } = new List<ValuePair>();
        public string ContentDisposition { get; private set; }
        public List<ValuePair> ContentDispValuePairs { get; } = new List<ValuePair>();
        public string ContentID { get; private set; }
        public string ContentDescription { get; private set; }
        public string ContentTransEncoding { get; private set; }
        public int BodySize { get; private set; }
        public List<BodyStructurePart> Nodes { get; } = new List<BodyStructurePart>();

        internal static BodyStructurePart From(BodyPart part)
        {
            if (part == null)
                return null;
            var result = new BodyStructurePart
            {
                PartID = part.PartSpecifier,
                ContentType = part.ContentType.MediaType,
                ContentSubType = part.ContentType.MediaSubtype,
            };
            foreach (var parameter in part.ContentType.Parameters)
                result.ContentTypeValuePairs.Add(new ValuePair(parameter.Name, parameter.Value));

            if (part is BodyPartBasic basic)
            {
                result.ContentID = basic.ContentId;
                result.ContentDescription = basic.ContentDescription;
                result.ContentTransEncoding = basic.ContentTransferEncoding;
                result.BodySize = (int)basic.Octets;
                if (basic.ContentDisposition != null)
                {
                    result.ContentDisposition = basic.ContentDisposition.Disposition;
                    foreach (var parameter in basic.ContentDisposition.Parameters)
                        result.ContentDispValuePairs.Add(new ValuePair(parameter.Name, parameter.Value));
                }
                if (basic is BodyPartMessage message && message.Body != null)
                    result.Nodes.Add(From(message.Body));
            }
            else if (part is BodyPartMultipart multipart)
            {
                if (multipart.ContentDisposition != null)
                    result.ContentDisposition = multipart.ContentDisposition.Disposition;
                foreach (var child in multipart.BodyParts)
                    result.Nodes.Add(From(child));
            }
            return result;
        }
    }
}
