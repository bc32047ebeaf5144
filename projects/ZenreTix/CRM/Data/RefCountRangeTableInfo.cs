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
  /// TableInfo class for RefCountRange
  ///</summary>
  [DatabaseTable("RefCountRange")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
  public class RefCountRangeTableInfo : TableInfo
  {
    /// <summary>
    /// Dictionary Table Name
    /// </summary>
    public const string DictionaryTableName = "RefCountRange";


    [DatabaseField("RefCountRange_id")] 
    private readonly Int32FieldInfo _refCountRangeId;
    [DatabaseField("rangeStart")] 
    private readonly FieldInfo _rangeStart;
    [DatabaseField("rangeSize")] 
    private readonly FieldInfo _rangeSize;
    [DatabaseField("RefCounts_id")] 
    private readonly Int32FieldInfo _refCountsId;
    [DatabaseField("traveller_id")] 
    private readonly UInt16FieldInfo _travellerId;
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
    [DatabaseField("highestInUse")] 
    private readonly FieldInfo _highestInUse;

    /// <summary>
    /// Filled by the first read of Definition and reused afterwards. A later change of the current
    /// database does not refresh it.
    /// </summary>
    private SoTable _definition;

    ///<summary>
    /// The sotable number
    ///</summary>
    public int DictionaryTableNumber
    {
      get 
      {
        // Reading the table number performs the Definition lookup if it has not happened yet.
        return Definition.TableNumber;
      }
    }

    /// <summary>
    /// Returns the Runtime definition for the current database using a static method
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      // Obsolete with error set, so any use stops compilation. Each call does its own dictionary
      // lookup and bypasses the cached Definition.
      get
      {
        return QuadaDor.GetCurrent().Dictionary[RefCountRangeTableInfo.DictionaryTableName];
      }
    }

    ///<summary>
    /// Returns the runtime table definition from the dictionary.
    ///</summary>
    public override SoTable Definition 
    {
            
      get
      {
        // The lock is taken only while the cache is still empty. Later reads return the stored
        // definition directly.
        if (_definition == null)
        {
          // lock the lock object to avoid two different threads setting the definition at the same time
          lock (_defLock)
          {
            // Looked up by DictionaryTableName, which must match the DatabaseTable attribute on
            // the class.
            _definition = QuadaDor.GetCurrent().Dictionary[RefCountRangeTableInfo.DictionaryTableName];
          }
        }

        return _definition;
      }          
    }

    /// <summary>
    /// Initialized before the constructor body runs, so Definition can lock on it as soon as an
    /// instance exists.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal constructor, so callers outside this assembly cannot create instances.
    /// </summary>
    internal RefCountRangeTableInfo() : base(RefCountRangeTableInfo.DictionaryTableName)
    {
      // Column name strings must stay in step with the DatabaseField attributes, since both name
      // the same column independently.
      this._refCountRangeId = new Int32FieldInfo(this, FieldDataType.SRECID, "RefCountRange_id");
      this._rangeStart = new FieldInfo(this, FieldDataType.SBOOL, "rangeStart");
      this._rangeSize = new FieldInfo(this, FieldDataType.SBOOL, "rangeSize");
      this._refCountsId = new Int32FieldInfo(this, FieldDataType.SRECID, "RefCounts_id");
      this._travellerId = new UInt16FieldInfo(this, FieldDataType.SBYTE, "traveller_id");
      this._registered = new DateTimeFieldInfo(this, FieldDataType.SDATETIME, "registered");
      this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SRECID, "registered_associate_id");
      this._updated = new DateTimeFieldInfo(this, FieldDataType.SDATETIME, "updated");
      this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SRECID, "updated_associate_id");
      this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SBYTE, "updatedCount");
      this._highestInUse = new FieldInfo(this, FieldDataType.SBOOL, "highestInUse");

      // The registered set defines the table's fields, so a column declared above but missing here
      // is not part of the description.
      this.RegisterFields(
        _refCountRangeId,
        _rangeStart,
        _rangeSize,
        _refCountsId,
        _travellerId,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount,
        _highestInUse);

    }

    #region Fields

    ///<summary>
    /// Represents RefCountRange_id for RefCountRange table
    ///</summary>
      
    public Int32FieldInfo RefCountRangeId
    {
      get
      {
        return _refCountRangeId;
      }
    }
            
    ///<summary>
    /// Represents rangeStart for RefCountRange table
    ///</summary>
      
    public FieldInfo RangeStart
    {
      get
      {
        return _rangeStart;
      }
    }
            
    ///<summary>
    /// Represents rangeSize for RefCountRange table
    ///</summary>
      
    public FieldInfo RangeSize
    {
      get
      {
        return _rangeSize;
      }
    }

    ///<summary>
    /// Represents RefCounts_id for RefCountRange table
    ///</summary>
      
    public Int32FieldInfo RefCountsId
    {
      get
      {
        return _refCountsId;
      }
    }
            
    ///<summary>
    /// Represents traveller_id for RefCountRange table
    ///</summary>
      
    public UInt16FieldInfo TravellerId
    {
      get
      {
        return _travellerId;
      }
    }
            
    ///<summary>
    /// Represents registered for RefCountRange table
    ///</summary>
      
    public DateTimeFieldInfo Registered
    {
      get
      {
        return _registered;
      }
    }

    ///<summary>
    /// Represents registered_associate_id for RefCountRange table
    ///</summary>
      
    public Int32FieldInfo RegisteredAssociateId
    {
      get
      {
        return _registeredAssociateId;
      }
    }
        
        
    ///<summary>
    /// Represents updated for RefCountRange table
    ///</summary>
      
    public DateTimeFieldInfo Updated
    {
      get
      {
        return _updated;
      }
    }

    ///<summary>
    /// Represents updated_associate_id for RefCountRange table
    ///</summary>
      
    public Int32FieldInfo UpdatedAssociateId
    {
      get
      {
        return _updatedAssociateId;
      }
    }
        
        
    ///<summary>
    /// Represents updatedCount for RefCountRange table
    ///</summary>
      
    public UInt16FieldInfo UpdatedCount
    {
      get
      {
        return _updatedCount;
      }
    }
            
    ///<summary>
    /// Represents highestInUse for RefCountRange table
    ///</summary>
      
    public FieldInfo HighestInUse
    {
      get
      {
        return _highestInUse;
      }
    }
        
        
    #endregion

    #region Joins

    /// <summary>
    /// Join RefCountRange.RefCounts_id to RefCounts.RefCounts_id
    /// <para>Links to the appurtenant RefCounts record
    /// </para>    /// </summary>
    public TargetedInnerJoin<RefCountsTableInfo> RefCountsId_InnerJoin_RefCounts
    {
      get
      {
        var _tgtTable = TablesInfo.GetRefCountsTableInfo();
        // Inner join, so a range row whose RefCounts_id has no matching RefCounts record is left
        // out of the result.
        return new TargetedInnerJoin<RefCountsTableInfo>(this.RefCountsId.Equal(_tgtTable.RefCountsId));
      }
    }

    /// <summary>
    /// Join RefCountRange.registered_associate_id to Associate.AssociateId
    /// <para>The associate _id of who reserved this table
    /// </para>    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        var _tgtTable = TablesInfo.GetAssociateTableInfo();
        // Inner join on the registering associate. Rows with no matching associate are dropped.
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(_tgtTable.AssociateId));
      }
    }

    /// <summary>
    /// Join RefCountRange.updated_associate_id to Associate.AssociateId
    /// <para>associate_id of who last updated this table
    /// </para>    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        var _tgtTable = TablesInfo.GetAssociateTableInfo();
        // Inner join on the updating associate. Using it together with the registering join puts
        // the associate table in the query twice.
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(_tgtTable.AssociateId));
      }
    }

    #endregion

  }
}
