/*
 * Defines the shared enumerations and string constants of the data layer: handler hook points,
 * field and form settings, import choices, invitation states and similar codes. Most enums carry
 * [DataContract] with one common XML namespace and mark members with [EnumMember].
 * DataContractSerializer writes those members by name, while code compares and stores the numeric
 * values, so a member's number must stay fixed once in use. A few enums are [Flags] bit sets,
 * combined with | and tested with &. The rest hold one value at a time. No type here holds state
 * or calls another, so nothing depends on call order.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Hook points a handler can be registered for, numbered in blocks of a hundred: ticket events
    /// from 100, injection and customer center from 200, tasks, mail import and menu from 300, chat
    /// from 400, service screens from 500 to 799, and sales hooks from 1001. The value, not the
    /// position, identifies a member, so a new member needs an unused number. Gaps such as 107, 108
    /// and 114 to 119 are free.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum EventHandlerType
    {
        /// <summary>
        /// Unknown is 0, so a default or unset EventHandlerType reads as Unknown rather than as one
        /// of the real hooks.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Creation hooks run 100 to 106, one per source. The lifecycle hooks that follow run 109
        /// to 113, reopen hooks 120 to 122, field-change hooks 140 to 145 and message hooks 150 to
        /// 153, each group leaving room before the next.
        /// </summary>
        [EnumMember] NewTicket = 100,
        [EnumMember] NewTicketFromCustomerCenter = 101,
        [EnumMember] NewTicketFromEmail = 102,
        [EnumMember] NewTicketFromCustomerCenterBeforeSave = 103,
        [EnumMember] NewTicketFromSpmLink = 104,
        [EnumMember] NewNotifyTicketFromForm = 105,
        [EnumMember] NewTicketFromForm = 106,
        [EnumMember] TicketSave = 109,
        [EnumMember] TicketClosed = 110,
        [EnumMember] TicketPostponed = 111,
        [EnumMember] TicketDeleted = 112,
        [EnumMember] TicketActivated = 113,
        [EnumMember] TicketReopened = 120,
        [EnumMember] TicketReopenedFromCustomerCenter = 121,
        [EnumMember] TicketReopenedFromEmail = 122,
        [EnumMember] TicketChangedPriority = 140,
        [EnumMember] TicketChangedCategory = 141,
        [EnumMember] TicketChangedOwnedBy = 142,
        [EnumMember] TicketChangedPrimaryCustomer = 143,
        [EnumMember] TicketChangedTicketStatus = 144,
        [EnumMember] TicketChangedSlevel = 145,
        [EnumMember] TicketMessageAdded = 150,
        [EnumMember] TicketInternalMessageAdded = 151,
        [EnumMember] TicketExternalMessageAdded = 152,
        [EnumMember] TicketMessageSentimentCalculated = 153,

        /// <summary>
        /// These two values stand alone in the 200 block: 201 to 209 and everything above 210 are
        /// unused.
        /// </summary>
        [EnumMember] CompactModeInjection = 200,
        [EnumMember] CustomerCenterAuthentication = 210,

        /// <summary>
        /// The 300 block runs 300 to 305 with no gaps, so the next member here would take 306.
        /// </summary>
        [EnumMember] ScheduledTaskFailed = 300,
        [EnumMember] DbiTaskFailed = 301,
        [EnumMember] CustomerSetSubscriptions = 302,
        [EnumMember] ImportMailBeforeProcessing = 303,
        [EnumMember] ImportMailAfterProcessing = 304,
        [EnumMember] MainMenu = 305,

        /// <summary>
        /// Chat hooks use 400 to 403. The before-save and after-save message hooks take consecutive
        /// numbers.
        /// </summary>
        [EnumMember] ChatNewSession = 400,
        [EnumMember] ChatSessionChangedStatus = 401,
        [EnumMember] ChatBeforeSaveNewMessage = 402,
        [EnumMember] ChatAfterSaveNewMessage = 403,

        /// <summary>
        /// Service screen hooks come in three parallel blocks: load at 500, before submit at 600
        /// and after submit at 700. The last two digits name the same screen in each block. For
        /// example, EditTicket is 504, 604 and 704, so adding a screen means using the same offset
        /// in all three blocks.
        /// </summary>
        [EnumMember] ServiceScreenNewTicketLoad = 500,
        [EnumMember] ServiceScreenNewQuickTicketLoad = 501,
        [EnumMember] ServiceScreenListTicketMessagesLoad = 502,
        [EnumMember] ServiceScreenAddMessageLoad = 503,
        [EnumMember] ServiceScreenEditTicketLoad = 504,
        [EnumMember] ServiceScreenViewCustomerLoad = 505,
        [EnumMember] ServiceScreenEditCustomerLoad = 506,
        [EnumMember] ServiceScreenViewCompanyLoad = 507,
        [EnumMember] ServiceScreenEditCompanyLoad = 508,
        [EnumMember] ServiceScreenForwardLoad = 509,
        [EnumMember] ServiceScreenEditExtraTableLoad = 510,

        /// <summary>
        /// 600 plus the screen offset from the load block; Forward is 509 there and 609 here.
        /// </summary>
        [EnumMember] ServiceScreenNewTicketBeforeSubmit = 600,
        [EnumMember] ServiceScreenNewQuickTicketBeforeSubmit = 601,
        [EnumMember] ServiceScreenListTicketMessagesBeforeSubmit = 602,
        [EnumMember] ServiceScreenAddMessageBeforeSubmit = 603,
        [EnumMember] ServiceScreenEditTicketBeforeSubmit = 604,
        [EnumMember] ServiceScreenViewCustomerBeforeSubmit = 605,
        [EnumMember] ServiceScreenEditCustomerBeforeSubmit = 606,
        [EnumMember] ServiceScreenViewCompanyBeforeSubmit = 607,
        [EnumMember] ServiceScreenEditCompanyBeforeSubmit = 608,
        [EnumMember] ServiceScreenForwardBeforeSubmit = 609,
        [EnumMember] ServiceScreenEditExtraTableBeforeSubmit = 610,

        /// <summary>
        /// 700 plus the same offset; ExtraTable closes all three blocks as 510, 610 and 710.
        /// </summary>
        [EnumMember] ServiceScreenNewTicketAfterSubmit = 700,
        [EnumMember] ServiceScreenNewQuickTicketAfterSubmit = 701,
        [EnumMember] ServiceScreenListTicketMessagesAfterSubmit = 702,
        [EnumMember] ServiceScreenAddMessageAfterSubmit = 703,
        [EnumMember] ServiceScreenEditTicketAfterSubmit = 704,
        [EnumMember] ServiceScreenViewCustomerAfterSubmit = 705,
        [EnumMember] ServiceScreenEditCustomerAfterSubmit = 706,
        [EnumMember] ServiceScreenViewCompanyAfterSubmit = 707,
        [EnumMember] ServiceScreenEditCompanyAfterSubmit = 708,
        [EnumMember] ServiceScreenForwardAfterSubmit = 709,
        [EnumMember] ServiceScreenEditExtraTableAfterSubmit = 710,

        /// <summary>
        /// Sales before-save hooks 1001 to 1016 line up with after-save hooks 1101 to 1116 by
        /// adding 100. Quote, for example, is 1003 before and 1103 after. The pairing stops at
        /// custom objects: 1017 is a load hook, before-save is 1018 and after-save is 1117.
        /// </summary>
        [EnumMember] SalesBeforeSaveAppointment = 1001,
        [EnumMember] SalesBeforeSaveStakeholder = 1002,
        [EnumMember] SalesBeforeSaveQuote = 1003,
        [EnumMember] SalesBeforeSaveDocument = 1004,
        [EnumMember] SalesBeforeSaveContact = 1005,
        [EnumMember] SalesBeforeSavePerson = 1006,
        [EnumMember] SalesBeforeSaveRelation = 1007,
        [EnumMember] SalesBeforeSaveSale = 1008,
        [EnumMember] SalesBeforeSaveProject = 1009,
        [EnumMember] SalesBeforeSaveSelection = 1010,
        [EnumMember] SalesBeforeSaveProjectMember = 1011,
        [EnumMember] SalesBeforeSaveSelectionMember = 1012,
        [EnumMember] SalesBeforeSaveQuoteLine = 1013,
        [EnumMember] SalesBeforeSaveApproveQuote = 1014,
        [EnumMember] SalesBeforeSaveRejectQuote = 1015,
        [EnumMember] SalesBeforeSaveTicket = 1016,
        [EnumMember] SalesLoadCustomObject = 1017,
        [EnumMember] SalesBeforeSaveCustomObject = 1018,

        [EnumMember] SalesAfterSaveAppointment = 1101,
        [EnumMember] SalesAfterSaveStakeholder = 1102,
        [EnumMember] SalesAfterSaveQuote = 1103,
        [EnumMember] SalesAfterSaveDocument = 1104,
        [EnumMember] SalesAfterSaveContact = 1105,
        [EnumMember] SalesAfterSavePerson = 1106,
        [EnumMember] SalesAfterSaveRelation = 1107,
        [EnumMember] SalesAfterSaveSale = 1108,
        [EnumMember] SalesAfterSaveProject = 1109,
        [EnumMember] SalesAfterSaveSelection = 1110,
        [EnumMember] SalesAfterSaveProjectMember = 1111,
        [EnumMember] SalesAfterSaveSelectionMember = 1112,
        [EnumMember] SalesAfterSaveQuoteLine = 1113,
        [EnumMember] SalesAfterSaveApproveQuote = 1114,
        [EnumMember] SalesAfterSaveRejectQuote = 1115,
        [EnumMember] SalesAfterSaveTicket = 1116,
        [EnumMember] SalesAfterSaveCustomObject = 1117,
        /// <summary>
        /// These are listed after 1117 but numbered 1019 to 1021, so they continue the 1000 block.
        /// Enum.GetValues sorts by value and places them before 1101. Declaration order never
        /// changes a number.
        /// </summary>
        [EnumMember] SalesSplitTicket = 1019,
        [EnumMember] SalesLoadTicket = 1020,
        [EnumMember] SalesLoadTicketMessage = 1021,
    }


    /// <summary>
    /// Stored as a 16-bit short. Never is 0, so a default value of this type reads as Never.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ExecuteOnEvent : short
    {
        [EnumMember] Never = 0,
        [EnumMember] Logon = 1,
        [EnumMember] Logoff = 2,
        [EnumMember] LocalUpdate = 3,
        /// <summary>
        /// Wait sits on bit 0x4000, which overlaps none of 1 to 3. The enum is not [Flags], so a
        /// combined value such as Logon | Wait (0x4001) has no name, and ToString returns the
        /// number.
        /// </summary>
        [EnumMember] Wait = 0x4000,
    }


    /// <summary>
    /// 16-bit enum. Unknown 0 is the default value, and BusinessTemplates is the only other member.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ExternalOwner : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        BusinessTemplates = 1,
    }


    /// <summary>
    /// Unknown 0 covers an unset value; the four named responses take 1 to 4.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ExternallyOwnedStatus
    {
        [EnumMember] Unknown = 0,

        [EnumMember] TentativelyAccepted = 1,
        [EnumMember] Accepted = 2,
        [EnumMember] Declined = 3,
        [EnumMember] NotResponded = 4,
    }


    /// <summary>
    /// Same pattern as the status enum above: Unknown 0 is the default, and the roles run Organizer
    /// 1 to Resource 4.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ExternallyOwnedType
    {
        [EnumMember] Unknown = 0,

        [EnumMember] Organizer = 1,
        [EnumMember] Required = 2,
        [EnumMember] Optional = 3,
        [EnumMember] Resource = 4,
    }


    /// <summary>
    /// These members have no explicit values, so the compiler numbers them in order: String 0, Url
    /// 1, Image 2. Inserting or reordering a member renumbers every member after it, even though
    /// the wire form uses names.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ExtraDataFieldType
    {
        [EnumMember]
        String,
        [EnumMember]
        Url,
        [EnumMember]
        Image,
    }


    /// <summary>
    /// A bit set with one bit per member, from 0x1 up to 0x400000, so it fits in a 32-bit int with
    /// bits to spare. It carries no [DataContract]. Combine bits with |: Searchable | Public |
    /// ReadOnly gives 0x803. Test one bit with (flags &amp; ExtraFieldFlags.ReadOnly) != 0.
    /// </summary>
    [System.Flags]
    public enum ExtraFieldFlags
    {
        /// <summary>
        /// Neutral is 0, no bit set. HasFlag(Neutral) is true for every value, so test for "nothing
        /// set" with == Neutral.
        /// </summary>
        Neutral = 0x0,
        Searchable = 0x1,
        Public = 0x2,
        InNewTicket = 0x4,
        SetWhenClicked = 0x8,
        CannotChange = 0x10,
        DropDown = 0x20,
        Readable = 0x40,
        DontEscape = 0x80,
        Deleted = 0x100,
        IsId = 0x200,
        IsForeignId = 0x400,
        ReadOnly = 0x800,
        UseDefault = 0x1000,
        ListRelations = 0x2000,
        ViewInList = 0x4000,
        HideHeaderIfEmpty = 0x8000,
        HideFunctions = 0x10000,
        NotEmpty = 0x20000,
        Hidden = 0x40000,
        Indexed = 0x80000,
        ViewInSearch = 0x100000,
        ShowWithProperties = 0x200000,
        ShowRelationInArchives = 0x400000,
    }


    /// <summary>
    /// Stored as a short and not [Flags], so a field has exactly one of these. Normal 0 is the
    /// default.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FieldAccess : short
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Mandatory = 1,
        [EnumMember]
        ReadOnly = 2,
    }


    /// <summary>
    /// One enum holds two ranges. Values 0 to 18 are the contract types, marked [EnumMember] with
    /// the db prefix. Values 19 to 368 are storage type names without [EnumMember]. The ranges do
    /// not overlap, so no storage type shares a number with a contract type, except Unknown, which
    /// equals Undefined at 0.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FieldDataType
    {
        /// <summary>
        /// Undefined and the later Unknown both equal 0, so ToString or Enum.GetName on 0 may
        /// return either name. Compare by value, not by name.
        /// </summary>
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        dbShortId = 1,
        [EnumMember]
        dbDateTimeUTC = 2,
        [EnumMember]
        dbDouble = 3,
        [EnumMember]
        dbInt = 4,
        [EnumMember]
        dbIntId = 5,
        [EnumMember]
        dbDateTimeLocal = 6,
        [EnumMember]
        dbUShort = 7,
        [EnumMember]
        dbShort = 8,
        [EnumMember]
        dbNull = 9,
        [EnumMember]
        dbUInt = 10,
        [EnumMember]
        dbBlob = 11,
        [EnumMember]
        dbStringBlob = 12,
        [EnumMember]
        dbString = 13,
        [EnumMember]
        dbExtendedDateTimeLocal = 14,
        [EnumMember]
        dbExtendedDateTimeUTC = 15,
        [EnumMember]
        dbTimeLocal = 16,
        [EnumMember]
        dbDateLocal = 17,
        /// <summary>
        /// dbIntIdArr at 18 is the highest contract value. The storage range starts right after it,
        /// at Ansi 19.
        /// </summary>
        [EnumMember]
        dbIntIdArr = 18,
        /// <summary>
        /// The storage types below are those the query builder, the dialects and the table infos name
        /// (FieldInfo, Parameter and Argument data types). Each has its own value; they are not sent over the wire.
        /// Unknown is the default value: an argument whose type is not known yet.
        /// </summary>
        Unknown = Undefined,
        /// <summary>
        /// Some storage names differ only by case, such as DATE 66, date 67 and Date 365, or Int
        /// 129 and INT 128. C# keeps these as separate members with separate numbers, but
        /// Enum.Parse with ignoreCase set cannot tell them apart. Parse these names with case kept.
        /// </summary>
        Ansi = 19,
        AnsiBlob = 20,
        AnsiChar = 21,
        AnsiString = 22,
        AnsiStringMax255 = 23,
        Array = 24,
        Ascii = 25,
        AsciiString = 26,
        Auto = 27,
        AutoId = 28,
        AutoIdentifier4Byte = 29,
        AutoInc = 30,
        AutoincrementInteger = 31,
        AutoKeyInt32 = 32,
        AutoSequence = 33,
        BigInt = 34,
        BigString = 35,
        Binary = 36,
        BinLob = 37,
        Bit = 38,
        BitFlags = 39,
        Bitflags = 40,
        Bitset = 41,
        BLOB = 42,
        Blob = 43,
        Bool = 44,
        Boolean = 45,
        Byte = 46,
        ByteArray = 47,
        Bytes = 48,
        ByteString = 49,
        CalendarTime = 50,
        CapacityLimitedText = 51,
        Char = 52,
        Char40 = 53,
        Character = 54,
        Chars = 55,
        CLOB = 56,
        Clob = 57,
        CodeEnum = 58,
        ComputerGeneratedNonLocalizedTextIdentifier = 59,
        Counter = 60,
        CountType = 61,
        crdate = 62,
        CurrentDateTime = 63,
        Data = 64,
        DataVersion = 65,
        DATE = 66,
        date = 67,
        DateAndTime = 68,
        DateEndWithTime = 69,
        DateOnly = 70,
        DATETIME = 71,
        DateTime = 72,
        Datetime = 73,
        DateTime2 = 74,
        DateTimeAuto = 75,
        DateTimeFieldType = 76,
        DateTimeLess = 77,
        DateTimeMinutes = 78,
        DateTimeNoTime = 79,
        DateTimeNoTimeZone = 80,
        DateTimeNoTZ = 81,
        Datetimeoff = 82,
        DateTimeOffset = 83,
        DateTimePoint = 84,
        DateTimeRo = 85,
        DateTimeSeq = 86,
        DateTimeShort = 87,
        DatetimeTZ = 88,
        DateTimeVersion2 = 89,
        DateTimeVersion3 = 90,
        DateTimeZone = 91,
        DateWithTime = 92,
        DbDateTime = 93,
        DbiDateTime = 94,
        DbInteger32 = 95,
        DbUnsignedInteger16 = 96,
        DbVarChar = 97,
        Decimal = 98,
        DictionaryKey = 99,
        DictionaryKeys = 100,
        DoubleFloat = 101,
        DT = 102,
        Dynint = 103,
        Empty = 104,
        Enum = 105,
        Enumerator = 106,
        EnumList = 107,
        FixedLengthText = 108,
        FixedPrecision = 109,
        FixedStringN = 110,
        Flag = 111,
        Flags = 112,
        Float = 113,
        FloatingPrecision = 114,
        ForeignRef = 115,
        GenericKey = 116,
        Guid = 117,
        i2 = 118,
        I4 = 119,
        i4 = 120,
        ID = 121,
        Id = 122,
        Identity = 123,
        Image = 124,
        ImageTiny = 125,
        IncrementalInteger = 126,
        Incrementer = 127,
        INT = 128,
        Int = 129,
        Int16 = 130,
        Int2 = 131,
        Int32 = 132,
        Int32Array = 133,
        Int32FieldType = 134,
        Int32Handle32bit64bit = 135,
        Int32U = 136,
        Int4 = 137,
        Int4Keyword = 138,
        Int64 = 139,
        Int64FieldType = 140,
        Int8 = 141,
        IntArray = 142,
        INTEGER = 143,
        Integer16 = 144,
        Integer32 = 145,
        Integer4 = 146,
        Integer64 = 147,
        IntegerArray = 148,
        Interval = 149,
        IntList = 150,
        IntNew = 151,
        IsUnknown = 152,
        Jpeg = 153,
        Key = 154,
        Largetext = 155,
        Link = 156,
        ListId = 157,
        LocalDateTime = 158,
        Logic = 159,
        Logical = 160,
        Long = 161,
        LongDateTime = 162,
        LongDateTime_LT = 163,
        LongDateTime_UT = 164,
        LongInt = 165,
        LongInteger = 166,
        LongString = 167,
        LongText = 168,
        LongVarChar = 169,
        Mapped = 170,
        MediumInt = 171,
        Mediumtext = 172,
        Memo = 173,
        MemoCompressed = 174,
        MONEY = 175,
        Money = 176,
        Name = 177,
        NormalizedInteger = 178,
        NormalizedIntegerArray = 179,
        NormalizedString = 180,
        NormallyNonLocalizedTextIdentifierNotOneToMany = 181,
        NORMDATETIME = 182,
        Note = 183,
        NoteShared = 184,
        NoteVersion = 185,
        NoTimeDate = 186,
        NotNullVarChar = 187,
        Now = 188,
        NString = 189,
        NTEXT = 190,
        NText = 191,
        Ntext = 192,
        Null = 193,
        Number = 194,
        Number2 = 195,
        Number4 = 196,
        NumberLimited = 197,
        NumberNegative = 198,
        NumberVarious = 199,
        NUMERIC = 200,
        Numeric = 201,
        NVARCHAR = 202,
        NVarChar = 203,
        OutsideBlob = 204,
        PickList = 205,
        pInt = 206,
        pLong = 207,
        Real = 208,
        RecordId = 209,
        ReferenceId = 210,
        RelationFunction = 211,
        RelationId = 212,
        S = 213,
        SBOOL = 214,
        SBYTE = 215,
        SDATETIME = 216,
        Sequence = 217,
        Serial = 218,
        ServerLogged = 219,
        Short = 220,
        Shortdate = 221,
        ShortDateTime = 222,
        ShortInt = 223,
        ShortInteger = 224,
        ShortStringWhereManyEqualValuesOccur = 225,
        ShortStringWhereUsuallyNoneEqualValuesOccur = 226,
        SignedDoubleWord = 227,
        SignedInt32 = 228,
        SignedShort = 229,
        SInt32 = 230,
        SmallDateTime = 231,
        SMALLINT = 232,
        SmallInt = 233,
        Smallint = 234,
        SmallInteger = 235,
        SmallText = 236,
        SmartDateTime = 237,
        SmartInt = 238,
        SmartShort = 239,
        SOC = 240,
        SoDate = 241,
        SoDateTime = 242,
        SoInteger = 243,
        SoShortInteger = 244,
        SoString = 245,
        SQLDateTime = 246,
        SqlString = 247,
        SQLTime = 248,
        SRECID = 249,
        StandardInteger = 250,
        STATE = 251,
        Stream = 252,
        STRING = 253,
        String = 254,
        String1 = 255,
        String255 = 256,
        String50 = 257,
        StringConstLength = 258,
        StringFieldType = 259,
        StringFixed = 260,
        StringFixedLength = 261,
        StringList = 262,
        StringMax = 263,
        StringType = 264,
        SuperDateTime = 265,
        SuperValue = 266,
        SysLastUpdated = 267,
        SYSTEM_FIELD_DATE = 268,
        SYSTEM_FIELD_ID = 269,
        SYSTEM_FIELD_REGISTERED = 270,
        SYSTEM_FIELD_TYPE = 271,
        SYSTEM_FIELD_UPDATE_COUNT = 272,
        SystemDateTime = 273,
        SystemUpdateDateTime = 274,
        Table = 275,
        TableNumber = 276,
        tDateTime = 277,
        tDouble = 278,
        TEMPORAL = 279,
        Text255 = 280,
        Text485 = 281,
        TextBox = 282,
        TextIndex = 283,
        TextRegular = 284,
        TextString = 285,
        TicketLogAction = 286,
        Time = 287,
        TimeDate = 288,
        TimeSpan = 289,
        TIMESTAMP = 290,
        TimeStamp = 291,
        Timestamp = 292,
        tInt = 293,
        TinyInt = 294,
        TinyInteger = 295,
        tRecordId = 296,
        tShort = 297,
        tString = 298,
        tUShort = 299,
        typeDateTime = 300,
        typeDouble = 301,
        typeId = 302,
        typeInt = 303,
        typeString = 304,
        typeUShort = 305,
        typeUtcDateTime = 306,
        U2 = 307,
        ui2 = 308,
        UINT = 309,
        UInt = 310,
        UInt16 = 311,
        UInt16FieldType = 312,
        UInt32 = 313,
        UInt8 = 314,
        UInteger16 = 315,
        ULong = 316,
        Unassigned = 317,
        Unicode = 318,
        UnicodeClob = 319,
        UnicodeString = 320,
        UnicodeString255 = 321,
        UnicodeText = 322,
        UniqueIdentifier = 323,
        UnlimitedText = 324,
        UnshiftedFixedPrecision = 325,
        UnshiftedFloatingPrecision = 326,
        UnshiftedInteger = 327,
        UnshiftedShort = 328,
        Unsigned16 = 329,
        Unsigned32 = 330,
        Unsigned64 = 331,
        Unsigned8 = 332,
        UnsignedInt = 333,
        UnsignedInteger = 334,
        UnsignedLongInt = 335,
        UnsignedShort = 336,
        UnsignedSmallInteger = 337,
        UnsignedWord = 338,
        Unsupported = 339,
        UntypedFixedLengthBinary = 340,
        User16 = 341,
        User32 = 342,
        UShort = 343,
        UShortInt = 344,
        UTCDateTime = 345,
        UtcDateTime = 346,
        UtcOrLocalTimestamp = 347,
        UTF8Varchar = 348,
        VARCHAR = 349,
        VarChar = 350,
        Varchar = 351,
        VarInteger = 352,
        VarSizeBinary = 353,
        VarString = 354,
        vc = 355,
        Virtual = 356,
        VString = 357,
        WideChars = 358,
        WORD = 359,
        Word = 360,
        XML = 361,
        Xml = 362,
        YesNo = 363,
        /// <summary>
        /// The last four members, Date 365 through Text 368, come after the alphabetical run and
        /// have their own numbers. So Date is neither DATE 66 nor date 67, and Double 366 is not
        /// DoubleFloat 101.
        /// </summary>
        ZenreTixDate = 364,
        Date = 365,
        Double = 366,
        Integer = 367,
        Text = 368,
    }


    /// <summary>
    /// Stored as a short. Field kinds run 0 to 6 with Label set apart at 99. Checkbox is 0, so an
    /// unset value reads as Checkbox.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FieldMetadataType : short
    {
        [EnumMember]
        Checkbox = 0,
        [EnumMember]
        Text = 1,
        [EnumMember]
        Password = 2,
        [EnumMember]
        Integer = 3,
        [EnumMember]
        Double = 4,
        [EnumMember]
        List = 5,
        [EnumMember]
        Date = 6,
        [EnumMember]
        Label = 99,
    }


    /// <summary>
    /// NotSet 0 is the default. ReadOnly and DoNotShow are single choices, not bits, so they cannot
    /// be combined into one named value.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FormFieldRestrictionType : short
    {
        [EnumMember]
        NotSet = 0,

        [EnumMember]
        ReadOnly = 1,
        [EnumMember]
        DoNotShow = 2,
    }


    /// <summary>
    /// The named states rise from InProgress 1 to Failed 5, and Unknown 0 is the default. For
    /// example, status &gt;= Submitted is true for Submitted, Processed and Failed.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FormSubmissionStatus : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        InProgress = 1,
        [EnumMember]
        EmailVerification = 2,
        [EnumMember]
        Submitted = 3,
        [EnumMember]
        Processed = 4,
        [EnumMember]
        Failed = 5,
    }


    /// <summary>
    /// Stored as a short. Normal 0 is the default, so a form reads as Normal until Template 1 is
    /// set.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FormType : short
    {
        [EnumMember]
        Normal = 0,

        [EnumMember]
        Template = 1,
    }


    /// <summary>
    /// NotAvailable is 0, so an unset mode reads as NotAvailable rather than as either key state.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FormsRecaptchaMode
    {
        [EnumMember]
        NotAvailable = 0,

        [EnumMember]
        GlobalKeysExist = 1,
        [EnumMember]
        KeysNeeded = 2,
    }


    /// <summary>
    /// Busy is 0, so a default or unset FreeBusy value reads as Busy, not Free.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FreeBusy : short
    {
        [EnumMember]
        Busy = 0,
        [EnumMember]
        Free = 1,
    }


    /// <summary>
    /// Numbering starts at 1 with no 0 member. default(FreeTextOperator) is therefore 0, a value
    /// with no name that a switch over the three members falls past.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum FreeTextOperator
    {
        [EnumMember] Contains = 1,
        [EnumMember] StartsWith = 2,
        [EnumMember] ExactMatch = 3,
    }


    /// <summary>
    /// Encodings are numbered 0 to 16 with no gaps. Text is 0 and therefore the default.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum GeneratorEncoding
    {
        [EnumMember] Text = 0,
        [EnumMember] Html = 1,
        [EnumMember] Xml = 2,

        [EnumMember] MsWord = 3,
        [EnumMember] MsExcel = 4,
        [EnumMember] MsPowerpoint = 5,
        [EnumMember] MsOffice2007 = 6,
        [EnumMember] MsOffice2007Xml = 7,
        [EnumMember] Url = 8,
        [EnumMember] UrlUnicode = 9,
        [EnumMember] Pdf = 10,
        [EnumMember] Mime = 11,
        [EnumMember] OpenDocument = 12,
        [EnumMember] OpenDocumentXml = 13,
        [EnumMember] MsWord2007 = 14,
        /// <summary>Text whose tag values are put in as they are, without encoding.</summary>
        [EnumMember] DontExpand = 15,
        /// <summary>A file that is no template (an attachment or package part of another format): it is not merged.</summary>
        [EnumMember] Plain = 16,
    }

    /// <summary>
    /// Shared string keys. Each is a const, so its value is copied into every assembly that uses it
    /// at compile time. A changed value reaches another assembly only after that assembly is
    /// rebuilt.
    /// </summary>
    public static class GuideStepConstants
    {
        public const string GetDeleted = "GetDeleted";
        public const string IsDeleted = "IsDeleted";
        public const string GetDeletedLinks = "GetDeletedLinks";
        public const string DeletedAlias = "DeletedAlias";
        public const string ProjectTypeIDs = "ProjectTypeIDs";
    }


    /// <summary>
    /// Default is 0 with no bit set, and RemoveComment is bit 0x1. Test the option with (options
    /// &amp; RemoveComment) != 0, since HasFlag(Default) is true for every value.
    /// </summary>
    [System.Flags]
    public enum HtmlSanitizerOptions
    {
        Default = 0x0,

        RemoveComment = 0x1,
    }


    /// <summary>
    /// Declared with int as its explicit base type. Link 0 is the default, so images are linked
    /// unless Inline 1 is set.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImageEmbedType : int
    {
        [EnumMember]
        Link = 0,
        [EnumMember]
        Inline = 1,
    }


    /// <summary>
    /// Two bit groups share one int: entity bits from 0x0001 to 0x0400 and operation bits from
    /// 0x1000 to 0x100000. They do not overlap, so one value can carry both. For example,
    /// PersonAdded | Add is 0x2001. value &amp; OperationMask gives 0x2000, which is Add, and value
    /// &amp; ~OperationMask gives 0x0001, which is PersonAdded.
    /// </summary>
    [System.Flags]
    public enum ImportAction
    {
        /// <summary>
        /// Unknown and the later None are both 0. A value with no bits may print as either name,
        /// and HasFlag on either is always true.
        /// </summary>
        Unknown = 0x00000000,
        PersonAdded = 0x0001,
        PersonUpdated = 0x0002,
        PersonNoChange = 0x0004,
        ContactAdded = 0x0008,
        ContactUpdated = 0x0010,
        ContactNoChange = 0x0020,
        ProductAdded = 0x0040,
        ProductUpdated = 0x0080,
        ProductNoChange = 0x0100,
        Obs = 0x0200,
        ObsERPDuplicate = 0x0400,
        // What the importer did with a row, as flags above the entity bits: None (no operation yet)
        // up to UpdatePerson; OperationMask holds them all.
        None = 0x00000000,
        NotChecked = 0x00001000,
        Add = 0x00002000,
        Update = 0x00004000,
        DidNotChange = 0x00008000,
        Skipped = 0x00010000,
        Duplicate = 0x00020000,
        InsertPlanned = 0x00040000,
        ParserError = 0x00080000,
        UpdatePerson = 0x00100000,
        /// <summary>
        /// ORs the nine operation bits into 0x1FF000. None adds nothing because it is 0, and no
        /// entity bit from 0x0001 to 0x0400 falls inside the mask.
        /// </summary>
        OperationMask = NotChecked | Add | Update | DidNotChange | Skipped | Duplicate | InsertPlanned | ParserError | UpdatePerson,
    }


    /// <summary>
    /// Choices start at 1, so default(ImportBlankAction) is the unnamed 0 rather than one of the
    /// three actions.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportBlankAction
    {
        [EnumMember] UsePersonName = 1,
        [EnumMember] Skip = 2,
        [EnumMember] ImportPersonWithoutContact = 3,
    }


    /// <summary>
    /// Also 1-based: UseBlankName 1 to Skip 3, with no member for 0.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportCompanyDuplicateAction
    {
        [EnumMember] UseBlankName = 1,
        [EnumMember] UsePersonName = 2,
        [EnumMember] Skip = 3,
    }


    /// <summary>
    /// One match rule at a time, numbered 1 to 6. A default 0 names none of them.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportContactDuplicateMatch
    {
        [EnumMember] Name = 1,
        [EnumMember] NameDepartment = 2,
        [EnumMember] Number = 3,
        [EnumMember] Code = 4,
        [EnumMember] OrgNr = 5,
        [EnumMember] Id = 6,
    }


    /// <summary>
    /// Add 1 through ViewConflicts 5. A zero value is not a named action.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportDuplicateAction
    {
        [EnumMember] Add = 1,
        [EnumMember] MergeBlank = 2,
        [EnumMember] Replace = 3,
        [EnumMember] Skip = 4,
        [EnumMember] ViewConflicts = 5,
    }


    /// <summary>
    /// Unknown is 0. Person, Contact and Product take bits 0x1, 0x2 and 0x4, so Person | Contact is
    /// 0x3 and all three together are 0x7.
    /// </summary>
    [System.Flags]
    public enum ImportEntityType
    {
        Unknown = 0x0000,
        Person = 0x0001,
        Contact = 0x0002,
        Product = 0x0004,
    }


    /// <summary>
    /// Numbered 1 to 4 with no 0 member, like the other import choice enums here.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportNewListItem
    {
        [EnumMember] AddItemToList = 1,
        [EnumMember] SetToDefault = 2,
        [EnumMember] SetToBlank = 3,
        [EnumMember] Warn = 4,
    }


    /// <summary>
    /// None is 5, not 0, so default(ImportPersonDuplicateMatch) is the unnamed 0 rather than None.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportPersonDuplicateMatch
    {
        [EnumMember] FullName = 1,
        [EnumMember] EMailAddress = 2,
        [EnumMember] MobilePhone = 3,
        [EnumMember] Number = 4,
        [EnumMember] None = 5,
        [EnumMember] Id = 6,
    }


    /// <summary>
    /// AddToList 1, Replace 2, Skip 3. A default 0 names none of them.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportPhoneUrlsEmail
    {
        [EnumMember] AddToList = 1,
        [EnumMember] Replace = 2,
        [EnumMember] Skip = 3,
    }


    /// <summary>
    /// ErpKey 4 follows Name, Code and NameCode. Numbering starts at 1.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum ImportProductDuplicateMatch
    {
        [EnumMember] Name = 1,
        [EnumMember] Code = 2,
        [EnumMember] NameCode = 3,
        [EnumMember] ErpKey = 4,
    }


    /// <summary>
    /// Marked [Flags] but numbered 0 to 3. Create is 0, so HasFlag(Create) is true for every value.
    /// Backup's 3 holds the same bits as Queue | Import, so (status &amp; Import) != 0 is also true
    /// for Backup, while status == Import is true only for Import.
    /// </summary>
    [System.Flags]
    public enum InboxStatus
    {
        Create = 0,
        Queue = 1,
        Import = 2,
        Backup = 3,
    }


    /// <summary>
    /// None 0 is the default. And 1 and Or 2 are the two other members.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum InterRestrictionOperator
    {
        [EnumMember] None = 0,
        [EnumMember] And = 1,
        [EnumMember] Or = 2,
    }


    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum InvitationStatus
    {
        /// <summary>
        /// Unknown 0 is the default. None is 1, so an unset status reads as Unknown, not None.
        /// </summary>
        [EnumMember] Unknown = 0,

        [EnumMember] None = 1,
        [EnumMember] Accepted = 2,
        [EnumMember] Hidden = 4,
        [EnumMember] Invitation = 5,
        [EnumMember] Moved = 6,
        [EnumMember] Seen = 7,
        [EnumMember] MovedSeen = 8,
        [EnumMember] Declined = 9,
        /// <summary>
        /// Cancelled 10 is the highest contract value, and 3 is unused. The members below use 11,
        /// 20 and 101 to 110, so no two names share a number. DataContractSerializer will not write
        /// any value of this enum that has no [EnumMember] member, such as Assigned 101.
        /// </summary>
        [EnumMember] Cancelled = 10,

        // States the appointment code of another version sets or tests, which this version has no
        // value for (not part of the data contract; values kept clear of the stored ones).
        Assigned = 101,
        Undecided = 102,
        Delegate = 103,
        NotUpdated = 104,
        Resource = 105,
        NotShouldParticipate = 106,
        ReviewCancelled = 107,
        IDoNotWantToAttend = 108,
        IAmUndecided = 109,
        InMail = 110,
        /// <summary>
        /// A repeating invitation. Value chosen not to collide.
        /// </summary>
        Repeating = 20,
        // A participant whose status is still to be checked against the appointment (the iCalendar
        // import builds these); this version had no member for it.
        NotValidated = 11,
    }


    /// <summary>
    /// The levels rise in declared order, Private 1 to Public 4, so level &gt;= Internal covers
    /// Internal, PublicAuthenticated and Public. There is no 0 member, so default(KbAccessLevel)
    /// has no name.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum KbAccessLevel : int
    {
        [EnumMember]
        Private = 1,
        [EnumMember]
        Internal = 2,
        [EnumMember]
        PublicAuthenticated = 3,
        [EnumMember]
        Public = 4,
    }


    /// <summary>
    /// Not a data contract. Centimeters is 1 and Inches is 2, so a default 0 names neither unit.
    /// </summary>
    public enum LayoutUnits
    {
        Centimeters = 1,
        Inches = 2,
    }


    /// <summary>
    /// Numbered 1 to 3 with no 0 member, so an unset value matches none of the three.
    /// </summary>
    public enum LicenceType
    {
        WholeSystem = 1,
        Database = 2,
        Associate = 3,
    }


    /// <summary>
    /// Unknown 0 is the default. The numbers have gaps at 8 to 10, 13 to 15, 17 to 18 and 25 to 40,
    /// so a new member must take a number outside the used ones rather than the next position.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum LocalizedTextType
    {
        [EnumMember] Unknown = 0,

        [EnumMember] Label = 1,
        [EnumMember] Table = 2,
        [EnumMember] Column = 3,
        [EnumMember] ImportField = 4,
        [EnumMember] ImportObject = 5,
        [EnumMember] ImportGUICategory = 6,
        [EnumMember] StartupHints = 7,
        [EnumMember] FunctionRightLabel = 11,
        [EnumMember] FunctionRightDesc = 12,
        [EnumMember] StatusMonitorName = 16,
        [EnumMember] UdefContactLabel = 19,
        [EnumMember] UdefPersonLabel = 20,
        [EnumMember] UdefProjectLabel = 21,
        [EnumMember] UdefSaleLabel = 22,
        [EnumMember] UdefAppointmentLabel = 23,
        [EnumMember] UdefDocumentLabel = 24,
        [EnumMember] PushNotificationText = 41,
    }


    /// <summary>
    /// Stored as a short. None 0 is the default, and Create through Unlock take 1 to 5.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum LogEvent : short
    {
        [EnumMember] None = 0,
        [EnumMember] Create = 1,
        [EnumMember] Edit = 2,
        [EnumMember] Delete = 3,
        [EnumMember] Lock = 4,
        [EnumMember] Unlock = 5,
    }


    /// <summary>
    /// A 16-bit bit set with one member on bit 1. A value of 0 has no name and means no flag is
    /// set.
    /// </summary>
    [System.Flags]
    public enum LoginFlags : short
    {
        HideIEWarning = 1,
    }


    /// <summary>
    /// Not a data contract. ByRank is 0 and so the default order.
    /// </summary>
    public enum MDOSortOrder
    {
        ByRank = 0,
        Alphabetic = 1,
    }


    /// <summary>
    /// ClientDefault is 0, so an unset value reads as ClientDefault. The named clients take 1 to 3.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum MailClient
    {
        [EnumMember] ClientDefault = 0,
        [EnumMember] ZenreTix = 1,
        [EnumMember] Outlook = 2,
        [EnumMember] LotusNotes = 3,
    }
}
