/*
 * Describes the PersPosGroupLink table as typed column objects, so query code can name its columns
 * and build joins from them instead of writing SQL text. The constructor creates eight field
 * objects owned by this instance and registers them with the base table. The read-only properties
 * then hand out those same objects. Definition looks up this table's dictionary entry by
 * DictionaryTableName on its first read and keeps it, and DictionaryTableNumber reads through it.
 * Each join property builds a fresh inner join from one column here to the key column of another
 * table's metadata, which it gets from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

#pragma warning disable 612, 1591

[DatabaseTable("PersPosGroupLink")]
[ExcludeFromCodeCoverage]
public class PersPosGroupLinkTableInfo : TableInfo
{
	/// <summary>
	/// Key for every dictionary lookup in this class. It equals the name passed to the base
	/// constructor, so both must change together if the table is renamed.
	/// </summary>
	public const string DictionaryTableName = "PersPosGroupLink";

	/// <summary>
	/// Goes through Definition, so the first read of this number is what triggers the dictionary
	/// lookup.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	[DatabaseField("persposgrouplink_id")]
	private readonly Int32FieldInfo _persposgrouplinkId;
	[DatabaseField("perspos_id")]
	private readonly Int32FieldInfo _persPosId;
	[DatabaseField("group_id")]
	private readonly Int32FieldInfo _groupId;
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
    /// Cached dictionary entry, which stays null until Definition is first read.
    /// </summary>
    private SoTable _definition;
    private object _defLock = new object();

    /// <summary>
    /// The Obsolete error flag is true, so any reference to this static member fails to compile. It
    /// hides the base member of the same name and, unlike Definition, would look the entry up on
    /// every call.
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
            // The dictionary of QuadaDor.GetCurrent() is only queried while the cache is null.
            // Later reads return the stored entry even if GetCurrent() would now return something
            // else.
            if (_definition == null) {
                lock (_defLock) {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

	/// <summary>
	/// Internal, so instances are created only inside this assembly. Each column name string must
	/// match the DatabaseField attribute on the field it fills.
	/// </summary>
	internal PersPosGroupLinkTableInfo() :
		base("PersPosGroupLink")
	{
		_persposgrouplinkId = new Int32FieldInfo(this, FieldDataType.Int, "persposgrouplink_id");
		_persPosId = new Int32FieldInfo(this, FieldDataType.Int, "perspos_id");
		_groupId = new Int32FieldInfo(this, FieldDataType.Int, "group_id");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

		// Only the fields passed here are handed to the base class, in column order. A new field
		// needs adding both above and in this list.
		RegisterFields(
			_persposgrouplinkId,_persPosId,_groupId,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
	}

	#region Properties

	public Int32FieldInfo PersposgrouplinkId
	{
		get { return _persposgrouplinkId; }
	}

	public Int32FieldInfo PersPosId
	{
		get { return _persPosId; }
	}

	public Int32FieldInfo GroupId
	{
		get { return _groupId; }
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
	/// <summary>
	/// A new join object is built on each read, comparing perspos_id here with the PersPosId column
	/// of the PersPos metadata.
	/// </summary>
	public TargetedInnerJoin<PersPosTableInfo> PersPosId_InnerJoin_PersPos
	{
		get
		{
			PersPosTableInfo t = TablesInfo.GetPersPosTableInfo();
			return new TargetedInnerJoin<PersPosTableInfo>(PersPosId.Equal(t.PersPosId));
		}
	}

	public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
	{
		get
		{
			UserGroupTableInfo t = TablesInfo.GetUserGroupTableInfo();
			return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(t.UserGroupId));
		}
	}

	/// <summary>
	/// The two Associate joins target the same table through different columns. This one uses
	/// registered_associate_id and the next uses updated_associate_id, so pick the one matching the
	/// associate the query is after.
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
}

#pragma warning restore 612, 1591
