using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ShipmentFlags
    {
        /// <summary>
        /// Values are sequential ordinals, not bit masks, so they cannot be combined; the lowercase
        /// name is part of the wire format.
        /// </summary>
        [EnumMember]
        log = 0,
        /// <summary>
        /// The From and ReplyTo choices come in parallel triples, 1 to 3 and 4 to 6, with
        /// ReplyToEmpty added at 10.
        /// </summary>
        [EnumMember]
        FromAlwaysForward = 1,
        [EnumMember]
        FromSalesContact = 2,
        [EnumMember]
        FromOurContact = 3,
        [EnumMember]
        ReplyToAlwaysForward = 4,
        [EnumMember]
        ReplyToSalesContact = 5,
        [EnumMember]
        ReplyToOurContact = 6,
        /// <summary>
        /// RecalculateRecipientsOnce (13) is a separate member from this one.
        /// </summary>
        [EnumMember]
        RecalculateRecipients = 7,
        [EnumMember]
        RemoveDuplicates = 8,
        [EnumMember]
        NoStaticListLookup = 9,
        [EnumMember]
        ReplyToEmpty = 10,
        [EnumMember]
        PopulateOnlyNow = 11,
        [EnumMember]
        TrackRecipients = 12,
        [EnumMember]
        RecalculateRecipientsOnce = 13,
        [EnumMember]
        IncludeNoMailings = 14,
        /// <summary>
        /// Replaces links in mail body with mailing links (aka creates mailing links even if no links are marked as such)
        ///
        /// Only applicable to mails in HTML format.
        /// </summary>
        [EnumMember]
        Linkify = 15,
        [EnumMember]
        IncludeCompanies = 16,
        [EnumMember]
        PreferCompany = 17
    }
}
