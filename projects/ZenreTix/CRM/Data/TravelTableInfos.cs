/*
 * Two table-metadata classes used to build queries over the travelgeneratedtransaction and
 * travelidmapping tables. Each one creates typed field descriptors bound to its own columns and
 * registers them with the TableInfo base. It resolves its SoTable definition from the current
 * QuadaDor dictionary on first use and caches it. It also offers equality restrictions named after
 * column sets, and inner-join conditions that link its id columns to tables obtained from
 * TablesInfo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.ManagedQueries;
using ZenreTix.Data.SQL;
using ZenreTix.Plugins;
namespace ZenreTix.CRM.Data;
/// <summary>
/// Each private field carries a DatabaseField attribute whose column name repeats the string passed
/// to its constructor below, so a column rename has to change both places.
/// </summary>
[DatabaseTable("travelgeneratedtransaction")]
[ExcludeFromCodeCoverage]
public class TravelGeneratedTransactionTableInfo : TableInfo
{
    [DatabaseField("travelgeneratedtransaction_id")]
    private readonly Int32FieldInfo _travelgeneratedtransactionId;
    [DatabaseField("travel_id")]
    private readonly Int32FieldInfo _travelId;
    [DatabaseField("tranlogfirst_id")]
    private readonly Int32FieldInfo _tranlogfirstId;
    [DatabaseField("tranloglast_id")]
    private readonly Int32FieldInfo _tranloglastId;
    [DatabaseField("recordstatus")]
    private readonly UInt16FieldInfo _recordstatus;
    [DatabaseField("transmissionnumber")]
    private readonly FieldInfo _transmissionnumber;
    [DatabaseField("transmissiontype")]
    private readonly UInt16FieldInfo _transmissiontype;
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
    /// These getters return the instances made in the constructor, so every restriction or join
    /// built from them refers back to this same table object.
    /// </summary>
    public Int32FieldInfo TravelgeneratedtransactionId => _travelgeneratedtransactionId;
    public Int32FieldInfo TravelId => _travelId;
    public Int32FieldInfo TranlogfirstId => _tranlogfirstId;
    public Int32FieldInfo TranloglastId => _tranloglastId;
    public UInt16FieldInfo Recordstatus => _recordstatus;
    public FieldInfo Transmissionnumber => _transmissionnumber;
    public UInt16FieldInfo Transmissiontype => _transmissiontype;
    public DateTimeFieldInfo Registered => _registered;
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public DateTimeFieldInfo Updated => _updated;
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public UInt16FieldInfo UpdatedCount => _updatedCount;
    public const string DictionaryTableName = "travelgeneratedtransaction";
    /// <summary>
    /// Reading this goes through Definition, so the first read also triggers the dictionary lookup
    /// and caches the result.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;
    /// <summary>
    /// The true argument makes any use a compile error, not a warning. Unlike Definition, this
    /// member does a fresh dictionary lookup on every call.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary["travelgeneratedtransaction"];
    private SoTable? _definition;
    private object _defLock = new object();
    /// <summary>
    /// The definition is fetched lazily. The null check sits outside the lock and is not repeated
    /// inside it, so threads that arrive together may each run the lookup, and the last assignment
    /// is kept. Later reads return the cached value without locking.
    /// </summary>
    public override SoTable Definition
    {
        get
        {
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = QuadaDor.GetCurrent().Dictionary["travelgeneratedtransaction"];
                }
            }
            return _definition;
        }
    }

    /// <summary>
    /// Being internal, this constructor can only be called from inside the assembly. The base
    /// receives the table name, and each field is created with this instance as its owner.
    /// </summary>
    internal TravelGeneratedTransactionTableInfo()
            : base("travelgeneratedtransaction")
    {
        _travelgeneratedtransactionId = new Int32FieldInfo(this, FieldDataType.Int, "travelgeneratedtransaction_id");
        _travelId = new Int32FieldInfo(this, FieldDataType.Int, "travel_id");
        _tranlogfirstId = new Int32FieldInfo(this, FieldDataType.Int, "tranlogfirst_id");
        _tranloglastId = new Int32FieldInfo(this, FieldDataType.Int, "tranloglast_id");
        // recordstatus, transmissiontype and updatedCount are declared with the Byte data type but
        // held in UInt16FieldInfo objects.
        _recordstatus = new UInt16FieldInfo(this, FieldDataType.Byte, "recordstatus");
        _transmissionnumber = new FieldInfo(this, FieldDataType.Double, "transmissionnumber");
        _transmissiontype = new UInt16FieldInfo(this, FieldDataType.Byte, "transmissiontype");
        _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
        // This call must come after every field is assigned, or it would receive null entries. Its
        // argument order follows the declaration order above.
        RegisterFields(_travelgeneratedtransactionId, _travelId, _tranlogfirstId, _tranloglastId, _recordstatus, _transmissionnumber, _transmissiontype, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
    }

    /// <summary>
    /// This builds a single equality condition on transmissionnumber, so IdxTransmissionnumber(42)
    /// yields transmissionnumber equal to a value made from 42. The argument is a uint, although
    /// the column is typed Double.
    /// </summary>
    public Restriction IdxTransmissionnumber(uint transmissionnumber)
    {
        return Transmissionnumber.Equal(S.Parameter(transmissionnumber));
    }

    /// <summary>
    /// Each read fetches the transaction log table info from TablesInfo and returns a new join. Its
    /// condition equates this table's tranlogfirst_id with that table's traveltransactionlog_id.
    /// </summary>
    public TargetedInnerJoin<TravelTransactionLogTableInfo> TranlogfirstId_InnerJoin_TravelTransactionLog
    {
        get
        {
            TravelTransactionLogTableInfo tableInfo = TablesInfo.GetTravelTransactionLogTableInfo();
            return new TargetedInnerJoin<TravelTransactionLogTableInfo>(TranlogfirstId.Equal(tableInfo.TraveltransactionlogId));
        }
    }

    /// <summary>
    /// This matches the join above but uses tranloglast_id, so the same log table can be reached
    /// from either end of the logged range.
    /// </summary>
    public TargetedInnerJoin<TravelTransactionLogTableInfo> TranloglastId_InnerJoin_TravelTransactionLog
    {
        get
        {
            TravelTransactionLogTableInfo tableInfo = TablesInfo.GetTravelTransactionLogTableInfo();
            return new TargetedInnerJoin<TravelTransactionLogTableInfo>(TranloglastId.Equal(tableInfo.TraveltransactionlogId));
        }
    }

    /// <summary>
    /// Both Associate joins target AssociateTableInfo.AssociateId and differ only in which column
    /// is used. Pick this one to join on the registering associate, or the one below to join on the
    /// updating associate.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
        }
    }

}

/// <summary>
/// This class follows the same pattern as the class above, for the travelidmapping table, and adds
/// a string column and a two-column restriction.
/// </summary>
[DatabaseTable("travelidmapping")]
[ExcludeFromCodeCoverage]
public class TravelIDMappingTableInfo : TableInfo
{
    [DatabaseField("travelidmapping_id")]
    private readonly Int32FieldInfo _travelidmappingId;
    [DatabaseField("associate_id")]
    private readonly Int32FieldInfo _associateId;
    [DatabaseField("table_number")]
    private readonly UInt16FieldInfo _tableNumber;
    [DatabaseField("local_id")]
    private readonly Int32FieldInfo _localId;
    [DatabaseField("parent_id")]
    private readonly Int32FieldInfo _parentId;
    [DatabaseField("counter")]
    private readonly FieldInfo _counter;
    [DatabaseField("cdbName")]
    private readonly StringFieldInfo _cdbName;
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
    public Int32FieldInfo TravelidmappingId => _travelidmappingId;
    public Int32FieldInfo AssociateId => _associateId;
    public UInt16FieldInfo TableNumber => _tableNumber;
    public Int32FieldInfo LocalId => _localId;
    public Int32FieldInfo ParentId => _parentId;
    public FieldInfo Counter => _counter;
    public StringFieldInfo CdbName => _cdbName;
    public DateTimeFieldInfo Registered => _registered;
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public DateTimeFieldInfo Updated => _updated;
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public UInt16FieldInfo UpdatedCount => _updatedCount;
    public const string DictionaryTableName = "travelidmapping";
    public int DictionaryTableNumber => Definition.TableNumber;
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary["travelidmapping"];
    private SoTable? _definition;
    /// <summary>
    /// Each class has its own lock object and cached definition, so the two classes never contend
    /// for the same lock.
    /// </summary>
    private object _defLock = new object();
    public override SoTable Definition
    {
        get
        {
            if (_definition == null)
            {
                lock (_defLock)
                {
                    _definition = QuadaDor.GetCurrent().Dictionary["travelidmapping"];
                }
            }
            return _definition;
        }
    }

    internal TravelIDMappingTableInfo()
            : base("travelidmapping")
    {
        _travelidmappingId = new Int32FieldInfo(this, FieldDataType.Int, "travelidmapping_id");
        _associateId = new Int32FieldInfo(this, FieldDataType.Int, "associate_id");
        // table_number uses the Short data type inside a UInt16FieldInfo, while
        // IdxAssociateIdTableNumber takes its value as a signed short.
        _tableNumber = new UInt16FieldInfo(this, FieldDataType.Short, "table_number");
        _localId = new Int32FieldInfo(this, FieldDataType.Int, "local_id");
        _parentId = new Int32FieldInfo(this, FieldDataType.Int, "parent_id");
        // As with transmissionnumber, counter is a plain FieldInfo built with the Double data
        // type.
        _counter = new FieldInfo(this, FieldDataType.Double, "counter");
        _cdbName = new StringFieldInfo(this, FieldDataType.String, "cdbName");
        _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
        RegisterFields(_travelidmappingId, _associateId, _tableNumber, _localId, _parentId, _counter, _cdbName, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
    }

    /// <summary>
    /// This returns the single condition associate_id equal to the argument; for example,
    /// IdxAssociateId(5) restricts rows to associate 5.
    /// </summary>
    public Restriction IdxAssociateId(int associateId)
    {
        return AssociateId.Equal(S.Parameter(associateId));
    }

    /// <summary>
    /// The two conditions are joined with And, so IdxAssociateIdTableNumber(5, 3) matches only rows
    /// where associate_id is 5 and table_number is 3. The table number is passed to S.Parameter
    /// with an extra true argument, which the associate id does not get.
    /// </summary>
    public Restriction IdxAssociateIdTableNumber(int associateId, short tableNumber)
    {
        return AssociateId.Equal(S.Parameter(associateId)).And(TableNumber.Equal(S.Parameter(tableNumber, true)));
    }

    /// <summary>
    /// This class has three joins to Associate, one for each associate column: associate_id here,
    /// then registered_associate_id and updated_associate_id below. Each read builds a new join
    /// object.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(tableInfo.AssociateId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
        }
    }

}
