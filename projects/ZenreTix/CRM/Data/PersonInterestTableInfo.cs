/*
 * Exposes the personinterest table as typed column objects, joins and one filter helper for
 * building queries over the interests recorded against persons. The constructor creates eleven
 * fields bound to this instance and registers them, and the properties hand out those same
 * objects. Definition resolves the dictionary entry by DictionaryTableName once and caches it for
 * DictionaryTableNumber and other callers. Inner joins reach Person, PersInt and Associate through
 * metadata from TablesInfo. IdxPersonId turns a person id into a restriction on person_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

#pragma warning disable 612, 1591

[DatabaseTable("personinterest")]
[ExcludeFromCodeCoverage]
public class PersonInterestTableInfo : TableInfo
{
	/// <summary>
	/// The lowercase name is used for the dictionary lookup and matches the base constructor and
	/// DatabaseTable attribute.
	/// </summary>
	public const string DictionaryTableName = "personinterest";

	/// <summary>
	/// The first read of this value triggers the lookup inside Definition.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	[DatabaseField("personinterest_id")]
	private readonly Int32FieldInfo _personinterestId;
	[DatabaseField("person_id")]
	private readonly Int32FieldInfo _personId;
	[DatabaseField("pinterest_idx")]
	private readonly Int32FieldInfo _pinterestIdx;
	[DatabaseField("startDate")]
	private readonly DateTimeFieldInfo _startDate;
	[DatabaseField("endDate")]
	private readonly DateTimeFieldInfo _endDate;
	[DatabaseField("flags")]
	private readonly FieldInfo _flags;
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
    /// Null until the first Definition read stores the dictionary entry.
    /// </summary>
    private SoTable _definition;
    private object _defLock = new object();

    /// <summary>
    /// The Obsolete error flag is true, so any use fails to compile. It bypasses the cache and
    /// looks the entry up on every call.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public new static SoTable RuntimeDefinition
    {
        get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
    }

    public override SoTable Definition
    {
        get
        {
            // Only an empty cache leads to a lookup in QuadaDor.GetCurrent().Dictionary. Once set,
            // the entry is kept for the life of this instance.
            if (_definition == null) {
                lock (_defLock) {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

	/// <summary>
	/// Internal, so instances are made within this assembly. Each field is given this table, a data
	/// type and the column name matching its attribute.
	/// </summary>
	internal PersonInterestTableInfo() :
		base("personinterest")
	{
		_personinterestId = new Int32FieldInfo(this, FieldDataType.Int, "personinterest_id");
		_personId = new Int32FieldInfo(this, FieldDataType.Int, "person_id");
		_pinterestIdx = new Int32FieldInfo(this, FieldDataType.Int, "pinterest_idx");
		// startDate and endDate are typed Date, while registered and updated are typed DateTime,
		// although all four use DateTimeFieldInfo.
		_startDate = new DateTimeFieldInfo(this, FieldDataType.Date, "startDate");
		_endDate = new DateTimeFieldInfo(this, FieldDataType.Date, "endDate");
		// flags has no typed wrapper. It is a plain FieldInfo with the Flags data type, so
		// comparisons on it come from FieldInfo itself.
		_flags = new FieldInfo(this, FieldDataType.Flags, "flags");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

		// Registers the eleven fields in column order. Only fields listed here reach the base
		// class.
		RegisterFields(
			_personinterestId,_personId,_pinterestIdx,_startDate,_endDate,_flags,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
	}

	#region Properties

	public Int32FieldInfo PersoninterestId
	{
		get { return _personinterestId; }
	}

	public Int32FieldInfo PersonId
	{
		get { return _personId; }
	}

	public Int32FieldInfo PinterestIdx
	{
		get { return _pinterestIdx; }
	}

	public DateTimeFieldInfo StartDate
	{
		get { return _startDate; }
	}

	public DateTimeFieldInfo EndDate
	{
		get { return _endDate; }
	}

	public FieldInfo Flags
	{
		get { return _flags; }
	}

	public DateTimeFieldInfo Registered
	{
		get { return _registered; }
	}

	public Int32FieldInfo RegisteredAssociateId
	{
		get { return _registeredAssociateId; }
	}

	public DateTimeFieldInfo Updated
	{
		get { return _updated; }
	}

	public Int32FieldInfo UpdatedAssociateId
	{
		get { return _updatedAssociateId; }
	}

	public UInt16FieldInfo UpdatedCount
	{
		get { return _updatedCount; }
	}

	#endregion

	#region Joins
	public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
	{
		get
		{
			PersonTableInfo t = TablesInfo.GetPersonTableInfo();
			return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(t.PersonId));
		}
	}

	/// <summary>
	/// The column pinterest_idx joins the PersIntId column of the PersInt metadata, not a column of
	/// the same name.
	/// </summary>
	public TargetedInnerJoin<PersIntTableInfo> PinterestIdx_InnerJoin_PersInt
	{
		get
		{
			PersIntTableInfo t = TablesInfo.GetPersIntTableInfo();
			return new TargetedInnerJoin<PersIntTableInfo>(PinterestIdx.Equal(t.PersIntId));
		}
	}

	/// <summary>
	/// The two Associate joins match AssociateId through registered_associate_id here and through
	/// updated_associate_id in the next property.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
		}
	}

	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
		}
	}


	#endregion

	#region Filter methods

	/// <summary>
	/// Builds a restriction comparing person_id with the given value wrapped by S.Parameter. For
	/// example, IdxPersonId(42) restricts to rows whose person_id equals 42.
	/// </summary>
	public Restriction IdxPersonId(int personId)
	{
		return PersonId.Equal(S.Parameter(personId));
	}

	#endregion
}

#pragma warning restore 612, 1591
