/*
 * Declares the shared enumerations and integer constant sets that other code uses to read, store
 * and exchange CRM codes such as image kinds, field types, dashboard tiles, mail flags, access
 * rights and login states. Most enums carry data contract attributes so their members travel by
 * name in serialized messages, while a few add unmarked alias names that share a value with a
 * marked member. Flag enums and the folder attribute constants give each option its own bit, so
 * callers combine them with | and test them with &. The constant classes hold raw int codes with
 * no enum type around them. There are no methods, shared state or required call order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Data;

/// <summary>
/// With DataContract on the enum, only members carrying EnumMember belong to its serialized form,
/// and each goes over the wire by name, so renaming a marked member changes the contract even when
/// its number stays the same. Members here are numbered by position from 0, so
/// default(ConceptualImageType) is UndefinedImage.
/// </summary>
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ConceptualImageType
{
    [EnumMember] UndefinedImage,
    [EnumMember] PersonImage,
    [EnumMember] ProjectImage,
    [EnumMember] EventImage,
    [EnumMember] Thumbnail,
    [EnumMember] StatusMonitorImage
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ConfigType : short
{
    [EnumMember] Style,
    [EnumMember] Options,
    /// <summary>
    /// Numbering jumps from Options (1) to 10, so 2 to 9 have no name. A stored short of 5 still
    /// casts to ConfigType without error, but Enum.IsDefined returns false for it.
    /// </summary>
    [EnumMember] SubscriptionsStyle = 10,
    [EnumMember] SubscriptionsOptions = 11
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ContactPersonBoardEntity
{
    [EnumMember] Contact,
    [EnumMember] Person
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CopilotDataSourceType : short
{
    [EnumMember] Requests,
    [EnumMember] FAQs,
    [EnumMember] ReplyTemplates,
    [EnumMember] Documents,
    [EnumMember] Products,
    [EnumMember] WebContent
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CredentialControlType
{
    [EnumMember] Static,
    [EnumMember] Edit,
    [EnumMember] Password,
    [EnumMember] Link,
    [EnumMember] Hidden
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CredentialUsage : short
{
    [EnumMember] Outbound,
    [EnumMember] Inbound,
    [EnumMember] Session,

    // The names the credential rows' IsActive column is read and written under: 1 is an active
    // credential (AssociateResolver looks for IsActive 1), session credentials (tickets, access
    // tokens) are locked to their session.
    Inactive = Outbound,
    /// <summary>
    /// The alias names carry no EnumMember, so they are not part of the data contract. A value of
    /// 0, 1 or 2 appears in serialized form under Outbound, Inbound or Session.
    /// </summary>
    Active = Inbound,
    /// <summary>
    /// AuthenticatedSession and Locked both equal Session (2), so a switch can hold only one of the
    /// three as a case label, and ToString on 2 may return any of the three names.
    /// </summary>
    AuthenticatedSession = Session,
    Locked = Session
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CrmActorType : short
{
    [EnumMember] Unknown,
    [EnumMember] Contact,
    [EnumMember] Person,
    [EnumMember] Project,
    [EnumMember] Sale,
}
/// <summary>
/// Values follow declaration order, Unknown 0 through ListText 15. Adding a member anywhere but the
/// end would renumber every member after it and change what already stored numbers mean.
/// </summary>
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CustomFieldType
{
    [EnumMember] Unknown,
    [EnumMember] Integer,
    [EnumMember] ShortText,
    [EnumMember] LongText,
    [EnumMember] Date,
    [EnumMember] Blob,
    [EnumMember] Checkbox,
    [EnumMember] MdoList,
    [EnumMember] Decimal,
    [EnumMember] DateTime,
    [EnumMember] Time,
    [EnumMember] TimeSpan,
    [EnumMember] RelationTo,
    [EnumMember] Attachment,
    [EnumMember] DynamicLink,
    [EnumMember] ListText
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashboardLayout
{
    [EnumMember] None,
    [EnumMember] One,
    [EnumMember] TwoVerticalSplit,
    [EnumMember] ThreeESplit,
    [EnumMember] TwoHorizontalSplit,
    [EnumMember] ThreeTSplit,
    /// <summary>
    /// Four jumps to 7 after ThreeTSplit (5), so 6 has no name. A layout value of 6 can be cast to
    /// this type but matches no member.
    /// </summary>
    [EnumMember] Four = 7,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashboardTileEntityType
{
    [EnumMember] None,
    [EnumMember] Company,
    [EnumMember] Project,
    [EnumMember] Sale,
    [EnumMember] Product,
    [EnumMember] Activity,
    [EnumMember] Document,
    [EnumMember] WebPanel,
    [EnumMember] Followup
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashboardTileOptionType
{
    [EnumMember] None,
    [EnumMember] String,
    [EnumMember] Integer,
    [EnumMember] Boolean,
    [EnumMember] List
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashboardTileType
{
    [EnumMember] None,
    [EnumMember] Chart,
    [EnumMember] Web,
    [EnumMember] List,
    [EnumMember] Bignum
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DeltaState : short
{
    [EnumMember] Unknown,
    [EnumMember] Draft,
    [EnumMember] Published,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DeltaType : short
{
    [EnumMember] Unknown = 0,
    [EnumMember] System = 1,
    [EnumMember] WebPanel = 2,
    [EnumMember] CustomFields = 3,
    [EnumMember] Customized = 4,
    [EnumMember] CustomObjectArchivePanel = 5,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DesignType : short
{
    [EnumMember] Unknown,
    [EnumMember] SOEditor,
    [EnumMember] Unlayer
}
public enum DiaryGroupType
{
    Unknown,
    UserDefined,
    UserGroup,
    ResourceHeading,

    /// <summary>
    /// The names the diary history gives a user-defined view (a diary view row) and a resource heading.
    /// </summary>
    CustomView = UserDefined,
    /// <summary>
    /// CustomView equals UserDefined (1) and Header equals ResourceHeading (3), so tests against
    /// either name of a pair behave the same.
    /// </summary>
    Header = ResourceHeading,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocTmplDirection : short
{
    [EnumMember] Unknown,
    [EnumMember] Incoming,
    [EnumMember] Outgoing,
    [EnumMember] SaintAll
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocTmplInvitationType : short
{
    [EnumMember] None,
    [EnumMember] New,
    [EnumMember] Changed,
    [EnumMember] Cancelled
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocTmplPrivacyType : short
{
    [EnumMember] None,
    [EnumMember] PersonRegistered
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocTmplQuoteType : short
{
    [EnumMember] None,
    [EnumMember] MailBody,
    [EnumMember] MainDocument,
    [EnumMember] QuoteLines,
    [EnumMember] ConfirmationMailBody,
    [EnumMember] ConfirmationLines
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocTmplType : short
{
    [EnumMember] Unknown,
    [EnumMember] Appointment,
    [EnumMember] Document,
    [EnumMember] Email,
    [EnumMember] Fax,
    [EnumMember] Phone,
    [EnumMember] Todo,
    [EnumMember] MergeDraft,
    [EnumMember] MergeFinal,
    [EnumMember] SavedReport
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DocumentHandler
{
    /// <summary>
    /// Numbering starts at 1, so default(DocumentHandler), 0, matches no member. A field left unset
    /// reads as an undefined value rather than WebOnly.
    /// </summary>
    [EnumMember] WebOnly = 1,
    [EnumMember] WebToolsAndOnline = 2
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum Domain
{
    [EnumMember] Unknown,
    [EnumMember] ExtraTables,
    [EnumMember] ScreenDefinitions,
    [EnumMember] Scripts,
    [EnumMember] Selections,
    [EnumMember] ExternalDocuments,
    [EnumMember] UserGroups,
    [EnumMember] ExternalDocumentRelatedToSpmMessage,
    [EnumMember] Dashboards,
    [EnumMember] EmailFlows,
    [EnumMember] Document,
    [EnumMember] Response
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DurationUnit : short
{
    /// <summary>
    /// Units after Unknown run from smallest to largest, Second 1 to Millenium 12, so comparing two
    /// defined units by value compares their length.
    /// </summary>
    [EnumMember] Unknown,
    [EnumMember] Second,
    [EnumMember] Minute,
    [EnumMember] Hour,
    [EnumMember] Day,
    [EnumMember] Week,
    [EnumMember] Month,
    [EnumMember] Quarter,
    [EnumMember] HalfYear,
    [EnumMember] Year,
    [EnumMember] Decade,
    [EnumMember] Century,
    [EnumMember] Millenium
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EMailMergeTargetType
{
    [EnumMember] BestFit,
    [EnumMember] Electronic,
    [EnumMember] Mail,
    [EnumMember] Fax,
    [EnumMember] Printer,
    [EnumMember] Xml,
    [EnumMember] XmlFax,
    /// <summary>
    /// A test run of the electronic (mail, then fax) delivery; 7, after XmlFax.
    /// </summary>
    [EnumMember] MailAndFaxTest = 7
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EMailPriority : short
{
    /// <summary>
    /// After NoPriority (0), a smaller value means a higher priority: Highest is 1 and Lowest is 5,
    /// so sorting ascending on the nonzero values puts the most urgent first.
    /// </summary>
    [EnumMember] NoPriority,
    [EnumMember] Highest,
    [EnumMember] High,
    [EnumMember] Normal,
    [EnumMember] Low,
    [EnumMember] Lowest
}
/// <summary>
/// Each named right after AccessNone is a single bit, so a user's rights are an OR of members. A
/// check such as (rights &amp; AccessEditOthers) != 0 asks for one right; AccessReadOthers |
/// AccessEditOthers is 6.
/// </summary>
[Flags]
public enum EjAccess
{
    AccessNone = 0,
    AccessListOthers = (1 << 0),     // 1
    AccessReadOthers = (1 << 1),     // 2
    AccessEditOthers = (1 << 2),     // 4
    AccessEditOwnPref = (1 << 3),    // 8
    AccessCategoryAdministration = (1 << 4),
    AccessUserAdministration = (1 << 5),
    AccessEjournalAdministration = (1 << 6),
    AccessStatistics = (1 << 7),
    AccessDocuments = (1 << 8),
    AccessJustCategory = (1 << 9),
    AccessEditProfile = (1 << 10),
    AccessListOnlyOwn = (1 << 11),
    AccessReadOnlyOwn = (1 << 12),
    AccessEditOnlyOwn = (1 << 13),
    AccessChat = (1 << 14),
    AccessChatAdmin = (1 << 15),
    AccessSpm = (1 << 16),
    AccessEditFaq = (1 << 17),
    AccessFaqAdmin = (1 << 18),
    AccessListExtraTablesContent = (1 << 19),
    AccessEditExtraTablesContent = (1 << 20),
    AccessReadSelections = (1 << 21),
    AccessEditSelections = (1 << 22),
    AccessPostToFacebook = (1 << 23),
    AccessListAdmin = (1 << 24),
    AccessRoleAdmin = (1 << 25),
    /// <summary>
    /// AccessEverything is not the OR of all named bits. Its mask 0x0FFEC7FF leaves bits 11 to 13
    /// (the three OnlyOwn rights) and bit 16 (AccessSpm) clear, and it sets bits 26 and 27, which
    /// have no name here. So (AccessEverything &amp; AccessSpm) is 0.
    /// </summary>
    AccessEverything = 0x0FFEC7FF
}
[Flags]
public enum EjScriptVerb
{
    BlockNone = 0,
    BlockGET = 1 << 0,
    BlockPOST = 1 << 1,
    BlockPUT = 1 << 2,
    BlockDELETE = 1 << 3,
    BlockPATCH = 1 << 4,
    BlockOPTIONS = 1 << 5,
    BlockHEAD = 1 << 6,
    BlockTRACE = 1 << 7,
    BlockCONNECT = 1 << 8,
    BlockOTHER = 1 << 9,
    /// <summary>
    /// BlockAll is ~0, which is -1 with every bit set, including bits above BlockOTHER. HasFlag is
    /// true for it with any member, and BlockAll &amp; ~BlockGET still blocks every other verb.
    /// </summary>
    BlockAll = ~0,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EjUserStatus
{
    [EnumMember] StatusNone,
    [EnumMember] StatusNormal,
    [EnumMember] StatusNotAvailable,
    [EnumMember] StatusDeleted,
    [EnumMember] StatusReadOnly,
    [EnumMember] StatusSpm,
    /// <summary>
    /// StatusSystem stands apart at 127, so 6 to 126 have no name. The other statuses run 0 to 5.
    /// </summary>
    [EnumMember] StatusSystem = 127
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ElementStatus : short
{
    [EnumMember] None,
    [EnumMember] Skipped
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EmailAccountStatus : short
{
    [EnumMember] Unknown,
    [EnumMember] Deleted,
    [EnumMember] Failing,
    [EnumMember] Failed,
    [EnumMember] Ok,
    /// <summary>
    /// The account only pulls mail into an inbox and is never used as a from address
    /// (MailAddressProvider); 5, after Ok.
    /// </summary>
    [EnumMember] PullInbox = 5
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EmailFromType : short
{
    /// <summary>
    /// Only the first value is explicit; FromSalesContact and FromSupportContact follow as 1 and 2.
    /// </summary>
    [EnumMember] FromOnlySpecified = 0,
    [EnumMember] FromSalesContact,
    [EnumMember] FromSupportContact
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EmailReplyToType : short
{
    [EnumMember] ReplyToOnlySpecified = 0,
    [EnumMember] ReplyToSalesContact,
    [EnumMember] ReplyToSupportContact,
    /// <summary>
    /// ReplyToEmpty is 3 and has no counterpart in EmailFromType. The first three values line up by
    /// number with the from options.
    /// </summary>
    [EnumMember] ReplyToEmpty
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum EmailType : short
{
    [EnumMember] Email = 0,
    [EnumMember] Chat = 1,
    [EnumMember] VoiP = 2,

    /// <summary>
    /// The names the person entity gives the chat and internet-phone addresses.
    /// </summary>
    ChatEmail = Chat,
    /// <summary>
    /// ChatEmail equals Chat (1) and InternetPhone equals VoiP (2). The aliases carry no
    /// EnumMember, so serialized data shows Chat and VoiP.
    /// </summary>
    InternetPhone = VoiP,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ErpActorType : short
{
    [EnumMember] Unknown,
    [EnumMember] Customer,
    [EnumMember] Supplier,
    [EnumMember] Partner,
    [EnumMember] Person,
    [EnumMember] Project,
    [EnumMember] Employee,
    [EnumMember] Sale
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ErpSyncResponseCode
{
    [EnumMember] NoError,
    [EnumMember] ErrorConnectorHasConnections,
    [EnumMember] ErrorNotFound
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CommandAction
{
    /// <summary>
    /// CommandAction and CommandActionResult share names but not values. Ok is 3 here and 2 in
    /// CommandActionResult, so a numeric cast between the two enums maps Ok to No.
    /// </summary>
    [EnumMember] Implicit,
    [EnumMember] YesNo,
    [EnumMember] OkCancel,
    [EnumMember] Ok,
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum CommandActionResult
{
    [EnumMember] Implicit,
    [EnumMember] Yes,
    [EnumMember] Ok,
    [EnumMember] No,
    [EnumMember] Cancel
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum ColorIndex
{
    /// <summary>
    /// The 25 colours run 0 to 24: ten light and dark pairs for five hues, then three alternates
    /// per hue in the same hue order.
    /// </summary>
    [EnumMember] LightBlue,
    [EnumMember] DarkBlue,
    [EnumMember] LightGray,
    [EnumMember] DarkGray,
    [EnumMember] LightGreen,
    [EnumMember] DarkGreen,
    [EnumMember] LightYellow,
    [EnumMember] DarkYellow,
    [EnumMember] LightRed,
    [EnumMember] DarkRed,
    [EnumMember] BlueAlt1,
    [EnumMember] BlueAlt2,
    [EnumMember] BlueAlt3,
    [EnumMember] GrayAlt1,
    [EnumMember] GrayAlt2,
    [EnumMember] GrayAlt3,
    [EnumMember] GreenAlt1,
    [EnumMember] GreenAlt2,
    [EnumMember] GreenAlt3,
    [EnumMember] YellowAlt1,
    [EnumMember] YellowAlt2,
    [EnumMember] YellowAlt3,
    [EnumMember] RedAlt1,
    [EnumMember] RedAlt2,
    [EnumMember] RedAlt3
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashTileCurrencyMode : short
{
    [EnumMember] None,
    [EnumMember] Base,
    [EnumMember] Own,
    [EnumMember] Specified
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashTileEntityType : short
{
    [EnumMember] None,
    [EnumMember] Contact,
    [EnumMember] Sale,
    [EnumMember] Project,
    [EnumMember] Appointment,
    [EnumMember] Person
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashTileMeasure : short
{
    [EnumMember] None,
    [EnumMember] CountAll,
    [EnumMember] Sum,
    [EnumMember] Average,
    [EnumMember] Max,
    [EnumMember] Min,
    /// <summary>
    /// Count (6) and CountAll (1) are distinct members, so code must pick between them explicitly.
    /// </summary>
    [EnumMember] Count
}
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public enum DashTileType : short
{
    [EnumMember] None,
    [EnumMember] Pie,
    [EnumMember] List,
    [EnumMember] BigNum,
    [EnumMember] Bar,
    [EnumMember] Line,
    [EnumMember] Area,
    [EnumMember] Column,
    [EnumMember] CombinedBarLine,
    [EnumMember] CombinedColumnLine,
    [EnumMember] WebPanel,
    [EnumMember] HTML,
    [EnumMember] Gauge,
    /// <summary>
    /// Funnel is 13 and the next named tiles sit at 20 and 21, so 14 to 19 have no name.
    /// </summary>
    [EnumMember] Funnel,
    /// <summary>
    /// Active timer tile; needs no dash licence to lay out. Value chosen not to collide.
    /// </summary>
    [EnumMember] ActiveTimer = 20,
    /// <summary>
    /// Archive tile; needs no dash licence to lay out. Value chosen not to collide.
    /// </summary>
    [EnumMember] Archive = 21
}
/// <summary>
/// The usages are bits, so a tile used in both places is Dashboard | Selection, which is 3.
/// </summary>
[Flags]
public enum DashTileUsage : short
{
    None = 0,
    Dashboard = 1,
    Selection = 2
}

/// <summary>
/// The codes are plain int constants rather than enums, so any int is accepted where they are used
/// and nothing ties a value to its kind. ConceptualFieldType and PhysicalFieldType number
/// differently: Char is -1 in one and 1 in the other.
/// </summary>
public static class DictionaryConstants
{
    public static class ConceptualFieldType
    {
        public const int Char = -1;
        public const int Void = 0;
        public const int UChar = 2;
        public const int Byte = 3;
        public const int ByteId = 4;
        public const int Short = 5;
        public const int UShort = 6;
        public const int ShortId = 7;
        public const int Bool = 8;
        public const int Long = 9;

        public const int ULong = 10;

        public const int LongId = 11;

        public const int DateTime = 12;

        public const int Date = 13;
        public const int Time = 14;
        /// <summary>
        /// Double and Float are both 16, so a switch over these constants can use only one of them
        /// as a case label. The value 15 has no name.
        /// </summary>
        public const int Double = 16;
        public const int Float = 16;
        public const int String = 17;
        /// <summary>
        /// LvString and VString are both 18, with the same one-label limit in a switch. 19 has no
        /// name, and Char is the only negative code at -1.
        /// </summary>
        public const int LvString = 18;
        public const int VString = 18;
        public const int Blob = 20;
        public const int DbDateTime = 21;
        public const int TextBlob = 22;
    }

    public static class PhysicalFieldType
    {
        /// <summary>
        /// The physical codes run without gaps from Int 0 to Text 8.
        /// </summary>
        public const int Int = 0;
        public const int Char = 1;
        public const int Vchar = 2;
        public const int Lvchar = 3;
        public const int Dec = 4;
        public const int Float = 5;
        public const int Blob = 6;
        public const int DateTime = 7;
        public const int Text = 8;
    }
}

/// <summary>
/// Each attribute after None is a distinct bit, so a folder's attributes combine with |.
/// HasChildren | Subscribed is 0xA0, and (attributes &amp; Inbox) != 0 tests one bit.
/// </summary>
public static class EMailFolderAttributeConstants
{
    public const int None = 0x00;
    public const int NoInferiors = 0x01;
    public const int NoSelect = 0x02;

    /// <summary>
    /// Marked and Unmarked are separate bits, as are HasChildren and HasNoChildren, so a value can
    /// hold both of a pair or neither.
    /// </summary>
    public const int Marked = 0x04;
    public const int Unmarked = 0x08;

    public const int NonExistent = 0x10;
    public const int Subscribed = 0x20;
    public const int Remote = 0x40;
    public const int HasChildren = 0x80;
    public const int HasNoChildren = 0x100;

    public const int All = 0x200;
    public const int Archive = 0x400;
    public const int Drafts = 0x800;
    public const int Flagged = 0x1000;
    public const int Important = 0x2000;
    public const int Inbox = 0x4000;
    public const int Junk = 0x8000;
    public const int Sent = 0x10000;
    public const int Trash = 0x20000;
}
public enum EMailRecipientType
{
    /// <summary>
    /// Unknown is 0, so default(EMailRecipientType) is Unknown rather than To.
    /// </summary>
    Unknown = 0,
    To = 1,
    Cc = 2,
    Bcc = 3
}

/// <summary>
/// Flags combine bitwise in a short. For a message with Seen | Recent (5), masking with
/// ~ServerSideSettingFlags (~20) leaves Seen (1), which removes the bits the server sets itself.
/// </summary>
[Flags]
public enum EMailFlags : short
{
    None = 0,
    Seen = 1,
    Deleted = 2,
    Recent = 4,
    Flagged = 8,
    Draft = 16,
    Answered = 32,
    /// <summary>
    /// The flags the mail server sets by itself (a new message's Recent, a saved draft's Draft).
    /// </summary>
    ServerSideSettingFlags = Recent | Draft,
}
// ETableRight stands once, in ZenreTix.CRM.Security (CategoryPermission.cs), with the same values and its data contract.
// EFieldRight stands once, in ZenreTix.CRM.Security (CategoryPermission.cs), with the same values and its data contract.

public enum CsLoginStatus : int
{
    /// <summary>
    /// Statuses start at 1, so 0, the default for an unset field, matches no member.
    /// </summary>
    LoginStatusLogIn = 1,
    LoginStatusLogOut = 2,
    LoginStatusTimeOut = 3,
    LoginStatusKicked = 4,
}
public enum CsLoginOrigin : int
{
    /// <summary>
    /// Origins start at 1 with no member for 0, the same as the login status and auth type enums.
    /// </summary>
    OriginSoap = 1,
    OriginWebPages = 2,
    OriginCRM = 3,
    OriginCompact = 4,
    OriginAPI = 5,
}
public enum CsLoginAuthType : int
{
    /// <summary>
    /// Only two kinds are named, 1 and 2. Any other stored number casts without error but matches
    /// no member.
    /// </summary>
    AuthenticationTypeUsernamePassword = 1,
    AuthenticationTypeWebServer = 2,
}
public enum CsAuthenticationType : int
{
    /// <summary>
    /// None is 0, so an unset CsAuthenticationType reads as None. Login and Preview are 1 and 2.
    /// </summary>
    None = 0,
    Login = 1,
    Preview = 2,
    // The logged-in kinds the customer service links use: they rely on the session already set.
    LoggedInPreview = 3,
    LoggedInUnderlying = 4,
}
