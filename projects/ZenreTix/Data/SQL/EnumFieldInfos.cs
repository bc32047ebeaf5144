/*
 * Gives each enumeration-valued column its own sealed descriptor type, derived from
 * TypedFieldInfoBase over that enum. A table info builds a descriptor from a TableInfo, a
 * FieldDataType and a column name. Every read goes through GetValue or the indexer to
 * record.GetEnum<TEnum>(this), so the record receives the descriptor itself and returns the typed
 * value. Copies go from Clone to a private constructor that takes the original's _parent,
 * _dataType and _name and feeds them back to the public constructor. Adding a column type means
 * copying a block and renaming every occurrence of the enum and class name.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores: enums are named by the database
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data.SQL;

#region Enumeration specializations

// Column descriptors that read their value as an enumeration through the record's GetEnum, in the
// pattern of ValueSpecializations.cs: the table infos declare their enum columns with these types.

[ExcludeFromCodeCoverage]
public sealed class AllDayEventFieldInfo : TypedFieldInfoBase<AllDayEvent> {
  /// <summary>
  /// Hands parent, dataType and name to the base unchanged. Nothing here checks that dataType suits
  /// AllDayEvent or that name is non-empty, so the table info must pass values that fit the column.
  /// </summary>
  public AllDayEventFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Reads the protected _parent, _dataType and _name through original, which C# allows because
  /// original is typed as this class. Chaining to the public constructor builds the copy the same
  /// way a new descriptor is built.
  /// </summary>
  private AllDayEventFieldInfo(AllDayEventFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Passes this descriptor to the record, which does the lookup and conversion. Nothing is cached,
  /// so each call reads the record again.
  /// </summary>
  public AllDayEvent GetValue(ISoDataRecord record) => record.GetEnum<AllDayEvent>(this);
  /// <summary>
  /// The new modifier hides the base indexer rather than overriding it. field[record] returns
  /// AllDayEvent only when field is typed as AllDayEventFieldInfo; through a
  /// TypedFieldInfoBase&lt;AllDayEvent&gt; reference the base indexer runs instead.
  /// </summary>
  public new AllDayEvent this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Returns object, so callers cast back to AllDayEventFieldInfo to reach the typed GetValue. The
  /// copy takes the original's parent, data type and name and nothing else.
  /// </summary>
  public override object Clone() => new AllDayEventFieldInfo(this);
}

/// <summary>
/// Keep the base type argument and the GetEnum type argument the same enum, here AppointmentType.
/// The compiler ties the indexer to GetValue's return type but does not tie GetValue to the base's
/// type argument.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AppointmentTypeFieldInfo : TypedFieldInfoBase<AppointmentType> {
  public AppointmentTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AppointmentTypeFieldInfo(AppointmentTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AppointmentType GetValue(ISoDataRecord record) => record.GetEnum<AppointmentType>(this);
  public new AppointmentType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AppointmentTypeFieldInfo(this);
}

/// <summary>
/// ExcludeFromCodeCoverage keeps coverage tools from counting these members, so a test run reports
/// nothing about AssociateTypeFieldInfo whether or not it is exercised.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AssociateTypeFieldInfo : TypedFieldInfoBase<AssociateType> {
  public AssociateTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AssociateTypeFieldInfo(AssociateTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AssociateType GetValue(ISoDataRecord record) => record.GetEnum<AssociateType>(this);
  public new AssociateType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AssociateTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class BlobLinkTypeFieldInfo : TypedFieldInfoBase<BlobLinkType> {
  public BlobLinkTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private BlobLinkTypeFieldInfo(BlobLinkTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public BlobLinkType GetValue(ISoDataRecord record) => record.GetEnum<BlobLinkType>(this);
  /// <summary>
  /// Only forwards to GetValue, so the indexer and GetValue always agree for the same record.
  /// </summary>
  public new BlobLinkType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new BlobLinkTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class BoardViewEntityTypeFieldInfo : TypedFieldInfoBase<BoardViewEntityType> {
  public BoardViewEntityTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Being private, this is reached only through Clone; it repeats the public constructor path,
  /// including whatever the base constructor sets up.
  /// </summary>
  private BoardViewEntityTypeFieldInfo(BoardViewEntityTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public BoardViewEntityType GetValue(ISoDataRecord record) => record.GetEnum<BoardViewEntityType>(this);
  public new BoardViewEntityType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new BoardViewEntityTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class CredentialUsageFieldInfo : TypedFieldInfoBase<CredentialUsage> {
  public CredentialUsageFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private CredentialUsageFieldInfo(CredentialUsageFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public CredentialUsage GetValue(ISoDataRecord record) => record.GetEnum<CredentialUsage>(this);
  public new CredentialUsage this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Builds a new instance on every call; two clones of the same descriptor are distinct objects
  /// carrying equal parent, data type and name.
  /// </summary>
  public override object Clone() => new CredentialUsageFieldInfo(this);
}

/// <summary>
/// Sealed, so Clone below always produces exactly CrmActorTypeFieldInfo and no subclass can change
/// how GetValue reads the column.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class CrmActorTypeFieldInfo : TypedFieldInfoBase<CrmActorType> {
  public CrmActorTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private CrmActorTypeFieldInfo(CrmActorTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public CrmActorType GetValue(ISoDataRecord record) => record.GetEnum<CrmActorType>(this);
  public new CrmActorType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new CrmActorTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DashTileCurrencyModeFieldInfo : TypedFieldInfoBase<DashTileCurrencyMode> {
  public DashTileCurrencyModeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DashTileCurrencyModeFieldInfo(DashTileCurrencyModeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The generic argument decides which enum the record converts to; the descriptor passed as this
  /// tells the record which column is meant.
  /// </summary>
  public DashTileCurrencyMode GetValue(ISoDataRecord record) => record.GetEnum<DashTileCurrencyMode>(this);
  public new DashTileCurrencyMode this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DashTileCurrencyModeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DashTileEntityTypeFieldInfo : TypedFieldInfoBase<DashTileEntityType> {
  /// <summary>
  /// Public so the table infos can declare DashTileEntityType columns; the arguments end up in the
  /// base fields that Clone later reads back.
  /// </summary>
  public DashTileEntityTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DashTileEntityTypeFieldInfo(DashTileEntityTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DashTileEntityType GetValue(ISoDataRecord record) => record.GetEnum<DashTileEntityType>(this);
  public new DashTileEntityType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DashTileEntityTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DashTileMeasureFieldInfo : TypedFieldInfoBase<DashTileMeasure> {
  public DashTileMeasureFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DashTileMeasureFieldInfo(DashTileMeasureFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DashTileMeasure GetValue(ISoDataRecord record) => record.GetEnum<DashTileMeasure>(this);
  /// <summary>
  /// Through a reference of the base type this hidden indexer is not chosen; the compiler picks it
  /// by static type, not by the object's runtime type.
  /// </summary>
  public new DashTileMeasure this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DashTileMeasureFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DashTileTypeFieldInfo : TypedFieldInfoBase<DashTileType> {
  public DashTileTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DashTileTypeFieldInfo(DashTileTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DashTileType GetValue(ISoDataRecord record) => record.GetEnum<DashTileType>(this);
  public new DashTileType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// The caller has to cast the object result back to DashTileTypeFieldInfo before calling the
  /// typed GetValue or indexer.
  /// </summary>
  public override object Clone() => new DashTileTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DashTileUsageFieldInfo : TypedFieldInfoBase<DashTileUsage> {
  public DashTileUsageFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DashTileUsageFieldInfo(DashTileUsageFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The descriptor holds no value of its own and every read goes to the record passed in, so one
  /// instance serves every record of its table.
  /// </summary>
  public DashTileUsage GetValue(ISoDataRecord record) => record.GetEnum<DashTileUsage>(this);
  public new DashTileUsage this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DashTileUsageFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DocTmplDirectionFieldInfo : TypedFieldInfoBase<DocTmplDirection> {
  public DocTmplDirectionFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// The protected fields are reached through original only because its declared type is
  /// DocTmplDirectionFieldInfo; changing the parameter to the base type would stop this from
  /// compiling.
  /// </summary>
  private DocTmplDirectionFieldInfo(DocTmplDirectionFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DocTmplDirection GetValue(ISoDataRecord record) => record.GetEnum<DocTmplDirection>(this);
  public new DocTmplDirection this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DocTmplDirectionFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DocTmplQuoteTypeFieldInfo : TypedFieldInfoBase<DocTmplQuoteType> {
  public DocTmplQuoteTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DocTmplQuoteTypeFieldInfo(DocTmplQuoteTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DocTmplQuoteType GetValue(ISoDataRecord record) => record.GetEnum<DocTmplQuoteType>(this);
  /// <summary>
  /// Hides the base indexer with the same parameter; GetValue and this indexer are two names for
  /// one read.
  /// </summary>
  public new DocTmplQuoteType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DocTmplQuoteTypeFieldInfo(this);
}

/// <summary>
/// Only the enum DocTmplType differs from the neighbouring descriptors, and it must appear
/// identically in the base type, the GetEnum call and the indexer.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class DocTmplTypeFieldInfo : TypedFieldInfoBase<DocTmplType> {
  public DocTmplTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DocTmplTypeFieldInfo(DocTmplTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public DocTmplType GetValue(ISoDataRecord record) => record.GetEnum<DocTmplType>(this);
  public new DocTmplType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DocTmplTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class DurationUnitFieldInfo : TypedFieldInfoBase<DurationUnit> {
  public DurationUnitFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private DurationUnitFieldInfo(DurationUnitFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Turning the stored value into a DurationUnit happens inside GetEnum; this method adds no range
  /// check of its own.
  /// </summary>
  public DurationUnit GetValue(ISoDataRecord record) => record.GetEnum<DurationUnit>(this);
  public new DurationUnit this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new DurationUnitFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class EMailFlagsFieldInfo : TypedFieldInfoBase<EMailFlags> {
  public EMailFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private EMailFlagsFieldInfo(EMailFlagsFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Returns whatever EMailFlags value GetEnum yields; this descriptor does not split or test the
  /// value.
  /// </summary>
  public EMailFlags GetValue(ISoDataRecord record) => record.GetEnum<EMailFlags>(this);
  public new EMailFlags this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new EMailFlagsFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class EMailPriorityFieldInfo : TypedFieldInfoBase<EMailPriority> {
  /// <summary>
  /// dataType is forwarded without comparison against EMailPriority, so the table info must pass
  /// the type the column actually has.
  /// </summary>
  public EMailPriorityFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private EMailPriorityFieldInfo(EMailPriorityFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public EMailPriority GetValue(ISoDataRecord record) => record.GetEnum<EMailPriority>(this);
  public new EMailPriority this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new EMailPriorityFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class EmailFromTypeFieldInfo : TypedFieldInfoBase<EmailFromType> {
  public EmailFromTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private EmailFromTypeFieldInfo(EmailFromTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public EmailFromType GetValue(ISoDataRecord record) => record.GetEnum<EmailFromType>(this);
  public new EmailFromType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Copies exactly the three values the private constructor reads; any other state the base might
  /// hold starts as the public constructor leaves it.
  /// </summary>
  public override object Clone() => new EmailFromTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class EmailReplyToTypeFieldInfo : TypedFieldInfoBase<EmailReplyToType> {
  public EmailReplyToTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private EmailReplyToTypeFieldInfo(EmailReplyToTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public EmailReplyToType GetValue(ISoDataRecord record) => record.GetEnum<EmailReplyToType>(this);
  /// <summary>
  /// Because of new, code written against the base class keeps getting the base indexer's result
  /// even when the object is an EmailReplyToTypeFieldInfo.
  /// </summary>
  public new EmailReplyToType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new EmailReplyToTypeFieldInfo(this);
}

/// <summary>
/// Separate from the EmailFrom and EmailReplyTo descriptors above. Each descriptor converts only to
/// its own enum, so a column declared with one of them is not read as another through GetValue.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class EmailTypeFieldInfo : TypedFieldInfoBase<EmailType> {
  public EmailTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private EmailTypeFieldInfo(EmailTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public EmailType GetValue(ISoDataRecord record) => record.GetEnum<EmailType>(this);
  public new EmailType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new EmailTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ErpActorTypeFieldInfo : TypedFieldInfoBase<ErpActorType> {
  /// <summary>
  /// The counterpart of CrmActorTypeFieldInfo over a different enum; GetEnum below is called with
  /// ErpActorType, so the two results never mix.
  /// </summary>
  public ErpActorTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ErpActorTypeFieldInfo(ErpActorTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ErpActorType GetValue(ISoDataRecord record) => record.GetEnum<ErpActorType>(this);
  public new ErpActorType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ErpActorTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ExecuteOnEventFieldInfo : TypedFieldInfoBase<ExecuteOnEvent> {
  public ExecuteOnEventFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ExecuteOnEventFieldInfo(ExecuteOnEventFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Reads through the record on every call; to read several columns of one row, call GetValue on
  /// each descriptor with the same record.
  /// </summary>
  public ExecuteOnEvent GetValue(ISoDataRecord record) => record.GetEnum<ExecuteOnEvent>(this);
  public new ExecuteOnEvent this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ExecuteOnEventFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class FieldAccessFieldInfo : TypedFieldInfoBase<FieldAccess> {
  public FieldAccessFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private FieldAccessFieldInfo(FieldAccessFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The FieldAccess returned comes from the record, not from this descriptor's own metadata such
  /// as its data type.
  /// </summary>
  public FieldAccess GetValue(ISoDataRecord record) => record.GetEnum<FieldAccess>(this);
  public new FieldAccess this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new FieldAccessFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class FieldMetadataTypeFieldInfo : TypedFieldInfoBase<FieldMetadataType> {
  /// <summary>
  /// parent is the owning table info; it is kept by the base and passed on unchanged to any clone.
  /// </summary>
  public FieldMetadataTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private FieldMetadataTypeFieldInfo(FieldMetadataTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public FieldMetadataType GetValue(ISoDataRecord record) => record.GetEnum<FieldMetadataType>(this);
  public new FieldMetadataType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new FieldMetadataTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class FreeBusyFieldInfo : TypedFieldInfoBase<FreeBusy> {
  public FreeBusyFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Reached only from Clone; it reads the descriptor's fields and never touches a record.
  /// </summary>
  private FreeBusyFieldInfo(FreeBusyFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public FreeBusy GetValue(ISoDataRecord record) => record.GetEnum<FreeBusy>(this);
  public new FreeBusy this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new FreeBusyFieldInfo(this);
}

/// <summary>
/// LicenseType is written with its full ZenreTix.License namespace in every place because this file
/// has no using for that namespace; the other enums resolve without qualification.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class LicenseTypeFieldInfo : TypedFieldInfoBase<ZenreTix.License.LicenseType> {
  public LicenseTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private LicenseTypeFieldInfo(LicenseTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ZenreTix.License.LicenseType GetValue(ISoDataRecord record) => record.GetEnum<ZenreTix.License.LicenseType>(this);
  public new ZenreTix.License.LicenseType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new LicenseTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class LogEventFieldInfo : TypedFieldInfoBase<LogEvent> {
  public LogEventFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private LogEventFieldInfo(LogEventFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public LogEvent GetValue(ISoDataRecord record) => record.GetEnum<LogEvent>(this);
  /// <summary>
  /// Forwarding to GetValue keeps one read path, so a change to how LogEvent is read belongs in
  /// GetValue alone.
  /// </summary>
  public new LogEvent this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new LogEventFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class PhoneTypeFieldInfo : TypedFieldInfoBase<PhoneType> {
  public PhoneTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private PhoneTypeFieldInfo(PhoneTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public PhoneType GetValue(ISoDataRecord record) => record.GetEnum<PhoneType>(this);
  public new PhoneType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Returns a fresh PhoneTypeFieldInfo typed as object, matching the signature the override must
  /// keep.
  /// </summary>
  public override object Clone() => new PhoneTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class PrefDescAccessFlagsFieldInfo : TypedFieldInfoBase<PrefDescAccessFlags> {
  public PrefDescAccessFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private PrefDescAccessFlagsFieldInfo(PrefDescAccessFlagsFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Whatever the stored value holds comes back as one PrefDescAccessFlags value; this method
  /// applies no mask.
  /// </summary>
  public PrefDescAccessFlags GetValue(ISoDataRecord record) => record.GetEnum<PrefDescAccessFlags>(this);
  public new PrefDescAccessFlags this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new PrefDescAccessFlagsFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class PrefDescValueTypeFieldInfo : TypedFieldInfoBase<PrefDescValueType> {
  /// <summary>
  /// No defaults are supplied; all three arguments are required and reach the base as given, null
  /// included.
  /// </summary>
  public PrefDescValueTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private PrefDescValueTypeFieldInfo(PrefDescValueTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public PrefDescValueType GetValue(ISoDataRecord record) => record.GetEnum<PrefDescValueType>(this);
  public new PrefDescValueType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new PrefDescValueTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class PreferenceLevelFieldInfo : TypedFieldInfoBase<PreferenceLevel> {
  public PreferenceLevelFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private PreferenceLevelFieldInfo(PreferenceLevelFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public PreferenceLevel GetValue(ISoDataRecord record) => record.GetEnum<PreferenceLevel>(this);
  /// <summary>
  /// Usable as field[record] wherever the descriptor is held as PreferenceLevelFieldInfo; that
  /// declared type is what selects this indexer.
  /// </summary>
  public new PreferenceLevel this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new PreferenceLevelFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class PublishTypeFieldInfo : TypedFieldInfoBase<PublishType> {
  public PublishTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Delegating with this(...) rather than setting fields by hand keeps a copy and a newly built
  /// descriptor on the same constructor path.
  /// </summary>
  private PublishTypeFieldInfo(PublishTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public PublishType GetValue(ISoDataRecord record) => record.GetEnum<PublishType>(this);
  public new PublishType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new PublishTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class QuoteStatusFieldInfo : TypedFieldInfoBase<QuoteStatus> {
  public QuoteStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private QuoteStatusFieldInfo(QuoteStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The descriptor object itself, not a column name string, is what GetEnum receives as the field
  /// argument.
  /// </summary>
  public QuoteStatus GetValue(ISoDataRecord record) => record.GetEnum<QuoteStatus>(this);
  public new QuoteStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new QuoteStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class QuoteVersionStateFieldInfo : TypedFieldInfoBase<QuoteVersionState> {
  public QuoteVersionStateFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private QuoteVersionStateFieldInfo(QuoteVersionStateFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public QuoteVersionState GetValue(ISoDataRecord record) => record.GetEnum<QuoteVersionState>(this);
  public new QuoteVersionState this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// The clone keeps the same name and parent, so it describes the same column of the same table as
  /// the original.
  /// </summary>
  public override object Clone() => new QuoteVersionStateFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class RecurrencePatternFieldInfo : TypedFieldInfoBase<RecurrencePattern> {
  public RecurrencePatternFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private RecurrencePatternFieldInfo(RecurrencePatternFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The return type and the GetEnum argument are both RecurrencePattern; the base's type argument
  /// is the third place that must name the same enum.
  /// </summary>
  public RecurrencePattern GetValue(ISoDataRecord record) => record.GetEnum<RecurrencePattern>(this);
  public new RecurrencePattern this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new RecurrencePatternFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class RefcountFlagsFieldInfo : TypedFieldInfoBase<RefcountFlags> {
  /// <summary>
  /// This class adds no member that changes the descriptor after construction; parent, data type
  /// and name stay as passed here.
  /// </summary>
  public RefcountFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private RefcountFlagsFieldInfo(RefcountFlagsFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public RefcountFlags GetValue(ISoDataRecord record) => record.GetEnum<RefcountFlags>(this);
  public new RefcountFlags this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new RefcountFlagsFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class RoleTypeFieldInfo : TypedFieldInfoBase<RoleType> {
  public RoleTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private RoleTypeFieldInfo(RoleTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public RoleType GetValue(ISoDataRecord record) => record.GetEnum<RoleType>(this);
  /// <summary>
  /// Returns the same RoleType as GetValue for the same record; either form uses one code path.
  /// </summary>
  public new RoleType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new RoleTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class SaleDoneFieldInfo : TypedFieldInfoBase<SaleDone> {
  public SaleDoneFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private SaleDoneFieldInfo(SaleDoneFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public SaleDone GetValue(ISoDataRecord record) => record.GetEnum<SaleDone>(this);
  public new SaleDone this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Allocates a new descriptor, so a reference comparison between the clone and the original is
  /// false.
  /// </summary>
  public override object Clone() => new SaleDoneFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class SaleStatusFieldInfo : TypedFieldInfoBase<SaleStatus> {
  public SaleStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private SaleStatusFieldInfo(SaleStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// GetEnum is instantiated with SaleStatus here, so the value comes back as that enum and not as
  /// the SaleDone used by the class above.
  /// </summary>
  public SaleStatus GetValue(ISoDataRecord record) => record.GetEnum<SaleStatus>(this);
  public new SaleStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new SaleStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class SelectionSystemTypeFieldInfo : TypedFieldInfoBase<SelectionSystemType> {
  /// <summary>
  /// Forwards to the base, which keeps parent, data type and name in _parent, _dataType and _name,
  /// the fields Clone reads back.
  /// </summary>
  public SelectionSystemTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private SelectionSystemTypeFieldInfo(SelectionSystemTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public SelectionSystemType GetValue(ISoDataRecord record) => record.GetEnum<SelectionSystemType>(this);
  public new SelectionSystemType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new SelectionSystemTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class SelectionUnionTypeFieldInfo : TypedFieldInfoBase<SelectionUnionType> {
  public SelectionUnionTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private SelectionUnionTypeFieldInfo(SelectionUnionTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public SelectionUnionType GetValue(ISoDataRecord record) => record.GetEnum<SelectionUnionType>(this);
  /// <summary>
  /// A call through an object typed as TypedFieldInfoBase resolves to the base indexer, so generic
  /// code over the base never reaches this one.
  /// </summary>
  public new SelectionUnionType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new SelectionUnionTypeFieldInfo(this);
}

/// <summary>
/// Each shipment descriptor from here on names its own enum in the base type, GetValue and the
/// indexer, and shares no code with the others beyond the base.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class ShipmentAddrStatusFieldInfo : TypedFieldInfoBase<ShipmentAddrStatus> {
  public ShipmentAddrStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentAddrStatusFieldInfo(ShipmentAddrStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShipmentAddrStatus GetValue(ISoDataRecord record) => record.GetEnum<ShipmentAddrStatus>(this);
  public new ShipmentAddrStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentAddrStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentLinkActionFieldInfo : TypedFieldInfoBase<ShipmentLinkAction> {
  public ShipmentLinkActionFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentLinkActionFieldInfo(ShipmentLinkActionFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// There is no cache or lazy state: two calls with the same record each return whatever GetEnum
  /// reports at that moment.
  /// </summary>
  public ShipmentLinkAction GetValue(ISoDataRecord record) => record.GetEnum<ShipmentLinkAction>(this);
  public new ShipmentLinkAction this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentLinkActionFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentLinkRedirectKindFieldInfo : TypedFieldInfoBase<ShipmentLinkRedirectKind> {
  public ShipmentLinkRedirectKindFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Clone passes this as original, so the copy's parent, data type and name come from the object
  /// being cloned.
  /// </summary>
  private ShipmentLinkRedirectKindFieldInfo(ShipmentLinkRedirectKindFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShipmentLinkRedirectKind GetValue(ISoDataRecord record) => record.GetEnum<ShipmentLinkRedirectKind>(this);
  public new ShipmentLinkRedirectKind this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentLinkRedirectKindFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentLinkTaskFlagsFieldInfo : TypedFieldInfoBase<ShipmentLinkTaskFlags> {
  public ShipmentLinkTaskFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentLinkTaskFlagsFieldInfo(ShipmentLinkTaskFlagsFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The value comes back as one ShipmentLinkTaskFlags; any test of its parts is left to the
  /// caller.
  /// </summary>
  public ShipmentLinkTaskFlags GetValue(ISoDataRecord record) => record.GetEnum<ShipmentLinkTaskFlags>(this);
  public new ShipmentLinkTaskFlags this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentLinkTaskFlagsFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentLinkTypeFieldInfo : TypedFieldInfoBase<ShipmentLinkType> {
  public ShipmentLinkTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentLinkTypeFieldInfo(ShipmentLinkTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShipmentLinkType GetValue(ISoDataRecord record) => record.GetEnum<ShipmentLinkType>(this);
  public new ShipmentLinkType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// The override must return object to match the base Clone; the concrete type is recovered only
  /// by a cast.
  /// </summary>
  public override object Clone() => new ShipmentLinkTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentListStatusFieldInfo : TypedFieldInfoBase<ShipmentListStatus> {
  /// <summary>
  /// The same three arguments as every other descriptor; nothing specific to ShipmentListStatus is
  /// passed, since the enum is fixed by the type argument.
  /// </summary>
  public ShipmentListStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentListStatusFieldInfo(ShipmentListStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShipmentListStatus GetValue(ISoDataRecord record) => record.GetEnum<ShipmentListStatus>(this);
  public new ShipmentListStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentListStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShipmentStatusFieldInfo : TypedFieldInfoBase<ShipmentStatus> {
  public ShipmentStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShipmentStatusFieldInfo(ShipmentStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The enum is fixed at compile time, so callers get a ShipmentStatus without casting.
  /// </summary>
  public ShipmentStatus GetValue(ISoDataRecord record) => record.GetEnum<ShipmentStatus>(this);
  public new ShipmentStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShipmentStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ShowStateFieldInfo : TypedFieldInfoBase<ShowState> {
  public ShowStateFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShowStateFieldInfo(ShowStateFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShowState GetValue(ISoDataRecord record) => record.GetEnum<ShowState>(this);
  /// <summary>
  /// Hides the base indexer rather than overriding it, so virtual dispatch plays no part; the
  /// compiler picks by declared type.
  /// </summary>
  public new ShowState this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShowStateFieldInfo(this);
}

/// <summary>
/// Distinct from ShowStateFieldInfo above; ShowWindowState is a separate enum, and GetEnum is
/// called with it alone.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class ShowWindowStateFieldInfo : TypedFieldInfoBase<ShowWindowState> {
  public ShowWindowStateFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ShowWindowStateFieldInfo(ShowWindowStateFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ShowWindowState GetValue(ISoDataRecord record) => record.GetEnum<ShowWindowState>(this);
  public new ShowWindowState this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ShowWindowStateFieldInfo(this);
}

/// <summary>
/// The enum name is TargetAssignementLevel as spelled, and it must be written that way in every
/// place it appears in this block.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class TargetAssignementLevelFieldInfo : TypedFieldInfoBase<TargetAssignementLevel> {
  public TargetAssignementLevelFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TargetAssignementLevelFieldInfo(TargetAssignementLevelFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TargetAssignementLevel GetValue(ISoDataRecord record) => record.GetEnum<TargetAssignementLevel>(this);
  public new TargetAssignementLevel this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TargetAssignementLevelFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TargetEntityTypeFieldInfo : TypedFieldInfoBase<TargetEntityType> {
  public TargetEntityTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TargetEntityTypeFieldInfo(TargetEntityTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Reads the record's value for this descriptor as TargetEntityType; the rules for conversion
  /// belong to GetEnum.
  /// </summary>
  public TargetEntityType GetValue(ISoDataRecord record) => record.GetEnum<TargetEntityType>(this);
  public new TargetEntityType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TargetEntityTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TargetMeasurementUnitFieldInfo : TypedFieldInfoBase<TargetMeasurementUnit> {
  public TargetMeasurementUnitFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TargetMeasurementUnitFieldInfo(TargetMeasurementUnitFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TargetMeasurementUnit GetValue(ISoDataRecord record) => record.GetEnum<TargetMeasurementUnit>(this);
  public new TargetMeasurementUnit this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Cloning never touches a record; it only copies descriptor metadata.
  /// </summary>
  public override object Clone() => new TargetMeasurementUnitFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TargetPeriodTypeFieldInfo : TypedFieldInfoBase<TargetPeriodType> {
  /// <summary>
  /// Arguments pass straight to the base, so any checking of parent, dataType or name is left to
  /// the base.
  /// </summary>
  public TargetPeriodTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TargetPeriodTypeFieldInfo(TargetPeriodTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TargetPeriodType GetValue(ISoDataRecord record) => record.GetEnum<TargetPeriodType>(this);
  public new TargetPeriodType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TargetPeriodTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TaskDirectionFieldInfo : TypedFieldInfoBase<TaskDirection> {
  public TaskDirectionFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TaskDirectionFieldInfo(TaskDirectionFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TaskDirection GetValue(ISoDataRecord record) => record.GetEnum<TaskDirection>(this);
  /// <summary>
  /// Shorthand for GetValue in a single expression, so the two forms cannot drift apart.
  /// </summary>
  public new TaskDirection this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TaskDirectionFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TaskTypeFieldInfo : TypedFieldInfoBase<TaskType> {
  public TaskTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Accessing the base fields through original compiles because the parameter is this exact class;
  /// widening it to the base type would break that access.
  /// </summary>
  private TaskTypeFieldInfo(TaskTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TaskType GetValue(ISoDataRecord record) => record.GetEnum<TaskType>(this);
  public new TaskType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TaskTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TemporaryKeyDomainFieldInfo : TypedFieldInfoBase<TemporaryKeyDomain> {
  public TemporaryKeyDomainFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TemporaryKeyDomainFieldInfo(TemporaryKeyDomainFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Passes itself so the record knows which column is asked for; the enum to convert to comes
  /// separately as the generic argument.
  /// </summary>
  public TemporaryKeyDomain GetValue(ISoDataRecord record) => record.GetEnum<TemporaryKeyDomain>(this);
  public new TemporaryKeyDomain this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TemporaryKeyDomainFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TextTypeFieldInfo : TypedFieldInfoBase<TextType> {
  public TextTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TextTypeFieldInfo(TextTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TextType GetValue(ISoDataRecord record) => record.GetEnum<TextType>(this);
  public new TextType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// The clone copies only descriptor metadata and never a TextType value, since the descriptor
  /// holds none.
  /// </summary>
  public override object Clone() => new TextTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TicketBaseStatusFieldInfo : TypedFieldInfoBase<TicketBaseStatus> {
  public TicketBaseStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TicketBaseStatusFieldInfo(TicketBaseStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// This class does no check of its own that the record holds this column; that is left to
  /// GetEnum.
  /// </summary>
  public TicketBaseStatus GetValue(ISoDataRecord record) => record.GetEnum<TicketBaseStatus>(this);
  public new TicketBaseStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TicketBaseStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TicketLogActionFieldInfo : TypedFieldInfoBase<TicketLogAction> {
  /// <summary>
  /// The table info calls this with the column's data type and name; this class stores neither
  /// itself and relies on the base.
  /// </summary>
  public TicketLogActionFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TicketLogActionFieldInfo(TicketLogActionFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TicketLogAction GetValue(ISoDataRecord record) => record.GetEnum<TicketLogAction>(this);
  public new TicketLogAction this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TicketLogActionFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TicketOriginFieldInfo : TypedFieldInfoBase<TicketOrigin> {
  public TicketOriginFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TicketOriginFieldInfo(TicketOriginFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TicketOrigin GetValue(ISoDataRecord record) => record.GetEnum<TicketOrigin>(this);
  /// <summary>
  /// Chosen only when the static type is TicketOriginFieldInfo; through the base class, the base
  /// indexer and its return type apply.
  /// </summary>
  public new TicketOrigin this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TicketOriginFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TicketStatusTimeCounterFieldInfo : TypedFieldInfoBase<TicketStatusTimeCounter> {
  public TicketStatusTimeCounterFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TicketStatusTimeCounterFieldInfo(TicketStatusTimeCounterFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The value comes back typed as TicketStatusTimeCounter through GetEnum, the same path as every
  /// other descriptor here.
  /// </summary>
  public TicketStatusTimeCounter GetValue(ISoDataRecord record) => record.GetEnum<TicketStatusTimeCounter>(this);
  public new TicketStatusTimeCounter this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TicketStatusTimeCounterFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TimeKeepingTypeFieldInfo : TypedFieldInfoBase<TimeKeepingType> {
  public TimeKeepingTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TimeKeepingTypeFieldInfo(TimeKeepingTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TimeKeepingType GetValue(ISoDataRecord record) => record.GetEnum<TimeKeepingType>(this);
  public new TimeKeepingType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Returns a new object on each call, built from this descriptor's parent, data type and name.
  /// </summary>
  public override object Clone() => new TimeKeepingTypeFieldInfo(this);
}

/// <summary>
/// Sealed like the rest; this descriptor and TravelEncryptionOwnFieldInfo below differ only in
/// which enum they hand to GetEnum.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class TravelEncryptionChildFieldInfo : TypedFieldInfoBase<TravelEncryptionChild> {
  public TravelEncryptionChildFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TravelEncryptionChildFieldInfo(TravelEncryptionChildFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TravelEncryptionChild GetValue(ISoDataRecord record) => record.GetEnum<TravelEncryptionChild>(this);
  public new TravelEncryptionChild this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TravelEncryptionChildFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TravelEncryptionOwnFieldInfo : TypedFieldInfoBase<TravelEncryptionOwn> {
  public TravelEncryptionOwnFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TravelEncryptionOwnFieldInfo(TravelEncryptionOwnFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// GetEnum is called with TravelEncryptionOwn, so values come back as that enum and never as
  /// TravelEncryptionChild.
  /// </summary>
  public TravelEncryptionOwn GetValue(ISoDataRecord record) => record.GetEnum<TravelEncryptionOwn>(this);
  public new TravelEncryptionOwn this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TravelEncryptionOwnFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TrlogTransTypeFieldInfo : TypedFieldInfoBase<TrlogTransType> {
  /// <summary>
  /// The table infos use this public constructor; the private one below is there only so Clone can
  /// copy.
  /// </summary>
  public TrlogTransTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TrlogTransTypeFieldInfo(TrlogTransTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public TrlogTransType GetValue(ISoDataRecord record) => record.GetEnum<TrlogTransType>(this);
  public new TrlogTransType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TrlogTransTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class TtlFlagsFieldInfo : TypedFieldInfoBase<TtlFlags> {
  public TtlFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private TtlFlagsFieldInfo(TtlFlagsFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// The record returns one TtlFlags value; any splitting into parts is left to the caller.
  /// </summary>
  public TtlFlags GetValue(ISoDataRecord record) => record.GetEnum<TtlFlags>(this);
  public new TtlFlags this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new TtlFlagsFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class UdefJustificationFieldInfo : TypedFieldInfoBase<UdefJustification> {
  public UdefJustificationFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private UdefJustificationFieldInfo(UdefJustificationFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public UdefJustification GetValue(ISoDataRecord record) => record.GetEnum<UdefJustification>(this);
  /// <summary>
  /// Forwards to GetValue with the same record, so it gives the same UdefJustification.
  /// </summary>
  public new UdefJustification this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new UdefJustificationFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class UrlEncodingFieldInfo : TypedFieldInfoBase<UrlEncoding> {
  public UrlEncodingFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private UrlEncodingFieldInfo(UrlEncodingFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public UrlEncoding GetValue(ISoDataRecord record) => record.GetEnum<UrlEncoding>(this);
  public new UrlEncoding this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// The override keeps the base signature returning object; cast to UrlEncodingFieldInfo to reach
  /// the typed members.
  /// </summary>
  public override object Clone() => new UrlEncodingFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class ValueOverrideFieldInfo : TypedFieldInfoBase<ValueOverride> {
  public ValueOverrideFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// Chains through this(...) so the copy runs the same base constructor as the original did.
  /// </summary>
  private ValueOverrideFieldInfo(ValueOverrideFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ValueOverride GetValue(ISoDataRecord record) => record.GetEnum<ValueOverride>(this);
  public new ValueOverride this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ValueOverrideFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WeekdayFieldInfo : TypedFieldInfoBase<Weekday> {
  public WeekdayFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WeekdayFieldInfo(WeekdayFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Every read is a fresh GetEnum&lt;Weekday&gt; call on the given record; nothing here checks
  /// record for null.
  /// </summary>
  public Weekday GetValue(ISoDataRecord record) => record.GetEnum<Weekday>(this);
  public new Weekday this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WeekdayFieldInfo(this);
}

/// <summary>
/// Each workflow descriptor from here to the end of the region pairs its class name with one
/// workflow enum in the base type, GetValue, the indexer and Clone.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class WorkflowDefinitionStatusFieldInfo : TypedFieldInfoBase<WorkflowDefinitionStatus> {
  public WorkflowDefinitionStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowDefinitionStatusFieldInfo(WorkflowDefinitionStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public WorkflowDefinitionStatus GetValue(ISoDataRecord record) => record.GetEnum<WorkflowDefinitionStatus>(this);
  public new WorkflowDefinitionStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WorkflowDefinitionStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WorkflowGoalTypeFieldInfo : TypedFieldInfoBase<WorkflowGoalType> {
  /// <summary>
  /// Forwards the three arguments to the base exactly as received.
  /// </summary>
  public WorkflowGoalTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowGoalTypeFieldInfo(WorkflowGoalTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public WorkflowGoalType GetValue(ISoDataRecord record) => record.GetEnum<WorkflowGoalType>(this);
  public new WorkflowGoalType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WorkflowGoalTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WorkflowInstanceStatusFieldInfo : TypedFieldInfoBase<WorkflowInstanceStatus> {
  public WorkflowInstanceStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowInstanceStatusFieldInfo(WorkflowInstanceStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// GetEnum is instantiated with WorkflowInstanceStatus, so this descriptor and
  /// WorkflowDefinitionStatusFieldInfo never return each other's enum.
  /// </summary>
  public WorkflowInstanceStatus GetValue(ISoDataRecord record) => record.GetEnum<WorkflowInstanceStatus>(this);
  public new WorkflowInstanceStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WorkflowInstanceStatusFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WorkflowStepTypeFieldInfo : TypedFieldInfoBase<WorkflowStepType> {
  public WorkflowStepTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowStepTypeFieldInfo(WorkflowStepTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public WorkflowStepType GetValue(ISoDataRecord record) => record.GetEnum<WorkflowStepType>(this);
  /// <summary>
  /// Indexer form of GetValue. It is chosen by declared type, so hold the descriptor as
  /// WorkflowStepTypeFieldInfo to use it.
  /// </summary>
  public new WorkflowStepType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WorkflowStepTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WorkflowTriggerTypeFieldInfo : TypedFieldInfoBase<WorkflowTriggerType> {
  public WorkflowTriggerTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowTriggerTypeFieldInfo(WorkflowTriggerTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public WorkflowTriggerType GetValue(ISoDataRecord record) => record.GetEnum<WorkflowTriggerType>(this);
  public new WorkflowTriggerType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Returns a new WorkflowTriggerTypeFieldInfo with the same parent, data type and name.
  /// </summary>
  public override object Clone() => new WorkflowTriggerTypeFieldInfo(this);
}

[ExcludeFromCodeCoverage]
public sealed class WorkflowWaitForActionTypeFieldInfo : TypedFieldInfoBase<WorkflowWaitForActionType> {
  public WorkflowWaitForActionTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private WorkflowWaitForActionTypeFieldInfo(WorkflowWaitForActionTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Like the rest, it passes itself to GetEnum and returns the record's value as
  /// WorkflowWaitForActionType, with no extra handling.
  /// </summary>
  public WorkflowWaitForActionType GetValue(ISoDataRecord record) => record.GetEnum<WorkflowWaitForActionType>(this);
  public new WorkflowWaitForActionType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new WorkflowWaitForActionTypeFieldInfo(this);
}

#endregion
