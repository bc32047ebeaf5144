/*
 * Describes the ms_substitute table to the data layer. The constructor builds six typed column
 * descriptors bound to this instance and registers them with the base class in one call; read-only
 * getters then hand them out for query building. Definition fetches the table's entry from the
 * current QuadaDor dictionary on first use and caches it. MsFilterId_InnerJoin_MsFilter turns this
 * table's filter column into an inner-join condition against the ms_filter key.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Object = System.Object;
using ZenreTix.Data.Dictionary;


namespace ZenreTix.CRM.Data
{
  [ExcludeFromCodeCoverage]
  [DatabaseTable("ms_substitute")]
  public class MsSubstituteTableInfo : TableInfo
  {    
  [DatabaseField("id")]
    private readonly Int32FieldInfo _msSubstituteId;
  [DatabaseField("ms_filter_id")]
    private readonly Int32FieldInfo _msFilterId;
  [DatabaseField("parser_name")]
    private readonly StringFieldInfo _parserName;
  [DatabaseField("the_regexp")]
    private readonly StringFieldInfo _theRegexp;
  [DatabaseField("subst_type")]
    private readonly UInt16FieldInfo _substType;
  [DatabaseField("flags")]
    private readonly Int32FieldInfo _flags;

    /// <summary>
    /// Null until Definition first fetches the dictionary entry, so the first read pays for the
    /// lookup and later reads reuse it.
    /// </summary>
    private SoTable _definition;
    public const string DictionaryTableName = "ms_substitute";
    /// <summary>
    /// Reads through Definition, so asking for the number can itself trigger the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }

    /// <summary>
    /// Returns the table definition from the runtime dictionary.
    /// Obsolete: use a non-static member instead.
    /// </summary>
    /// <see cref="Definition"/>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    public override SoTable Definition
    {
      get 
      { 
        // While the cached value is null, each read repeats the lookup under the lock; once it is
        // set, reads return it without locking.
        if (_definition == null) 
          lock (_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
          }
        
        return _definition; 
      }
    }
  
    /// <summary>
    /// Created by a field initializer, which runs before the constructor body, so the lock object
    /// exists before any Definition read.
    /// </summary>
    object _defLock = new object();

    internal MsSubstituteTableInfo(): base("ms_substitute")
    {
      // Each descriptor gets this table as owner, a data type and the column name matching its
      // DatabaseField attribute.
      _msSubstituteId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
      _msFilterId = new Int32FieldInfo(this, FieldDataType.Integer, "ms_filter_id");
      _parserName = new StringFieldInfo(this, FieldDataType.String, "parser_name");
      _theRegexp = new StringFieldInfo(this, FieldDataType.String, "the_regexp");
      _substType = new UInt16FieldInfo(this, FieldDataType.UInteger16, "subst_type");
      // Bitset is passed as the data type, while the value is held in a 32-bit integer descriptor.
      _flags = new Int32FieldInfo(this, FieldDataType.Bitset, "flags");
      // A column left out of this array would keep its field and getter but would not be
      // registered with the base class.
      RegisterFields(new FieldInfo[]{_msSubstituteId, _msFilterId, _parserName, _theRegexp, _substType, _flags});
    }

    public Int32FieldInfo MsSubstituteId { get { return _msSubstituteId; } }
    public Int32FieldInfo MsFilterId { get { return _msFilterId; } }
    public StringFieldInfo ParserName { get { return _parserName; } }
    public StringFieldInfo TheRegexp { get { return _theRegexp; } }
    public UInt16FieldInfo SubstType { get { return _substType; } }
    public Int32FieldInfo Flags { get { return _flags; } }

    public TargetedInnerJoin<MsFilterTableInfo> MsFilterId_InnerJoin_MsFilter
    {
      get
      {
        // A new join object is built on every read: ms_filter_id here must equal ms_filter's
        // MsFilterId column.
        MsFilterTableInfo msFilterTableInfo = TablesInfo.GetMsFilterTableInfo();
        return new TargetedInnerJoin<MsFilterTableInfo>(MsFilterId.Equal(msFilterTableInfo.MsFilterId));
      }
    } 
  } 
}
