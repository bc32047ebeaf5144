/*
 * Describes the notice_frame table for the data layer: an integer key and six double-precision
 * columns. The constructor creates each descriptor bound to this instance and registers all seven
 * with the base class, and getters expose them for query building. Definition looks the table up
 * in the current QuadaDor dictionary on first use and caches the result on the instance. No join
 * helpers are declared, so callers get only the column descriptors.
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
  [DatabaseTable("notice_frame")]
  public class NoticeFrameTableInfo : TableInfo
  {    
  [DatabaseField("id")]
    private readonly Int32FieldInfo _noticeFrameId;
  [DatabaseField("error_p")]
    private readonly DoubleFieldInfo _errorP;
  [DatabaseField("error_i")]
    private readonly DoubleFieldInfo _errorI;
  [DatabaseField("error_d")]
    private readonly DoubleFieldInfo _errorD;
  [DatabaseField("t0")]
    private readonly DoubleFieldInfo _t0;
  [DatabaseField("average_dt")]
    private readonly DoubleFieldInfo _averageDt;
  [DatabaseField("refresh_rate")]
    private readonly DoubleFieldInfo _refreshRate;

    /// <summary>
    /// Stays null until the first Definition read fills it from the dictionary.
    /// </summary>
    private SoTable _definition;
    public const string DictionaryTableName = "notice_frame";
    /// <summary>
    /// Reads through Definition, so this can trigger the dictionary lookup.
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
        // When the cache is null the lookup runs again under the lock; once set, reads skip the
        // lock.
        if (_definition == null) 
          lock (_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
          }
        
        return _definition; 
      }
    }
  
    /// <summary>
    /// A field initializer, so it exists before the constructor body and before any Definition
    /// access.
    /// </summary>
    object _defLock = new object();

    internal NoticeFrameTableInfo(): base("notice_frame")
    {
      _noticeFrameId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
      // The six non-key columns all use DoubleFieldInfo with FieldDataType.Double; only the id is
      // an integer.
      _errorP = new DoubleFieldInfo(this, FieldDataType.Double, "error_p");
      _errorI = new DoubleFieldInfo(this, FieldDataType.Double, "error_i");
      _errorD = new DoubleFieldInfo(this, FieldDataType.Double, "error_d");
      _t0 = new DoubleFieldInfo(this, FieldDataType.Double, "t0");
      _averageDt = new DoubleFieldInfo(this, FieldDataType.Double, "average_dt");
      _refreshRate = new DoubleFieldInfo(this, FieldDataType.Double, "refresh_rate");
      // Registers all seven descriptors in one array; a column missing here has a getter but is
      // not registered with the base class.
      RegisterFields(new FieldInfo[]{_noticeFrameId, _errorP, _errorI, _errorD, _t0, _averageDt, _refreshRate});
    }

    public Int32FieldInfo NoticeFrameId { get { return _noticeFrameId; } }
    public DoubleFieldInfo ErrorP { get { return _errorP; } }
    public DoubleFieldInfo ErrorI { get { return _errorI; } }
    public DoubleFieldInfo ErrorD { get { return _errorD; } }
    public DoubleFieldInfo T0 { get { return _t0; } }
    public DoubleFieldInfo AverageDt { get { return _averageDt; } }
    public DoubleFieldInfo RefreshRate { get { return _refreshRate; } }

  } 
}
