/*
 * Declares plain data-contract classes that a service exchanges: field descriptions, attachments
 * and previews, saved searches, trigger scripts, shipment messages, chat topics with their
 * settings, and category or hierarchy entries. None of them hold logic, shared state or call
 * order; each is only a bag of auto-properties that DataContractSerializer reads and writes
 * through DataMember attributes with explicit Order values. Classes deriving from Carrier or
 * FieldInfoBase number their own members from 10, and the serializer always writes base-class
 * members before them. Classes deriving from object number from 0 and mostly appear nested inside
 * others: ChatTopicEntity holds ChatOpeningHours, ChatWidgetSettings, ReplyTemplate and
 * TicketCategory, and ChatWidgetSettings in turn holds KbCategory.
 */
namespace ZenreTix.Services88 {


    /// <summary>
    /// Field description for a relation field. The DataContract namespace string is stamped onto
    /// every element the serializer writes for this class, so both ends of the wire must use the
    /// same value or the members are not matched.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class FieldInfoRelation : ZenreTix.Services88.FieldInfoBase {

        /// <summary>
        /// Order only ranks members within this class, because DataContractSerializer writes all
        /// FieldInfoBase members first. Starting at 10 therefore cannot interleave with the base
        /// class's own members, whatever numbers those use.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DefaultValue { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string TargetTable { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string TargetLabel { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool UseDropDown { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string MdoListName { get; set; }
    }

    /// <summary>
    /// Field description that adds a single int to the base; its Order 10 repeats the numbering of
    /// its sibling classes, which is fine because Order is scoped per class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class FieldInfoAttachment : ZenreTix.Services88.FieldInfoBase {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DefaultValue { get; set; }
    }

    /// <summary>
    /// Field description that adds two strings and nothing else. Both are null when absent, and
    /// nothing here requires that LinkName and LinkValue are set together.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class FieldInfoDynamicLink : ZenreTix.Services88.FieldInfoBase {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string LinkName { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string LinkValue { get; set; }
    }

    /// <summary>
    /// Field description pairing an int default with a list name; an absent DefaultValue
    /// deserializes as 0, as in FieldInfoRelation.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class FieldInfoMdoList : ZenreTix.Services88.FieldInfoBase {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DefaultValue { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string MdoListName { get; set; }
    }

    /// <summary>
    /// Carries a document's content inline together with its name, type and size, all written after
    /// Carrier's members.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class DocumentPreview : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Type { get; set; }

        /// <summary>
        /// Size is a separate int that nothing here ties to Stream.Length, so a reader that relies
        /// on one should check it against the other; an int also caps it at 2,147,483,647.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int Size { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, which grows the payload by
        /// about a third: a 3,000-byte preview becomes 4,000 characters. A null array is written as
        /// nil and comes back null rather than empty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public byte[] Stream { get; set; }
    }

    /// <summary>
    /// Attachment metadata only; unlike DocumentPreview it carries no byte content, just the id,
    /// name, content type, size and inline flags.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class AttachmentEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int AttachmentId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ContentType { get; set; }

        /// <summary>
        /// Size held as an int, so it can't describe content above 2,147,483,647 bytes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int AttSize { get; set; }

        /// <summary>
        /// InlineImage and ContentId travel as two independent members; nothing in this class
        /// requires ContentId to be filled when InlineImage is true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public bool InlineImage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string ContentId { get; set; }
    }

    /// <summary>
    /// Describes a selection used for a find screen: a provider name, an id, a save flag and three
    /// heading strings.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class SelectionForFind : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ProviderName { get; set; }

        /// <summary>
        /// An int, so a missing element yields 0; callers can't distinguish "no selection id sent"
        /// from an explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int SelectionId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool CanSaveAsSelection { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string MainHeading { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string FilterScreenHeading { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string SelectionEntityHeading { get; set; }
    }

    /// <summary>
    /// One saved search definition. Its restriction groups nest inside it, so the whole search
    /// travels as a single element tree.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class TypicalSearch : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int TypicalSearchId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Title { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Tooltip { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string EntityName { get; set; }

        /// <summary>
        /// Held as a short rather than a bool, so any value from -32,768 to 32,767 passes through
        /// unchanged; code that treats it as a flag must decide how to read values other than 0 and
        /// 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short IsEntityDefault { get; set; }

        /// <summary>
        /// Same short encoding as IsEntityDefault, with the same need to settle how non-0/1 values
        /// are read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public short IncludePerson { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string Source { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int VersionNumber { get; set; }

        /// <summary>
        /// Array of another contract type. The serializer keeps element order, and an absent member
        /// arrives as null, not as an empty array, so readers must null-check before iterating.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public ZenreTix.Services88.ArchiveRestrictionGroup[] RestrictionGroups { get; set; }
    }

    /// <summary>
    /// Wraps a batch of TypicalSearch entries with a source string, a version number and a boolean
    /// option, all written after Carrier's members.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class TypicalSearches : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Source { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int MasterVersion { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool DeleteLeftovers { get; set; }

        /// <summary>
        /// Each entry is a full TypicalSearch with its own RestrictionGroups, so payload size grows
        /// with the number of searches times their groups. Null when absent, as with other arrays
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.TypicalSearch[] Searches { get; set; }
    }

    /// <summary>
    /// Declares no members of its own, so only Carrier's members are written; it keeps the
    /// DataContract attribute so it stays a distinct contract type on the wire.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class Installation : ZenreTix.Services88.Carrier {
    }

    /// <summary>
    /// Its only own member is a single string, written after Carrier's members.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class CategoryGuess : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Dummy { get; set; }
    }

    /// <summary>
    /// Two ints with no range enforced here; whatever the sender sets is stored, and a missing
    /// element yields 0 for either.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class Sentiment : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int Score { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int Confidence { get; set; }
    }

    /// <summary>
    /// Registration record for a script entity, with audit fields for who registered and updated it
    /// and when.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class TriggerScriptEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ScreenChooserId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }

        /// <summary>
        /// Enum members travel by name in DataContract XML, so renaming a member of
        /// EventHandlerType changes the wire form even if its numeric value stays the same.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.EventHandlerType ScreenType { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool Enabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string UniqueIdentifier { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Source { get; set; }

        /// <summary>
        /// DataContractSerializer writes DateTime.Kind into the text: Z for UTC, an offset for
        /// Local, none for Unspecified. A Local value read in another time zone is converted, and a
        /// missing element leaves DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.DateTime Registered { get; set; }

        /// <summary>
        /// Audit id paired with Registered; an int that is 0 when not sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int RegisteredAssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime Updated { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int UpdatedAssociateId { get; set; }
    }

    /// <summary>
    /// A stored message with plain, HTML and SMS bodies plus design, flags and audit fields.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ShipmentMessageEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ShipmentMessageId { get; set; }

        /// <summary>
        /// The plain, HTML and SMS bodies are three independent strings; nothing here keeps them
        /// consistent with one another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string PlainMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string HtmlMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string SmsMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Description { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Subject { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int FolderId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string HeaderField { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string Design { get; set; }

        /// <summary>
        /// DataMember without a Name uses the property name as the element name, so the lower-case
        /// t in Designtype is part of the contract; renaming the property would change the XML and
        /// break peers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public ZenreTix.Services88.DesignType Designtype { get; set; }

        /// <summary>
        /// The property is called Flags, but its type is ShipmentMessageType; its value is written
        /// by enum member name like other enums here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public ZenreTix.Services88.ShipmentMessageType Flags { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool RegisterViews { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public bool InlineImages { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string LongDescription { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string AccessKey { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int DocumentMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime Registered { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public int RegisteredAssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.DateTime Updated { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public int UpdatedAssociateId { get; set; }

        /// <summary>
        /// A short, so the count can't exceed 32,767 before wrapping or failing, depending on how
        /// the writer increments it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public short UpdatedCount { get; set; }
    }

    /// <summary>
    /// A stored text block owned by an associate id, with the same four audit members as the other
    /// entities here.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ShipmentMessageBlockEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ShipmentMessageBlockId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int AssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Block { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime Registered { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int RegisteredAssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.DateTime Updated { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int UpdatedAssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public short UpdatedCount { get; set; }
    }

    /// <summary>
    /// Derives from object, so it has no Carrier members and numbers its own from 0. It travels
    /// nested inside ChatTopicEntity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ChatOpeningHours : object {

        /// <summary>
        /// Time zone object for the hours below; null when absent, leaving the times without a zone
        /// to interpret them in.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ZenreTix.Services88.TimeZoneData TzLocation { get; set; }

        /// <summary>
        /// Each day uses the same Enabled, Start and Stop triple in consecutive Orders, Monday at 1
        /// to 3 through Sunday at 19 to 21, so a new per-day member would have to fit that
        /// numbering.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool MonEnabled { get; set; }

        /// <summary>
        /// TimeSpan is written as an XML duration, for example 9 hours 30 minutes as PT9H30M.
        /// Nothing here limits it to one day or keeps Start before Stop, so 25 hours or a Stop
        /// earlier than Start are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.TimeSpan MonStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.TimeSpan MonStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool TueEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.TimeSpan TueStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.TimeSpan TueStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool WedEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.TimeSpan WedStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.TimeSpan WedStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool ThuEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.TimeSpan ThuStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.TimeSpan ThuStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool FriEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.TimeSpan FriStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.TimeSpan FriStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool SatEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.TimeSpan SatStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.TimeSpan SatStop { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool SunEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.TimeSpan SunStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.TimeSpan SunStop { get; set; }

        /// <summary>
        /// A single lunch window shared by all days, separate from the per-day triples; LunchStart
        /// and LunchStop are written even when this flag is false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public bool UseLunchHours { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.TimeSpan LunchStart { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.TimeSpan LunchStop { get; set; }
    }

    /// <summary>
    /// Configuration for a chat topic, holding nested opening hours, widget, bot, ticket and alert
    /// settings alongside its own queue and warning values.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ChatTopicEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ChatTopicId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Description { get; set; }

        /// <summary>
        /// Separate from ChatWidgetSettings.WelcomeMessage; the two strings are stored
        /// independently and nothing here copies one into the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string WelcomeMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.CustomerLanguage Language { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.DateTime LastAccept { get; set; }

        /// <summary>
        /// An int count of seconds; 0 when not sent, and no lower or upper bound is checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int SecondsPrAccept { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string AlertRecipient { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public ZenreTix.Services88.ReplyTemplate AlertTemplate { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool CollectConsent { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string BadgeHeader { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool CustomQueueTextEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string CustomQueueText { get; set; }

        /// <summary>
        /// Minute thresholds as plain ints; like the other Warn members they accept 0 or negative
        /// values without checks here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public int WarnNewChatMinutes { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int WarnManagerNewChatMinutes { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public bool TicketEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public ZenreTix.Services88.TicketCategory TicketCategory { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public ZenreTix.Services88.TicketPriority TicketPriority { get; set; }

        /// <summary>
        /// This flag and the OpeningHours object travel independently; OpeningHours can be null
        /// while the flag is true, so readers must check both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public bool OpeningHoursEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public ZenreTix.Services88.ChatOpeningHours OpeningHours { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public ZenreTix.Services88.ChatWidgetSettings Widget { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public bool BotEnabled { get; set; }

        /// <summary>
        /// Nested settings object that is null when absent, regardless of BotEnabled.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public ZenreTix.Services88.ChatBotSettings BotSettings { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public bool OfflineCollectConsent { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public int WarnChatMessageMinutes { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public int WarnManagerChatMessageMinutes { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public bool UseQueueOfflineForm { get; set; }

        /// <summary>
        /// This limit and OfflineFormQueueLength are plain ints; nothing here ties them to
        /// UseQueueOfflineForm.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public int OfflineFormTimeLimit { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public int OfflineFormQueueLength { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public bool WidgetEnableRating { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string WidgetRatingText { get; set; }
    }

    /// <summary>
    /// Widget appearance and form options for a chat topic; derives from object, so its members
    /// number from 0.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ChatWidgetSettings : object {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool AutoFaqEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ZenreTix.Services88.KbCategory AutoFaqCategory { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool PreFormEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PreFormMessage { get; set; }

        /// <summary>
        /// Uses the same WidgetRequiredFields type as OfflineFields, but the two members are
        /// independent values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public ZenreTix.Services88.WidgetRequiredFields RequiredFields { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool PostFormEnabled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string PostFormHeader { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string PostFormMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool PostTranscriptEnabled { get; set; }

        /// <summary>
        /// A free string; nothing here checks it is a real ISO language code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string LanguageIsoCode { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public ZenreTix.Services88.ChatWidgetSize Size { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.WidgetTheme Theme { get; set; }

        /// <summary>
        /// Color and Font are unvalidated strings, stored exactly as the sender wrote them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Color { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Font { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public bool LogoEnabled { get; set; }

        /// <summary>
        /// An int id; 0 when not sent, whatever LogoEnabled says.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int LogoBlobId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string LogoName { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool ShowAgentPhoto { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string WelcomeTitle { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string WelcomeMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string OfflineHeader { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string OfflineMessage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public ZenreTix.Services88.WidgetRequiredFields OfflineFields { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool UseAgentFirstname { get; set; }
    }

    /// <summary>
    /// Knowledge-base category; derives from object and appears nested in ChatWidgetSettings.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class KbCategory : object {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int KbCategoryId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Description { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Fullname { get; set; }

        /// <summary>
        /// Parents are linked by id only, and the class holds no child list, so building a tree
        /// means matching ParentId against KbCategoryId across a set of categories.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int ParentId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int SortOrder { get; set; }
    }

    /// <summary>
    /// Small reference to a reply template: an id, name, description and folder id, nested inside
    /// ChatTopicEntity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ReplyTemplate : object {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReplyTemplateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Description { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int FolderId { get; set; }
    }

    /// <summary>
    /// Derives from Carrier yet is used as a nested member of ChatTopicEntity, so its Carrier
    /// members travel wherever it is embedded.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class TicketCategory : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int Id { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Value { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Tooltip { get; set; }
    }

    /// <summary>
    /// Links a topic id to a user with four independent permission flags; nothing here makes one
    /// flag imply another.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ChatTopicAgent : object {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int TopicId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ZenreTix.Services88.Associate User { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool CanListen { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool CanRespond { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool CanManage { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool CanNotify { get; set; }
    }

    /// <summary>
    /// Generic id, name and tooltip triple. Its ToolTip element differs in case from Tooltip on
    /// TicketCategory and TypicalSearch, and XML names are case-sensitive, so the spellings can't
    /// be unified without changing the contract.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class ListItem : object {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Id { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string ToolTip { get; set; }
    }

    /// <summary>
    /// A hierarchy node that carries both a ParentId and its own Children, with audit fields; both
    /// links travel, and nothing here keeps them consistent.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [global::System.SerializableAttribute()]
    public class HierarchyEntity : ZenreTix.Services88.Carrier {

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int HierarchyId { get; set; }

        /// <summary>
        /// Nested contract type; null when absent, like the other reference members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.Domain Domain { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Name { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Fullname { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int ParentId { get; set; }

        /// <summary>
        /// Recursive array of the same type, written as a nested tree. Without IsReference, a node
        /// reachable twice is written twice and a cycle makes serialization throw, so the graph
        /// sent must be a strict tree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ZenreTix.Services88.HierarchyEntity[] Children { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.DateTime Registered { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int RegisteredAssociateId { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime Updated { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int UpdatedAssociateId { get; set; }
    }
}
