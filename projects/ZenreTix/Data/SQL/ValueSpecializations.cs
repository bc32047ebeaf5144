/*
 * Typed field descriptors for enum-valued columns. Each class ties one enum type to a named column
 * of a table and reads that column from a record as the enum. All six classes follow the same
 * pattern: a public constructor taking table, data type and column name; a private copy
 * constructor used by Clone; GetValue; and an indexer that forwards to GetValue.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores: enums are named by the database
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM;

namespace ZenreTix.Data.SQL;

#region Value type specializations

/// <summary>
/// ExcludeFromCodeCoverage leaves the class out of code coverage figures.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AddressTypeFieldInfo : TypedFieldInfoBase<AddressType> {
  public AddressTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  /// <summary>
  /// The copy constructor passes the original's parent table, data type and name through the public
  /// constructor, so the base constructor also runs for the clone and it describes the same column.
  /// </summary>
  private AddressTypeFieldInfo(AddressTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  /// <summary>
  /// Conversion from the stored value to AddressType is done by the record's GetEnum, which is
  /// given this field to find the column.
  /// </summary>
  public AddressType GetValue(ISoDataRecord record) => record.GetEnum<AddressType>(this);
  /// <summary>
  /// The indexer allows field[record] reads and returns exactly what GetValue returns.
  /// </summary>
  public AddressType this[ISoDataRecord record] => GetValue(record);

  /// <summary>
  /// Clone returns object as the override requires, so callers cast the result back to
  /// AddressTypeFieldInfo.
  /// </summary>
  public override object Clone() => new AddressTypeFieldInfo(this);
}

/// <summary>
/// Same pattern as AddressTypeFieldInfo, reading AppAvailState values.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AppAvailStateFieldInfo : TypedFieldInfoBase<AppAvailState> {
  public AppAvailStateFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AppAvailStateFieldInfo(AppAvailStateFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AppAvailState GetValue(ISoDataRecord record) => record.GetEnum<AppAvailState>(this);
  public AppAvailState this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AppAvailStateFieldInfo(this);
}

/// <summary>
/// Same pattern, reading AppointmentExternalOwner values through GetEnum.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AppointmentExternalOwnerFieldInfo : TypedFieldInfoBase<AppointmentExternalOwner> {
  public AppointmentExternalOwnerFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AppointmentExternalOwnerFieldInfo(AppointmentExternalOwnerFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AppointmentExternalOwner GetValue(ISoDataRecord record) => record.GetEnum<AppointmentExternalOwner>(this);
  public AppointmentExternalOwner this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AppointmentExternalOwnerFieldInfo(this);
}

/// <summary>
/// Same pattern, reading ConfigType values.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class ConfigTypeFieldInfo : TypedFieldInfoBase<ConfigType> {
  public ConfigTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private ConfigTypeFieldInfo(ConfigTypeFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public ConfigType GetValue(ISoDataRecord record) => record.GetEnum<ConfigType>(this);
  public ConfigType this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new ConfigTypeFieldInfo(this);
}

/// <summary>
/// Same pattern, reading AppointmentPrivate values.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AppointmentPrivateFieldInfo : TypedFieldInfoBase<AppointmentPrivate> {
  public AppointmentPrivateFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AppointmentPrivateFieldInfo(AppointmentPrivateFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AppointmentPrivate GetValue(ISoDataRecord record) => record.GetEnum<AppointmentPrivate>(this);
  public AppointmentPrivate this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AppointmentPrivateFieldInfo(this);
}

/// <summary>
/// Same pattern, reading AppointmentStatus values; Clone again goes through the private copy
/// constructor.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class AppointmentStatusFieldInfo : TypedFieldInfoBase<AppointmentStatus> {
  public AppointmentStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private AppointmentStatusFieldInfo(AppointmentStatusFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public AppointmentStatus GetValue(ISoDataRecord record) => record.GetEnum<AppointmentStatus>(this);
  public AppointmentStatus this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new AppointmentStatusFieldInfo(this);
}

#endregion
#pragma warning restore CA1707 // Identifiers should not contain underscores
