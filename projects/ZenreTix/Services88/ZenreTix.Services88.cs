/*
 * Declares data contracts, which are classes of properties with no behaviour. Each class is marked
 * Serializable and DataContract, with one contract namespace per C# namespace, so
 * DataContractSerializer can write and read it. Every member is an auto-property with a DataMember
 * Order. Most classes derive from Carrier and number their own members from 10. ChatMessage,
 * ChatBotSettings, OperationResult and NotificationEvent declare no base class and number from 0.
 * Classes link only by holding references or arrays of one another, which the serializer walks
 * recursively. None of the classes validates a value, so whatever a sender supplies arrives
 * unchanged.
 */
namespace ZenreTix.Services88 {
    /// <summary>
    /// Represents a chat message between an agent and a customer
    /// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class ChatMessage {
        /// <summary>
        /// Orders 0 to 8 fix the sequence of this class's nine elements. The element name is the
        /// property name, so renaming or reordering a member changes the wire format.
        /// DataContractSerializer reads elements in order, and one that arrives out of place is
        /// skipped and left at its default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ChatMessageId { get; set; }
        
        /// <summary>
        /// The name matches ChatSessionEntity.ChatSessionId, but nothing in either class enforces a
        /// link, so a message and a session match only by equal int values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ChatSessionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ChatMessageType Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Author { get; set; }
        
        /// <summary>
        /// This is a 16-bit integer rather than a bool, so any value from -32768 to 32767 can
        /// travel. Nothing in the class restricts it to 0 and 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public short ReadByCustomer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public ChatMessageSpecialType SpecialType { get; set; }
        
        /// <summary>
        /// SpecialParam is a free string next to SpecialType. The class does not require it to be
        /// set or empty for any particular SpecialType value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string SpecialParam { get; set; }
        
        /// <summary>
        /// This DateTime is non-nullable. The serializer builds the object without running a
        /// constructor, so an omitted element leaves DateTime.MinValue rather than a null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime WhenPosted { get; set; }
    }

/// <summary>
/// Represents a chat session for the chat service.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class ChatSessionEntity : ZenreTix.Services88.Carrier {
        /// <summary>
        /// DataContractSerializer writes all members of the base class Carrier before any declared
        /// here. So Orders 10 to 40 only sequence this class's own 31 elements, ChatSessionId first
        /// and Rating last, after the inherited ones.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ChatSessionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int TopicId { get; set; }
        
        /// <summary>
        /// User, Person and TransferTo are each written as a whole nested object rather than an id.
        /// A null reference goes out as a nil element and comes back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.Associate User { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.Person Person { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string CustomerAlias { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CustomerHost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string CustomerEmail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string CustomerPhone { get; set; }
        
        /// <summary>
        /// An omitted element reads back as false, which a reader cannot tell apart from an
        /// explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool CustomerConsented { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string CustomerCompanyName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public ChatSessionStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string FirstMessage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string LastMessage { get; set; }
        
        /// <summary>
        /// The five When* timestamps are independent non-nullable DateTimes. A timestamp the sender
        /// leaves out reads as DateTime.MinValue, and nothing enforces an ordering such as
        /// WhenStarted not preceding WhenRequested.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.DateTime WhenRequested { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.DateTime WhenStarted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime WhenEnded { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.DateTime WhenIdle { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.DateTime WhenFetched { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string SessionKey { get; set; }
        
        /// <summary>
        /// InitialQueuePos, AlertLevel and Rank are plain ints with no range checks, so negative
        /// values deserialize as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public int InitialQueuePos { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public int AlertLevel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public int Rank { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public ChatSessionFlags Flags { get; set; }
        
        /// <summary>
        /// Contact, Project, Sale and Ticket embed full nested records, so one session can carry a
        /// large object graph. With default serializer settings, an object reached twice is written
        /// twice, and a reference cycle makes serialization fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public ZenreTix.Services88.Contact Contact { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public ZenreTix.Services88.Project Project { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public ZenreTix.Services88.Sale Sale { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public ZenreTix.Services88.Ticket Ticket { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public ZenreTix.Services88.Associate TransferTo { get; set; }
        
        /// <summary>
        /// An omitted element leaves false, the same as an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public bool ChatbotIsActive { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public int Rating { get; set; }
    }

