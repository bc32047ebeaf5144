/*
 * Describes the freetextstopwords table for query building. It is a two-column descriptor whose
 * typed field objects for the id and word columns are created and registered in the constructor.
 * Its table definition is looked up by name in the current QuadaDor dictionary on first use and
 * then cached per instance.
 */
#pragma warning disable 0169
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
  [DatabaseTable("freetextstopwords")]
  [ExcludeFromCodeCoverage]
  public class FreeTextStopWordsTableInfo : TableInfo {
    [DatabaseField("freetextwords_id")]
    private readonly Int32FieldInfo _freetextwordsId;
    [DatabaseField("word")]
    private readonly StringFieldInfo _word;
    
    private SoTable _definition;
    
    public const string DictionaryTableName = "freetextstopwords";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Marked obsolete with the error flag set, so any compiled reference fails. Unlike Definition,
    /// it queries the dictionary on every call instead of caching.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    
    /// <summary>
    /// On first read the definition is fetched by DictionaryTableName under _defLock and stored.
    /// Later reads return the cached SoTable without locking, and DictionaryTableNumber goes
    /// through this same lookup.
    /// </summary>
    public override SoTable Definition {
      get {
        if (_definition == null) {
          lock (_defLock) {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    
    private object _defLock = new object();
    
    internal FreeTextStopWordsTableInfo() : base("freetextstopwords") {
      _freetextwordsId = new Int32FieldInfo(this, FieldDataType.Int32, "freetextwords_id");
      _word = new StringFieldInfo(this, FieldDataType.String, "word");
      RegisterFields(new FieldInfo[] { _freetextwordsId, _word });
    }
    
    #region FieldInfo properties
    
    public Int32FieldInfo FreetextwordsId {
      get { return _freetextwordsId; }
    }
    public StringFieldInfo Word {
      get { return _word; }
    }
    #endregion
  }
}
