/*
 * Carries the header-level facts of one message without any body, so lists of messages can be
 * shown cheaply: sender, recipients, subject, dates, size, priority and state flags. The boolean
 * state properties are views over the single Flags bit set, and each reads or changes only its own
 * bit. From and To create empty values on first read, so callers get an address object and an
 * array rather than null. The CRM-side info is fetched lazily through the class factory's
 * IMailSoInfoProvider, keyed by MessageId, and then cached; it can also be injected with
 * SetSOInfo.
 */
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Mail;

/// <summary>
/// Provides a <see cref="MailItem"/> without its contents for fast browsing.
/// </summary>
public class MailEnvelope
{
    private int _serverId;

    private string? _messageId;
    private EMailFlags _flags;
    private string? _subject;
    private MailAddress? _from;
    private List<MailAddress>? _to;
    private DateTime _sent;
    private DateTime _internalDate;
    private int _size;
    private EMailPriority _priority = EMailPriority.NoSetting;
    private bool _hasAttachment;
    private MailSoInfo? _soInfo;

    public MailEnvelope()
    {
    }

    public int ServerId { get => _serverId; set => _serverId = value; }

    public string? MessageId { get => _messageId; set => _messageId = value; }

    public EMailFlags Flags { get => _flags; set => _flags = value; }

    public bool Deleted
    {
        get
        {
            // True only when the Deleted bit is set, whatever other bits Flags holds.
            return (Flags & EMailFlags.Deleted) == EMailFlags.Deleted;
        }
        set
        {
            // Sets or clears only the Deleted bit and leaves Seen, Answered and the other bits
            // untouched; the four properties below follow the same pattern.
            if (value)
                Flags |= EMailFlags.Deleted;
            else
                Flags &= ~EMailFlags.Deleted;
        }
    }

    public bool Read
    {
        get
        {
            return (Flags & EMailFlags.Seen) == EMailFlags.Seen;
        }
        set
        {
            if (value)
                Flags |= EMailFlags.Seen;
            else
                Flags &= ~EMailFlags.Seen;
        }
    }

    public bool Answered
    {
        get
        {
            return (Flags & EMailFlags.Answered) == EMailFlags.Answered;
        }
        set
        {
            if (value)
                Flags |= EMailFlags.Answered;
            else
                Flags &= ~EMailFlags.Answered;
        }
    }

    public bool Flagged
    {
        get
        {
            return (Flags & EMailFlags.Flagged) == EMailFlags.Flagged;
        }
        set
        {
            if (value)
                Flags |= EMailFlags.Flagged;
            else
                Flags &= ~EMailFlags.Flagged;
        }
    }

    public bool Draft
    {
        get
        {
            return (Flags & EMailFlags.Draft) == EMailFlags.Draft;
        }
        set
        {
            if (value)
                Flags |= EMailFlags.Draft;
            else
                Flags &= ~EMailFlags.Draft;
        }
    }

    public string? Subject { get => _subject; set => _subject = value; }

    public MailAddress From { get => _from ??= new MailAddress(); set => _from = value; }

    /// <summary>
    /// The getter hands out a fresh copy of the array and the setter copies into a new list.
    /// Changing either array afterwards therefore does not change the envelope, so add recipients
    /// by assigning a new array.
    /// </summary>
    public MailAddress[]? To { get => _to?.ToArray() ?? (_to = new List<MailAddress>()).ToArray(); set => _to = new List<MailAddress>(value!); }

    public DateTime Sent { get => _sent; set => _sent = value; }

    public DateTime InternalDate { get => _internalDate; set => _internalDate = value; }

    public int Size { get => _size; set => _size = value; }

    public EMailPriority Priority
    {
        get => _priority;
        set => _priority = value;
    }

    public bool HasAttachment
    {
        get => _hasAttachment;
        set => _hasAttachment = value;
    }

    public async Task<MailSoInfo?> GetOrCreateSOInfoAsync(CancellationToken cancellationToken = default)
    {
        // The ??= caches only a non-null result, so a null from the provider makes the next call
        // query it again. MessageId is the key the provider looks up, so set it before the first
        // call.
        return _soInfo ??= await ClassFactory.Create<IMailSoInfoProvider>().GetForMessageAsync(MessageId!, cancellationToken);
    }

    public void SetSOInfo(MailSoInfo? soInfo)
    {
        _soInfo = soInfo;
    }

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
        string recipients = string.Empty;
        if (To != null)
        {
            foreach (MailAddress addr in To)
            {
                recipients += addr.ToString() + "; ";
            }
        }

        string sender = string.Empty;
        if (From != null)
        {
            sender = From.ToString();
        }

        return string.Format("From: {0}; To: {1} Subject: {2}", sender, recipients, Subject);
    }
}