/// <summary>
/// Holds one Name and one Value string after Carrier's members. Nothing here checks Name for
/// emptiness, so an empty or null Name survives a round trip unchanged.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TicketMessageHeader : ZenreTix.Services88.Carrier {
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Value { get; set; }
    }

/// <summary>
/// Status of an upsert action.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class UpsertRowStatus : ZenreTix.Services88.Carrier {
        /// <summary>
        /// RowKeys keeps null and empty distinct on the wire. A null array is written as a nil
        /// element and read back as null, while an empty array comes back as a zero-length array,
        /// so readers have to handle both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int PrimaryKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.UpsertRowActionStatus Action { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string[] RowKeys { get; set; }
    }

/// <summary>
/// The result of a request to export the archive.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class ExportArchiveResult : ZenreTix.Services88.Carrier {
        /// <summary>
        /// BatchTaskId, FileName and Message travel together, and no rule ties them to one another.
        /// An omitted BatchTaskId reads as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int BatchTaskId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string FileName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Message { get; set; }
    }

/// <summary>
/// Represents the current status of the categorization model (used by the machine learning ticket categorizer)
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class CategorizationStatusResponse : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Status is free text rather than an enum, so any string deserializes. CurrentModel and
        /// PreviousModel are independent references, and either may arrive null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ContextIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.CategorizationModelDetails CurrentModel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.CategorizationModelDetails PreviousModel { get; set; }
    }

/// <summary>
/// Accuracy is a double with no enforced range, and TicketCountForTraining is an int with no lower
/// bound. ModelBuiltDateTime falls back to DateTime.MinValue when omitted.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class CategorizationModelDetails : ZenreTix.Services88.Carrier {
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime ModelBuiltDateTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public double Accuracy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int TicketCountForTraining { get; set; }
    }

/// <summary>
/// Configuration of chat bot for a context
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class ChatBotSettings {
        /// <summary>
        /// With no base class, these members are numbered from Order 0. The four script ids are
        /// plain ints, so an omitted id reads back as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string BotName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int BotRegisterScriptId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int BotSessionCreatedScriptId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int BotSessionChangedScriptId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int BotMessageReceivedScriptId { get; set; }
    }

