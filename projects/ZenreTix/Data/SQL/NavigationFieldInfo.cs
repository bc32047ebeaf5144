using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data.SQL;

/// <summary>
/// Column descriptor that reads its value as Navigation via GetEnum (the extapp navigation column).
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class NavigationFieldInfo : TypedFieldInfoBase<Navigation> {
  public NavigationFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name) { }
  private NavigationFieldInfo(NavigationFieldInfo original) : this(original._parent, original._dataType, original._name) { }

  public Navigation GetValue(ISoDataRecord record) => record.GetEnum<Navigation>(this);
  public new Navigation this[ISoDataRecord record] => GetValue(record);

  public override object Clone() => new NavigationFieldInfo(this);
}
