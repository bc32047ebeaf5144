/*
 * Describes the ms_trashbin table for the data layer. The constructor creates five typed column
 * descriptors, registers them with the base class and exposes them through getters. Definition
 * fetches the table's entry from the current QuadaDor dictionary the first time it is read and
 * keeps it on the instance. Two join properties turn foreign-key columns into inner-join
 * conditions: mail_sorter_id is matched against the ms_filter key and mail_in_filter_id against
 * the mail_in_filter key.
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
  [DatabaseTable("ms_trashbin")]
  public class MsTrashbinTableInfo : TableInfo
  {    
  [DatabaseField("id")]
    private readonly Int32FieldInfo _msTrashbinId;
  [DatabaseField("mail_sorter_id")]
    private readonly Int32FieldInfo _mailSorterId;
  [DatabaseField("mail_in_filter_id")]
    private readonly Int32FieldInfo _mailInFilterId;
  [DatabaseField("when_trashed")]
    private readonly DateTimeFieldInfo _whenTrashed;
  [DatabaseField("subject")]
    private readonly StringFieldInfo _subject;

    /// <summary>
    /// Cache for the dictionary entry; stays null until Definition first looks it up.
    /// </summary>
    private SoTable _definition;
    public const string DictionaryTableName = "ms_trashbin";
    /// <summary>
    /// Goes through Definition, so the first read here performs the dictionary lookup.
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
        // A null cache repeats the lookup under the lock; a filled cache is returned without
        // locking.
        if (_definition == null) 
          lock (_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
          }
        
        return _definition; 
      }
    }
  
    /// <summary>
    /// Initialized before the constructor body runs, so it is ready before Definition can be read.
    /// </summary>
    object _defLock = new object();

    internal MsTrashbinTableInfo(): base("ms_trashbin")
    {
      _msTrashbinId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
      _mailSorterId = new Int32FieldInfo(this, FieldDataType.Integer, "mail_sorter_id");
      _mailInFilterId = new Int32FieldInfo(this, FieldDataType.Integer, "mail_in_filter_id");
      // Typed as DateTime, so the column is described as a date with a time.
      _whenTrashed = new DateTimeFieldInfo(this, FieldDataType.DateTime, "when_trashed");
      _subject = new StringFieldInfo(this, FieldDataType.String, "subject");
      // All five descriptors are registered in one array, in the same order the fields are
      // declared.
      RegisterFields(new FieldInfo[]{_msTrashbinId, _mailSorterId, _mailInFilterId, _whenTrashed, _subject});
    }

    public Int32FieldInfo MsTrashbinId { get { return _msTrashbinId; } }
    public Int32FieldInfo MailSorterId { get { return _mailSorterId; } }
    public Int32FieldInfo MailInFilterId { get { return _mailInFilterId; } }
    public DateTimeFieldInfo WhenTrashed { get { return _whenTrashed; } }
    public StringFieldInfo Subject { get { return _subject; } }

    public TargetedInnerJoin<MsFilterTableInfo> MailSorterId_InnerJoin_MsFilter
    {
      get
      {
        // Matches mail_sorter_id against ms_filter's MsFilterId column; the table info is fetched
        // and a new join object is built on each read.
        MsFilterTableInfo msFilterTableInfo = TablesInfo.GetMsFilterTableInfo();
        return new TargetedInnerJoin<MsFilterTableInfo>(MailSorterId.Equal(msFilterTableInfo.MsFilterId));
      }
    } 
    public TargetedInnerJoin<MailInFilterTableInfo> MailInFilterId_InnerJoin_MailInFilter
    {
      get
      {
        // Same pattern for mail_in_filter: mail_in_filter_id here must equal that table's
        // MailInFilterId column.
        MailInFilterTableInfo mailInFilterTableInfo = TablesInfo.GetMailInFilterTableInfo();
        return new TargetedInnerJoin<MailInFilterTableInfo>(MailInFilterId.Equal(mailInFilterTableInfo.MailInFilterId));
      }
    } 
  } 
}
