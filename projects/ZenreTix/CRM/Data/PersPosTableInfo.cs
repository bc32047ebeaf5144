/*
 * Maps the PersPos table to typed column objects so queries can select, filter and join on its ten
 * columns. The constructor builds the fields with this instance as owner and registers them, and
 * the properties return them unchanged. Definition caches the table's dictionary entry after the
 * first lookup by DictionaryTableName. The joins run both ways: two inner joins reach Associate
 * through the audit id columns, and three left outer joins reach Person and the two link tables
 * that reference this table's id.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

#pragma warning disable 612, 1591

[DatabaseTable("PersPos")]
[ExcludeFromCodeCoverage]
public class PersPosTableInfo : TableInfo
{
	/// <summary>
	/// Must match the name given to the base constructor and the DatabaseTable attribute, since the
	/// dictionary is searched with this string.
	/// </summary>
	public const string DictionaryTableName = "PersPos";

	/// <summary>
	/// Evaluates Definition, which performs the dictionary lookup on its first use.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	/// <summary>
	/// The column is spelled PersPos_id here, while the link tables use perspos_id. The constructor
	/// string must match this attribute exactly.
	/// </summary>
	[DatabaseField("PersPos_id")]
	private readonly Int32FieldInfo _persPosId;
	[DatabaseField("name")]
	private readonly StringFieldInfo _name;
	[DatabaseField("rank")]
	private readonly UInt16FieldInfo _rank;
	[DatabaseField("tooltip")]
	private readonly StringFieldInfo _tooltip;
	[DatabaseField("deleted")]
	private readonly UInt16FieldInfo _deleted;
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

    private SoTable _definition;
    private object _defLock = new object();

    /// <summary>
    /// Any reference is a compile error, because the Obsolete error flag is true. It also queries
    /// the dictionary on every call instead of using the cached entry.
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
            // Looks the entry up only while the cache is empty. After that, the stored entry is
            // returned even if QuadaDor.GetCurrent() would now give another dictionary.
            if (_definition == null) {
                lock (_defLock) {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

	/// <summary>
	/// Internal constructor, so instances come from inside this assembly. Each field gets its
	/// owning table, data type and column name.
	/// </summary>
	internal PersPosTableInfo() :
		base("PersPos")
	{
		_persPosId = new Int32FieldInfo(this, FieldDataType.Int, "PersPos_id");
		_name = new StringFieldInfo(this, FieldDataType.String, "name");
		// rank and deleted are both UInt16FieldInfo objects typed as Short, the same pairing used
		// for updatedCount.
		_rank = new UInt16FieldInfo(this, FieldDataType.Short, "rank");
		_tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
		_deleted = new UInt16FieldInfo(this, FieldDataType.Short, "deleted");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

		// Registers all ten fields with the base class in column order. Only fields listed in this
		// call are passed on.
		RegisterFields(
			_persPosId,_name,_rank,_tooltip,_deleted,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
	}

	#region Properties

	public Int32FieldInfo PersPosId
	{
		get { return _persPosId; }
	}

	public StringFieldInfo Name
	{
		get { return _name; }
	}

	public UInt16FieldInfo Rank
	{
		get { return _rank; }
	}

	public StringFieldInfo Tooltip
	{
		get { return _tooltip; }
	}

	public UInt16FieldInfo Deleted
	{
		get { return _deleted; }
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
	/// Both Associate joins compare with AssociateId, through registered_associate_id here and
	/// updated_associate_id below.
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

	/// <summary>
	/// A left outer join keeps every PersPos row, even one that no Person row matches. The match is
	/// on Person.PositionIdx, not on a column named after PersPos.
	/// </summary>
	public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_PositionIdx
	{
		get
		{
			PersonTableInfo t = TablesInfo.GetPersonTableInfo();
			return new TargetedLeftOuterJoin<PersonTableInfo>(PersPosId.Equal(t.PositionIdx));
		}
	}

	/// <summary>
	/// Runs opposite to PersPosGroupLink's own inner join. A position with several group links
	/// yields one joined row per link, and a position with none still appears once.
	/// </summary>
	public TargetedLeftOuterJoin<PersPosGroupLinkTableInfo> LeftOuterJoin_PersPosGroupLink_PersPosId
	{
		get
		{
			PersPosGroupLinkTableInfo t = TablesInfo.GetPersPosGroupLinkTableInfo();
			return new TargetedLeftOuterJoin<PersPosGroupLinkTableInfo>(PersPosId.Equal(t.PersPosId));
		}
	}

	/// <summary>
	/// Built the same way against PersPosHeadingLink, so positions without headings are kept and
	/// multiple heading links multiply the rows.
	/// </summary>
	public TargetedLeftOuterJoin<PersPosHeadingLinkTableInfo> LeftOuterJoin_PersPosHeadingLink_PersPosId
	{
		get
		{
			PersPosHeadingLinkTableInfo t = TablesInfo.GetPersPosHeadingLinkTableInfo();
			return new TargetedLeftOuterJoin<PersPosHeadingLinkTableInfo>(PersPosId.Equal(t.PersPosId));
		}
	}

	#endregion
}

#pragma warning restore 612, 1591
