using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
  ///<summary>
  /// TableInfo class for RecurrenceRule
  ///</summary>
  [DatabaseTable("RecurrenceRule")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class RecurrenceRuleTableInfo : TableInfo
  {
    /// <summary>
    /// Dictionary Table Name
    /// </summary>
    public const string DictionaryTableName = "RecurrenceRule";


    [DatabaseField("RecurrenceRule_id")] 
    private readonly Int32FieldInfo _recurrenceRuleId;
    [DatabaseField("pattern")] 
    private readonly RecurrencePatternFieldInfo _pattern;
    [DatabaseField("subPattern")] 
    private readonly FieldInfo _subPattern;
    [DatabaseField("weekdays")] 
    private readonly UInt16FieldInfo _weekdays;
    [DatabaseField("startDate")] 
    private readonly DateTimeFieldInfo _startDate;
    [DatabaseField("endDate")] 
    private readonly DateTimeFieldInfo _endDate;
    [DatabaseField("cyclicDay")] 
    private readonly UInt16FieldInfo _cyclicDay;
    [DatabaseField("cyclicWeek")] 
    private readonly UInt16FieldInfo _cyclicWeek;
    [DatabaseField("cyclicMonth")] 
    private readonly UInt16FieldInfo _cyclicMonth;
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

    /// <summary>
    /// Cached on first read of Definition and kept for the life of this instance, so a later change
    /// of the current database is not picked up here.
    /// </summary>
    private SoTable _definition;

    ///<summary>
    /// The sotable number
    ///</summary>
    public int DictionaryTableNumber
    {
      get 
      {
        // Reading this triggers the Definition lookup on first use, so it needs a current database
        // with this table in its dictionary.
        return Definition.TableNumber;
      }
    }

    /// <summary>
    /// Returns the Runtime definition for the current database using a static method
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      get
      {
        return QuadaDor.GetCurrent().Dictionary[RecurrenceRuleTableInfo.DictionaryTableName];
      }
    }

    ///<summary>
    /// Returns the runtime table definition from the dictionary.
    ///</summary>
    public override SoTable Definition 
    {
            
      get
      {
        // The null check runs outside the lock, so every read after the first skips locking
        // entirely.
        if (_definition == null)
        {
          // lock the lock object to avoid two different threads setting the definition at the same time
          lock (_defLock)
          {
            // Resolved through the current database's dictionary by name, which must equal the
            // DatabaseTable attribute value and DictionaryTableName.
            _definition = QuadaDor.GetCurrent().Dictionary[RecurrenceRuleTableInfo.DictionaryTableName];
          }
        }

        return _definition;
      }          
    }

    /// <summary>
    /// Instance field initializers run before the constructor body, so this lock object already
    /// exists by the time Definition can be read.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal, so code outside this assembly cannot create an instance.
    /// </summary>
    internal RecurrenceRuleTableInfo() : base(RecurrenceRuleTableInfo.DictionaryTableName)
    {
      // Each column name passed here must match the DatabaseField attribute on the backing field.
      // The data type argument describes the stored column, which can differ from the wrapper
      // class, as with SBYTE columns read through UInt16FieldInfo.
      this._recurrenceRuleId = new Int32FieldInfo(this, FieldDataType.SRECID, "RecurrenceRule_id");
      this._pattern = new RecurrencePatternFieldInfo(this, FieldDataType.SBYTE, "pattern");
      this._subPattern = new FieldInfo(this, FieldDataType.SBYTE, "subPattern");
      this._weekdays = new UInt16FieldInfo(this, FieldDataType.SBYTE, "weekdays");
      this._startDate = new DateTimeFieldInfo(this, FieldDataType.NORMDATETIME, "startDate");
      this._endDate = new DateTimeFieldInfo(this, FieldDataType.NORMDATETIME, "endDate");
      this._cyclicDay = new UInt16FieldInfo(this, FieldDataType.SBYTE, "cyclicDay");
      this._cyclicWeek = new UInt16FieldInfo(this, FieldDataType.SBYTE, "cyclicWeek");
      this._cyclicMonth = new UInt16FieldInfo(this, FieldDataType.SBYTE, "cyclicMonth");
      this._registered = new DateTimeFieldInfo(this, FieldDataType.SDATETIME, "registered");
      this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SRECID, "registered_associate_id");
      this._updated = new DateTimeFieldInfo(this, FieldDataType.SDATETIME, "updated");
      this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SRECID, "updated_associate_id");
      this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SBYTE, "updatedCount");

      // Only registered fields belong to the table description, so a column added above must also
      // be listed here. The list keeps the declaration order.
      this.RegisterFields(
        _recurrenceRuleId,
        _pattern,
        _subPattern,
        _weekdays,
        _startDate,
        _endDate,
        _cyclicDay,
        _cyclicWeek,
        _cyclicMonth,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount);

    }

    #region Fields

    ///<summary>
    /// Represents id for RecurrenceRule table
    ///</summary>
      
    public Int32FieldInfo RecurrenceRuleId
    {
      get
      {
        return _recurrenceRuleId;
      }
    }
            
    ///<summary>
    /// Represents pattern for RecurrenceRule table
    ///</summary>
      
    public RecurrencePatternFieldInfo Pattern
    {
      get
      {
        return _pattern;
      }
    }
            
    ///<summary>
    /// Represents subPattern for RecurrenceRule table
    ///</summary>
      
    public FieldInfo SubPattern
    {
      get
      {
        return _subPattern;
      }
    }
            
    ///<summary>
    /// Represents weekdays for RecurrenceRule table
    ///</summary>
      
    public UInt16FieldInfo Weekdays
    {
      get
      {
        return _weekdays;
      }
    }
            
    ///<summary>
    /// Represents startDate for RecurrenceRule table
    ///</summary>
      
    public DateTimeFieldInfo StartDate
    {
      get
      {
        return _startDate;
      }
    }
            
    ///<summary>
    /// Represents endDate for RecurrenceRule table
    ///</summary>
      
    public DateTimeFieldInfo EndDate
    {
      get
      {
        return _endDate;
      }
    }
            
    ///<summary>
    /// Represents cyclicDay for RecurrenceRule table
    ///</summary>
      
    public UInt16FieldInfo CyclicDay
    {
      get
      {
        return _cyclicDay;
      }
    }
            
    ///<summary>
    /// Represents cyclicWeek for RecurrenceRule table
    ///</summary>
      
    public UInt16FieldInfo CyclicWeek
    {
      get
      {
        return _cyclicWeek;
      }
    }
            
    ///<summary>
    /// Represents cyclicMonth for RecurrenceRule table
    ///</summary>
      
    public UInt16FieldInfo CyclicMonth
    {
      get
      {
        return _cyclicMonth;
      }
    }
            
    ///<summary>
    /// Represents registered for RecurrenceRule table
    ///</summary>
      
    public DateTimeFieldInfo Registered
    {
      get
      {
        return _registered;
      }
    }

    ///<summary>
    /// Represents registered_associate_id for RecurrenceRule table
    ///</summary>
      
    public Int32FieldInfo RegisteredAssociateId
    {
      get
      {
        return _registeredAssociateId;
      }
    }
        
        
    ///<summary>
    /// Represents updated for RecurrenceRule table
    ///</summary>
      
    public DateTimeFieldInfo Updated
    {
      get
      {
        return _updated;
      }
    }

    ///<summary>
    /// Represents updated_associate_id for RecurrenceRule table
    ///</summary>
      
    public Int32FieldInfo UpdatedAssociateId
    {
      get
      {
        return _updatedAssociateId;
      }
    }
        
        
    ///<summary>
    /// Represents updatedCount for RecurrenceRule table
    ///</summary>
      
    public UInt16FieldInfo UpdatedCount
    {
      get
      {
        return _updatedCount;
      }
    }
        
        
    #endregion

    #region Joins

    /// <summary>
    /// Join RecurrenceRule.registered_associate_id to Associate.AssociateId
    /// <para>References the registering associate of the recurrence rule.
    /// </para>    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        var _tgtTable = TablesInfo.GetAssociateTableInfo();
        // Builds a new join object on every read. Being an inner join, it drops rule rows whose
        // registered_associate_id has no matching associate.
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(_tgtTable.AssociateId));
      }
    }

    /// <summary>
    /// Join RecurrenceRule.updated_associate_id to Associate.AssociateId
    /// <para>References the updating associate of the recurrence rule
    /// </para>    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        var _tgtTable = TablesInfo.GetAssociateTableInfo();
        // Same as the registering join but on updated_associate_id. Using both joins in one query
        // puts the associate table in twice.
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(_tgtTable.AssociateId));
      }
    }

    /// <summary>
    /// Left outer Join from RecurrenceRule.RecurrenceRule_id to Appointment.recurrencegenerator_id
    /// <para>Links to the recurrence generator template of the appointment.
    /// </para>    /// </summary>
    public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_RecurrenceRuleId
    {
      get
      {
        var _tgtTable = TablesInfo.GetAppointmentTableInfo();
        // A left outer join, so rules with no appointment still appear, with the appointment
        // columns null. A rule referenced by several appointments yields one row per appointment.
        return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.RecurrenceRuleId.Equal(_tgtTable.RecurrenceRuleId));
      }
    }

    #endregion

  }
}
