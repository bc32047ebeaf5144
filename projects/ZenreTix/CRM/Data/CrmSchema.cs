/*
 * Describes two database tables, activeuser and address, as TableInfo subclasses that expose one
 * typed field descriptor per column for building queries. Each constructor creates its column
 * descriptors with the table itself as owner, then passes them to RegisterFields in declaration
 * order. Callers read these descriptors through get-only properties and combine them into
 * restrictions and joins, such as the address owner lookup and the two joins from address to the
 * associate table. Definition looks up each table's runtime dictionary entry by name in
 * QuadaDor.GetCurrent() on first read and keeps it in the instance afterwards.
 * DictionaryTableNumber reads through that cached entry.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix;
    using ZenreTix.Globalization;
    using System.Diagnostics.CodeAnalysis;
    // Table descriptor for activeuser, with seven columns. The DatabaseTable attribute, the base
    // constructor argument and DictionaryTableName are three separate literals with the same
    // value, and Definition looks the table up by the constant. Renaming one without the others
    // would leave the descriptor and its dictionary entry naming different tables.
    [DatabaseTable("activeuser")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification="Table name 'activeuser' must not be confused proper noun.")]
    [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId="System.String.Replace(System.String,System.String)", Justification="Replacement of partial tablename does not depend on culture.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification="Must be namespace qualified to avoid collision between a potential interface ITableInfo, and the actual abstract class TableInfo")]
    [ExcludeFromCodeCoverage()]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1512:SingleLineCommentsMustNotBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.SourceAnalysis.CSharp.Readability", "SA1508:ClosingCurlyBracketsMustNotBePrecededByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.SourceAnalysis.CSharp.Readability", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1516:ElementsMustBeSeparatedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1517:CodeMustNotContainBlankLinesAtStartOfFile", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:CodeMustNotContainBlankLinesAtEndOfFile", Justification="Generated code.")]
    public class ActiveUserTableInfo : TableInfo
    {
      // Key used by Definition and RuntimeDefinition to index QuadaDor.GetCurrent().Dictionary.
      // Because it is const, its value is compiled into any code that references it.
      public const string DictionaryTableName = "activeuser";
      // Each DatabaseField attribute repeats the column string that the constructor passes to the
      // matching descriptor. They are separate literals, so renaming a column means changing both.
      [DatabaseField("activeuser_id")]
      private readonly Int32FieldInfo _activeuserId;
      [DatabaseField("lastlogin")]
      private readonly DateTimeFieldInfo _lastlogin;
      [DatabaseField("netAddress")]
      private readonly StringFieldInfo _netAddress;
      [DatabaseField("clientType")]
      private readonly UInt16FieldInfo _clientType;
      [DatabaseField("computerName")]
      private readonly StringFieldInfo _computerName;
      [DatabaseField("domainName")]
      private readonly StringFieldInfo _domainName;
      [DatabaseField("osUserName")]
      private readonly StringFieldInfo _osUserName;
      // Internal, so only code in this assembly can construct the descriptor.
      internal ActiveUserTableInfo()
        : base("activeuser")
      {
        // Every descriptor receives this as its owner table. All of them are assigned before
        // RegisterFields runs; an unassigned readonly field would still be null and would go into
        // the array as null.
        this._activeuserId = new Int32FieldInfo(this, FieldDataType.Int, "activeuser_id");
        // lastlogin is declared as FieldDataType.Date although it is held in a DateTimeFieldInfo,
        // whereas address.registered and address.updated use FieldDataType.DateTime.
        this._lastlogin = new DateTimeFieldInfo(this, FieldDataType.Date, "lastlogin");
        this._netAddress = new StringFieldInfo(this, FieldDataType.String, "netAddress");
        // A SmallInt column exposed through a 16-bit unsigned descriptor.
        this._clientType = new UInt16FieldInfo(this, FieldDataType.SmallInt, "clientType");
        this._computerName = new StringFieldInfo(this, FieldDataType.String, "computerName");
        this._domainName = new StringFieldInfo(this, FieldDataType.String, "domainName");
        this._osUserName = new StringFieldInfo(this, FieldDataType.String, "osUserName");
        // Registers all seven descriptors in declaration order. The array holds the same instances
        // that the properties below return.
        this.RegisterFields(new FieldInfo[] {
            this._activeuserId,
            this._lastlogin,
            this._netAddress,
            this._clientType,
            this._computerName,
            this._domainName,
            this._osUserName});
      }
      // Each property hands out the single descriptor created in the constructor, so two reads of
      // ActiveuserId return the same object.
      public Int32FieldInfo ActiveuserId
      {
        get
        {
          return this._activeuserId;
        }
      }
      public DateTimeFieldInfo Lastlogin
      {
        get
        {
          return this._lastlogin;
        }
      }
      public StringFieldInfo NetAddress
      {
        get
        {
          return this._netAddress;
        }
      }
      public UInt16FieldInfo ClientType
      {
        get
        {
          return this._clientType;
        }
      }
      public StringFieldInfo ComputerName
      {
        get
        {
          return this._computerName;
        }
      }
      public StringFieldInfo DomainName
      {
        get
        {
          return this._domainName;
        }
      }
      public StringFieldInfo OsUserName
      {
        get
        {
          return this._osUserName;
        }
      }
      public int DictionaryTableNumber {
        get{
          // The number comes from the runtime dictionary, not from a constant, so reading it
          // forces the Definition lookup and needs a current QuadaDor.
          return this.Definition.TableNumber;
        }
      }
      // Marked obsolete with error set to true, so any source reference to it fails to compile.
      // Unlike Definition, it performs a fresh dictionary lookup on every read and caches nothing.
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
      {
        get
        {
          return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
      }
      // Per-instance lock object taken around the assignment of _definition.
      private object _defLock = new object();
      // Null until Definition is first read; after that it holds the looked-up table for the life
      // of this instance.
      private ZenreTix.Data.Dictionary.SoTable _definition;
      public override ZenreTix.Data.Dictionary.SoTable Definition {
        get {
           // The null check runs outside the lock, so once the cache is filled, later reads return
           // without locking. If the dictionary lookup itself yields null, the field stays null
           // and the next read repeats the lookup.
           if (_definition == null) {
             lock(_defLock) {
               _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
             }
           }
           return _definition;
        }
      }
    }
    // Table descriptor for address, with nineteen columns, two joins to the associate table and an
    // equality restriction on owner_id. As in ActiveUserTableInfo, the table name literal appears
    // in the attribute, in the base call and in DictionaryTableName.
    [DatabaseTable("address")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification="Table name 'address' must not be confused proper noun.")]
    [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId="System.String.Replace(System.String,System.String)", Justification="Replacement of partial tablename does not depend on culture.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification="Must be namespace qualified to avoid collision between a potential interface ITableInfo, and the actual abstract class TableInfo")]
    [ExcludeFromCodeCoverage()]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1512:SingleLineCommentsMustNotBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.SourceAnalysis.CSharp.Readability", "SA1508:ClosingCurlyBracketsMustNotBePrecededByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.SourceAnalysis.CSharp.Readability", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1516:ElementsMustBeSeparatedByBlankLine", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1517:CodeMustNotContainBlankLinesAtStartOfFile", Justification="Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:CodeMustNotContainBlankLinesAtEndOfFile", Justification="Generated code.")]
    public class AddressTableInfo : TableInfo
    {
      // Used by Definition and RuntimeDefinition as the dictionary key for this table.
      public const string DictionaryTableName = "address";
      [DatabaseField("address_id")]
      private readonly Int32FieldInfo _addressId;
      [DatabaseField("owner_id")]
      private readonly Int32FieldInfo _ownerId;
      [DatabaseField("atype_idx")]
      private readonly AddressTypeFieldInfo _atypeIdx;
      [DatabaseField("zipcode")]
      private readonly StringFieldInfo _zipcode;
      [DatabaseField("city")]
      private readonly StringFieldInfo _city;
      [DatabaseField("state")]
      private readonly StringFieldInfo _state;
      [DatabaseField("county")]
      private readonly StringFieldInfo _county;
      [DatabaseField("address1")]
      private readonly StringFieldInfo _address1;
      [DatabaseField("address2")]
      private readonly StringFieldInfo _address2;
      [DatabaseField("address3")]
      private readonly StringFieldInfo _address3;
      [DatabaseField("registered")]
      private readonly DateTimeFieldInfo _registered;
      [DatabaseField("registered_associate_id")]
      private readonly Int32FieldInfo _registeredAssociateId;
      [DatabaseField("updated")]
      private readonly DateTimeFieldInfo _updated;
      [DatabaseField("updated_associate_id")]
      private readonly Int32FieldInfo _updatedAssociateId;
      [DatabaseField("updatedCount")]
      private readonly UInt16FieldInfo _updatedCount;
      [DatabaseField("validFrom")]
      private readonly DateTimeFieldInfo _validFrom;
      [DatabaseField("validTo")]
      private readonly DateTimeFieldInfo _validTo;
      [DatabaseField("wgs84latitude")]
      private readonly DoubleFieldInfo _wgs84Latitude;
      [DatabaseField("wgs84longitude")]
      private readonly DoubleFieldInfo _wgs84Longitude;
      // Internal constructor, as in ActiveUserTableInfo; every descriptor is created with this as
      // its owner before registration.
      internal AddressTableInfo()
        : base("address")
      {
        this._addressId = new Int32FieldInfo(this, FieldDataType.Int, "address_id");
        this._ownerId = new Int32FieldInfo(this, FieldDataType.Int, "owner_id");
        // atype_idx is a SmallInt column with its own descriptor type, AddressTypeFieldInfo,
        // rather than UInt16FieldInfo as used for updatedCount.
        this._atypeIdx = new AddressTypeFieldInfo(this, FieldDataType.SmallInt, "atype_idx");
        this._zipcode = new StringFieldInfo(this, FieldDataType.String, "zipcode");
        this._city = new StringFieldInfo(this, FieldDataType.String, "city");
        this._state = new StringFieldInfo(this, FieldDataType.String, "state");
        this._county = new StringFieldInfo(this, FieldDataType.String, "county");
        this._address1 = new StringFieldInfo(this, FieldDataType.String, "address1");
        this._address2 = new StringFieldInfo(this, FieldDataType.String, "address2");
        this._address3 = new StringFieldInfo(this, FieldDataType.String, "address3");
        // registered and updated are FieldDataType.DateTime, while validFrom and validTo below are
        // FieldDataType.Date.
        this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
        this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
        this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
        this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
        this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
        this._validFrom = new DateTimeFieldInfo(this, FieldDataType.Date, "validFrom");
        this._validTo = new DateTimeFieldInfo(this, FieldDataType.Date, "validTo");
        // The column strings here and in the attributes are all lowercase, unlike the property
        // names Wgs84Latitude and Wgs84Longitude. Both columns are Float and are held in
        // DoubleFieldInfo.
        this._wgs84Latitude = new DoubleFieldInfo(this, FieldDataType.Float, "wgs84latitude");
        this._wgs84Longitude = new DoubleFieldInfo(this, FieldDataType.Float, "wgs84longitude");
        // Registers all nineteen descriptors in the same order they are declared and created.
        this.RegisterFields(new FieldInfo[] {
            this._addressId,
            this._ownerId,
            this._atypeIdx,
            this._zipcode,
            this._city,
            this._state,
            this._county,
            this._address1,
            this._address2,
            this._address3,
            this._registered,
            this._registeredAssociateId,
            this._updated,
            this._updatedAssociateId,
            this._updatedCount,
            this._validFrom,
            this._validTo,
            this._wgs84Latitude,
            this._wgs84Longitude});
      }
      // As in ActiveUserTableInfo, every property returns the one descriptor instance built in the
      // constructor.
      public Int32FieldInfo AddressId
      {
        get
        {
          return this._addressId;
        }
      }
      public Int32FieldInfo OwnerId
      {
        get
        {
          return this._ownerId;
        }
      }
      public AddressTypeFieldInfo AtypeIdx
      {
        get
        {
          return this._atypeIdx;
        }
      }
      public StringFieldInfo Zipcode
      {
        get
        {
          return this._zipcode;
        }
      }
      public StringFieldInfo City
      {
        get
        {
          return this._city;
        }
      }
      public StringFieldInfo State
      {
        get
        {
          return this._state;
        }
      }
      public StringFieldInfo County
      {
        get
        {
          return this._county;
        }
      }
      public StringFieldInfo Address1
      {
        get
        {
          return this._address1;
        }
      }
      public StringFieldInfo Address2
      {
        get
        {
          return this._address2;
        }
      }
      public StringFieldInfo Address3
      {
        get
        {
          return this._address3;
        }
      }
      public DateTimeFieldInfo Registered
      {
        get
        {
          return this._registered;
        }
      }
      public Int32FieldInfo RegisteredAssociateId
      {
        get
        {
          return this._registeredAssociateId;
        }
      }
      public DateTimeFieldInfo Updated
      {
        get
        {
          return this._updated;
        }
      }
      public Int32FieldInfo UpdatedAssociateId
      {
        get
        {
          return this._updatedAssociateId;
        }
      }
      public UInt16FieldInfo UpdatedCount
      {
        get
        {
          return this._updatedCount;
        }
      }
      public DateTimeFieldInfo ValidFrom
      {
        get
        {
          return this._validFrom;
        }
      }
      public DateTimeFieldInfo ValidTo
      {
        get
        {
          return this._validTo;
        }
      }
      public DoubleFieldInfo Wgs84Latitude
      {
        get
        {
          return this._wgs84Latitude;
        }
      }
      public DoubleFieldInfo Wgs84Longitude
      {
        get
        {
          return this._wgs84Longitude;
        }
      }
      // Builds a new join object on every read. It gets the associate table from
      // TablesInfo.GetAssociateTableInfo() and uses the condition address.registered_associate_id
      // equal to that table's AssociateId.
      public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
      {
        get
        {
          AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTable.AssociateId));
        }
      }
      // Same shape as the registered join but matched on updated_associate_id. The two joins
      // differ only in which address column is compared with AssociateId.
      public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
      {
        get
        {
          AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
          return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTable.AssociateId));
        }
      }
      // Returns a new Restriction requiring owner_id to equal the argument. For example,
      // IdxOwnerId(42) yields a condition comparing OwnerId with the value 42.
      public Restriction IdxOwnerId(int ownerId)
      {
        return this.OwnerId.Equal(S.Parameter(ownerId));
      }
      public int DictionaryTableNumber {
        get{
          // Resolved at runtime through Definition, so the first read depends on
          // QuadaDor.GetCurrent() being available.
          return this.Definition.TableNumber;
        }
      }
      // Obsolete with error set to true, so it cannot be referenced from source. It repeats the
      // dictionary lookup on each read without touching _definition.
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
      {
        get
        {
          return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
      }
      // Per-instance lock object taken around the assignment of _definition.
      private object _defLock = new object();
      // Null until Definition is first read, then kept for the life of this instance.
      private ZenreTix.Data.Dictionary.SoTable _definition;
      // Overrides TableInfo.Definition, so code holding only a TableInfo reference to this table
      // also reaches this cached lookup.
      public override ZenreTix.Data.Dictionary.SoTable Definition {
        get {
           // Lazy load with no second null check inside the lock: concurrent first callers may
           // each fetch the definition, and the last write is the one kept. Once non-null, the
           // cached table is never refreshed from QuadaDor.GetCurrent().
           if (_definition == null) {
             lock(_defLock) {
               _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
             }
           }
           return _definition;
        }
      }
    }
}