/// <summary>
/// Represents associate or service mailbox email boxes used for fetching email and sending outbound email per context.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class MailboxEntity : ZenreTix.Services88.Carrier {
        /// <summary>
        /// ServerType is a MailboxType, Address through Server are strings, and Port is an int.
        /// Port is not range-checked, so 0, negative values or values above 65535 serialize
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int MailInFilterId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.MailboxType ServerType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Address { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Username { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Server { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int Port { get; set; }
    }

/// <summary>
/// Wrapper for access gateway information
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class AccessGatewayInfo : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Both are plain strings with no format check, so a RedirectUri that is not a well-formed
        /// URI deserializes as readily as one that is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ClientId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string RedirectUri { get; set; }
    }

/// <summary>
/// Wrapper class for token management access
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TokenManagementInfo : ZenreTix.Services88.Carrier {
        /// <summary>
        /// The three strings are independent. The class groups the two tokens with a Provider value
        /// but enforces no relation among them, and any of them may be null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Provider { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string AccessToken { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string RefreshToken { get; set; }
    }

/// <summary>
/// Visibility and pinning each come as a short plus two int arrays of ids, one for associates and
/// one for groups. The class keeps all six members independent, so any combination of values can
/// arrive together.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class Dash : ZenreTix.Services88.Carrier {
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DashboardId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string UniqueId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int AssociateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int Columns { get; set; }
        
        /// <summary>
        /// Theme embeds a whole DashTheme rather than its DashboardThemeId, so each dashboard
        /// carries the theme's Name, Config and Style inline.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public ZenreTix.Services88.DashTheme Theme { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public short VisibleForAll { get; set; }
        
        /// <summary>
        /// For each of the four id arrays, a null reference and a zero-length array are written
        /// differently and read back differently. Duplicate ids inside an array are kept as sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int[] VisibleForAssociates { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int[] VisibleForGroups { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public short PinForAll { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int[] PinForAssociates { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public int[] PinForGroups { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class DashTile : ZenreTix.Services88.Carrier {
        /// <summary>
        /// DashboardId matches a Dash only by equal int value. Height and Width are separate from
        /// the embedded definition's DefaultHeight and DefaultWidth, so each tile can differ from
        /// its definition.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DashboardTileId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int DashboardId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int Height { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int Width { get; set; }
        
        /// <summary>
        /// Rank is a 16-bit integer, limited to -32768 through 32767. Nothing in the class keeps
        /// Rank unique among tiles of one dashboard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short Rank { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ZenreTix.Services88.DashTileDefinition DashTileDefinition { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class DashTheme : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Config, Client and Style are opaque strings to this class. Nothing here parses or
        /// validates them, so malformed content travels as readily as well-formed content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DashboardThemeId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Config { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public short Rank { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Client { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Style { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class DashTileDefinition : ZenreTix.Services88.Carrier {
        /// <summary>
        /// The 19 members run from Order 10 to 28. SelectionId and SecondarySelectionId are
        /// separate ints, and either reads as 0 when omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int DashboardTileDefinitionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int DefaultHeight { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int DefaultWidth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ZenreTix.Services88.DashTileType TileType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public ZenreTix.Services88.DashTileEntityType EntityType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string EntityName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int SelectionId { get; set; }
        
        /// <summary>
        /// CurrencyMode and CurrencyCode are separate members, so a CurrencyCode can arrive
        /// whatever CurrencyMode holds. The class does not tie the two together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public ZenreTix.Services88.DashTileCurrencyMode CurrencyMode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string CurrencyCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public ZenreTix.Services88.DashTileMeasure Measure { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string MeasureField { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string SortBy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string LayoutConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int SecondarySelectionId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string MeasureByField { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public ZenreTix.Services88.DashTileUsage Usage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string ProviderName { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class DashCollection : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Pinned, Favourites and Other are independent Dash arrays. Nothing prevents the same Dash
        /// from appearing in more than one, and under default settings each appearance is written
        /// in full.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public ZenreTix.Services88.Dash[] Pinned { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ZenreTix.Services88.Dash[] Favourites { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.Dash[] Other { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class ReplyTemplateParsed : ZenreTix.Services88.Carrier {
        /// <summary>
        /// PlainParsed, HtmlParsed and Subject are independent strings, and any of them may be
        /// null. Attachments may arrive null or empty, and readers see those two cases as different
        /// values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int ReplyTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string PlainParsed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string HtmlParsed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.AttachmentEntity[] Attachments { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Subject { get; set; }
    }

/// <summary>
/// Declares no members of its own, so its serialized form holds only what it inherits from Carrier.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class MailingStatistics : ZenreTix.Services88.Carrier {
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class DashTileHtml : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Both are plain strings. LanguageCode is not checked against any list of codes, and Html
        /// is carried as text without parsing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string LanguageCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Html { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TicketPriorityEscalationLevelEntity : ZenreTix.Services88.Carrier {
        /// <summary>
        /// The 16 members run from Order 10 to 25. AlertLevel is a short while AlertTimeout, Action
        /// and DelegateTo are ints, and none of them is range-checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int TicketAlertId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public short AlertLevel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int AlertTimeout { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int Action { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int DelegateTo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int ScriptId { get; set; }
        
        /// <summary>
        /// EmailTo and SmsTo are single strings with no format check, so empty, null or malformed
        /// values pass through.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string EmailTo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string SmsTo { get; set; }
        
        /// <summary>
        /// The eight reply template ids are separate ints. An omitted one reads as 0, which a
        /// reader cannot tell apart from an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int ReplyTemplateIdCustomer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int ReplyTemplateIdUser { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int ReplyTemplateIdCatmast { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int ReplyTemplateIdEmail { get; set; }
        
        /// <summary>
        /// RtiCustomerSms has its own element name among the ReplyTemplateId members. Renaming it
        /// to match them would change that name on the wire, and payloads using the old name would
        /// then no longer fill it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public int RtiCustomerSms { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public int ReplyTemplateIdUserSms { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int ReplyTemplateIdCatmastSms { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int ReplyTemplateIdSms { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TicketCategoryMembershipEntity : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Pairs an embedded Associate with a short Weight. Weight is not range-checked, so
        /// negative values serialize as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public ZenreTix.Services88.Associate User { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public short Weight { get; set; }
    }

