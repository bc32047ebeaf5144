using System;

namespace ZenreTix.CD.DSL.V1.StepModel
{
	/// <summary>
	/// The conceptual type of a dictionary field. The first block holds the types a field can
	/// have; the code names some of them in other ways, and those names stand at the end as
	/// aliases of the same values.
	/// </summary>
	public enum DictFieldType
	{
		Key = 0,
		ForeignKey = 1,
		FileNo = 2,
		RecordNo = 3,
		HashIndex = 4,
		SmallInt = 5,
		Int = 6,
		LongInt = 7,
		Bool = 8,
		UShort = 9,
		Country = 10,
		Language = 11,
		Enum = 12,
		Date = 13,
		DateZone = 14,
		TimeStamp = 15,
		DateTime = 16,
		Double = 17,
		Money = 18,
		String = 19,
		PhoneNumber = 20,
		IntArray = 21,
		Blob = 22,

		DateTimeLocal = 100,
		DateTimeOffset = 101,
		Decimal = 102,
		Flags16 = 103,
		Flags32 = 104,
		Guid = 105,
		HandledReference = 106,
		IntDate = 107,
		IntDateTime = 108,
		LINK = 109,
		LargeDateTime = 110,
		ListItem = 111,
		LocalDate = 112,
		LocalDateTime = 113,
		Long = 114,
		RichTextField = 115,
		SByte = 116,
		Sequence = 117,
		TableReference = 118,
		TextAreaField = 119,
		TextMultiline = 120,
		TinyInt = 121,
		Tunit = 122,
		UTCDateTime = 123,
		UnlimitedTime = 124,
		Varchar = 125,
		tblbigserial = 127,
		tbldiversion = 128,
		tblguidjoin = 129,
		tblmonth = 130,
		tblsmallserial = 131,
		tblstatefuldatetime = 132,
		tblstatefulvarchar = 133,
		tbltime = 134,
		tblvolatiledictref = 135,
		tblweekday = 136,

		// Other names the code uses for the types above.
		AUTOINCR = Key, AutoId = Key, COUNTER = Key, Id = Key, MFInteger = Key, PrimaryKey = Key, tblserial = Key,
		Link = ForeignKey, SpecialIntDate = ForeignKey, tbldictref = ForeignKey,
		Byte = FileNo,
		ROWID = RecordNo, Seconds = RecordNo,
		MFShort = HashIndex,
		Int16 = SmallInt, MFByte = SmallInt, Short = SmallInt, tblsmallint = SmallInt,
		Int32 = Int, Integer = Int, Natural = Int, tblinteger = Int,
		Int64 = LongInt, TimeRange = LongInt, UInt = LongInt, tblbigint = LongInt,
		BOOLEAN = Bool, Bit = Bool, tblboolean = Bool,
		RowVersion = UShort, SpecialTristate = UShort,
		MFBit = Country,
		Phone = Language,
		LocalizedText = Enum,
		SpecialTimeSpan = Date, tbldate = Date,
		SpecialGuid = DateZone,
		LocalizedMemo = TimeStamp, Time = TimeStamp, tbltimestamp = TimeStamp,
		SpecialDate = DateTime, UtcDateTime = DateTime,
		EjBigint = Double, tbldecimal = Double,
		SpecialMemo = String, Str = String, Text = String, VARCHAR = String, VarChar = String, WideString = String, WideText = String, tblvarchar = String,
		Memo = PhoneNumber,
		Address = IntArray, DL2CDictList = IntArray, IntList = IntArray,
		SpecialBinary = Blob, tblbinarydata = Blob,
	}

	/// <summary>
	/// How far a dictionary step has come on its way to a release.
	/// </summary>
	public enum ReleaseState
	{
		InDevelopment = 0,
		Pending = 1,
		Released = 2,

		Rejected = Pending,
		Stable = Released,
	}

	/// <summary>
	/// How the rows of a table travel between the central database and its satellites.
	/// </summary>
	[Flags]
	public enum ReplicationFlags
	{
		None = 0,
		Down = 0x1,
		Up = 0x2,
		AreaManagement = 0x4,
		Prototype = 0x8,
		DoNotReplicate = 0x10,
		KeepInCache = 0x20,
		InsertRepl = 0x40,
		UpdateRepl = 0x80,
		DeleteRepl = 0x100,
		Host = 0x200,
		Independent = 0x400,
		Reference = 0x800,

		NoRepl = DoNotReplicate,
	}

	/// <summary>
	/// Which generated list (MDO) support a table gets.
	/// </summary>
	[Flags]
	public enum MDOFlags
	{
		None = 0,
	}

	/// <summary>
	/// Which generated HDB support a table gets.
	/// </summary>
	[Flags]
	public enum HDBFlags
	{
		None = 0,
		BasketView = 0x1,
	}

	/// <summary>
	/// Sentry checks for a table.
	/// </summary>
	[Flags]
	public enum SentryFlags
	{
		None = 0,
	}

	/// <summary>
	/// Sentry checks for a field.
	/// </summary>
	[Flags]
	public enum FieldSentryFlags
	{
		None = 0,
	}

	/// <summary>
	/// User-defined field support of a table.
	/// </summary>
	[Flags]
	public enum UdefFlags
	{
		None = 0,
	}

	/// <summary>
	/// The part a field plays in a row's security hash.
	/// </summary>
	[Flags]
	public enum HashFlags
	{
		None = 0,
		HashSeed = 0x1,
		HashTarget = 0x2,
	}

	/// <summary>
	/// How a field can be searched.
	/// </summary>
	[Flags]
	public enum SearchFlags
	{
		None = 0,
		SoundEx = 0x1,
		FreeText = 0x2,
		RequiredForFT = 0x4,

		Freetext = FreeText,
	}
}
