/*
 * Describes the registry table for query building, with two integer id columns and two text
 * columns, name and value. The constructor builds and registers their descriptors, and Definition
 * caches the "registry" dictionary entry after its first lookup.
 */
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data;

#pragma warning disable
[ZenreTix.Data.SQL.DatabaseTable("registry")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RegistryTableInfo : ZenreTix.Data.SQL.TableInfo
{
    /// <summary>
    /// The property is RegistryId but the column is "id"; likewise RegValue maps to the column
    /// "value".
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseField("id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _registryId;
    [ZenreTix.Data.SQL.DatabaseField("reg_id")]
    readonly ZenreTix.Data.SQL.Int32FieldInfo _regId;
    [ZenreTix.Data.SQL.DatabaseField("name")]
    readonly ZenreTix.Data.SQL.StringFieldInfo _name;
    [ZenreTix.Data.SQL.DatabaseField("value")]
    readonly ZenreTix.Data.SQL.StringFieldInfo _regValue;


    private SoTable _definition = null;
    public const string DictionaryTableName = "registry";
    public int DictionaryTableNumber => Definition.TableNumber;

    /// <summary>
    /// The true flag on Obsolete makes any reference a compile error; Definition is the cached
    /// replacement.
    /// </summary>
    [System.Obsolete($"Use instance property {nameof(Definition)} or static member {nameof(DictionaryTableNumber)}", true)]
    public static SoTable RuntimeDefinition => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
    public override SoTable Definition
    {
        get
        {
            // Once an entry is cached, reads skip the lock; a null entry makes the lookup run
            // again on the next read.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }
    private readonly object _defLock = new object();

    internal RegistryTableInfo() : base("registry")
    {
        _registryId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "id");
        // Declared as an Int32 field with the Integer data type.
        _regId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "reg_id");
        _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "name");
        _regValue = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "value");
        // Runs after every descriptor is assigned, because the array holds the references as they
        // are at this call.
        RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] { _registryId, _regId, _name, _regValue });
    }

    public ZenreTix.Data.SQL.Int32FieldInfo RegistryId => _registryId;
    public ZenreTix.Data.SQL.Int32FieldInfo RegId => _regId;
    public ZenreTix.Data.SQL.StringFieldInfo Name => _name;
    public ZenreTix.Data.SQL.StringFieldInfo RegValue => _regValue;
}
