/*
 * Describes the freetextwords table, which holds an id, a word and a soundEx column, for building
 * queries. The constructor creates and registers typed field objects, and the dictionary
 * definition is resolved lazily by table name and cached. A join property links each word row to
 * the free text index rows that share its id.
 */
#pragma warning disable 0169
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
  [DatabaseTable("freetextwords")]
  [ExcludeFromCodeCoverage]
  public class FreeTextWordsTableInfo : TableInfo {
    [DatabaseField("freetextwords_id")]
    private readonly Int32FieldInfo _freetextwordsId;
    [DatabaseField("word")]
    private readonly StringFieldInfo _word;
    [DatabaseField("soundEx")]
    private readonly StringFieldInfo _soundEx;
    
    private SoTable _definition;
    
    public const string DictionaryTableName = "freetextwords";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    
    /// <summary>
    /// First access resolves the definition by name from the current QuadaDor dictionary inside the
    /// lock and caches it; afterwards the cached value is returned directly.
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
    
    internal FreeTextWordsTableInfo() : base("freetextwords") {
      _freetextwordsId = new Int32FieldInfo(this, FieldDataType.Int32, "freetextwords_id");
      _word = new StringFieldInfo(this, FieldDataType.String, "word");
      _soundEx = new StringFieldInfo(this, FieldDataType.String, "soundEx");
      // All three fields are constructed before this call, so the registered array holds no null
      // entries.
      RegisterFields(new FieldInfo[] { _freetextwordsId, _word, _soundEx });
    }
    
    #region FieldInfo properties
    
    public Int32FieldInfo FreetextwordsId {
      get { return _freetextwordsId; }
    }
    public StringFieldInfo Word {
      get { return _word; }
    }
    public StringFieldInfo SoundEx {
      get { return _soundEx; }
    }
    #endregion
    
    #region Association - LeftOuterJoin

    /// <summary>
    /// Builds a fresh join on every read, matching freetextwords_id here to FreetextwordsId on the
    /// index table. Because it is a left outer join, words with no index rows still appear.
    /// </summary>
    public TargetedLeftOuterJoin<FreeTextIndexTableInfo> LeftOuterJoin_FreeTextIndex_FreetextwordsId {
      get {
        FreeTextIndexTableInfo target = TablesInfo.GetFreeTextIndexTableInfo();
        return new TargetedLeftOuterJoin<FreeTextIndexTableInfo>(FreetextwordsId.Equal(target.FreetextwordsId));
      }
    }
    
    #endregion
  }
}