/// <summary>
/// Settings for default ticket mail templates
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class SystemTemplateSettings : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Twenty template ids run from Order 10 to 29, and EmailAddresses sits at 30, all after
        /// Carrier's members. An omitted id reads back as 0, which a reader cannot tell apart from
        /// an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int CustomerNewCustomerTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int CustomerCustomerReplyTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int CustomerPasswordTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int CustomerConfirmEmailTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int CustomerChatLogTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int NewLinkTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int HotlistNewMessageTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int HotlistTicketActivatedTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int UserTicketAlarmTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int HotlistTicketTakenOverTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int UserActiveTicketsTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public int UserNewMessageTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public int UserTicketActivatedTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public int UserNewTicketTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int PublishKbQuestionTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int PublishKbAnswerTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public int UserTicketTakenOverTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public int PrintTicketTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public int WeekStatTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public int TicketAlarmHotlistTemplateId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string EmailAddresses { get; set; }
    }

/// <summary>
/// Operation result
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class OperationResult {
        /// <summary>
        /// With no base class, members start at Order 0. An omitted Success reads as false, the
        /// same as an explicit failure, and Message may be null whatever Success holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Message { get; set; }
    }

/// <summary>
/// Represents a single target entry within a TargetGroup.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TargetAssignment : ZenreTix.Services88.Carrier {
        /// <summary>
        /// TargetAssociate, TargetContact and TargetUserGroup are three separate references. The
        /// class does not require exactly one of them, so any combination deserializes, including
        /// all three null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int TargetAssignmentInfoId { get; set; }
        
        /// <summary>
        /// Values is an int array whose length nothing here fixes, and null and empty arrive as
        /// different values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int[] Values { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool Locked { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.Associate TargetAssociate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.Contact TargetContact { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ZenreTix.Services88.UserGroup TargetUserGroup { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public ZenreTix.Services88.Currency Currency { get; set; }
    }

/// <summary>
/// Summarises target information for a given associate or group.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class TargetGroup : ZenreTix.Services88.Carrier {
        /// <summary>
        /// Year is a plain int with no range check. TargetAssignments nests whole TargetAssignment
        /// objects, each carrying its own Currency.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int TargetGroupId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int Year { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public ZenreTix.Services88.TargetEntityType EntityType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ZenreTix.Services88.TargetPeriodType PeriodType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public ZenreTix.Services88.TargetAssignment[] TargetAssignments { get; set; }
    }

[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
public class NotificationEvent {
        /// <summary>
        /// With no base class, the members take Orders 0 and 1. An omitted Id reads as 0, which a
        /// reader cannot tell apart from an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ZenreTix.Services88.NotificationEventType Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Id { get; set; }
    }
}

namespace ZenreTix.Services87 {
/// <summary>
/// Lives in its own C# namespace with its own contract namespace, and derives from
/// Services87.Carrier rather than Services88.Carrier. It is therefore a separate data contract from
/// any same-named Services88 type, and with no members of its own it serializes only inherited
/// members.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
public class Configuration : ZenreTix.Services87.Carrier {
    }
}
