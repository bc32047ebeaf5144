/*
 * Gives the PersPosHeadingLink table typed column objects and join builders for composing queries,
 * in the same shape as the group link table but pointing at headings instead of user groups. The
 * constructor creates eight fields bound to this instance and registers them, and the properties
 * return those shared objects. Definition fetches the table's dictionary entry by
 * DictionaryTableName once per instance and caches it, and DictionaryTableNumber depends on it.
 * The join properties pair a local id column with the key column of the PersPos, Heading or
 * Associate metadata taken from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

#pragma warning disable 612, 1591

[DatabaseTable("PersPosHeadingLink")]
[ExcludeFromCodeCoverage]
public class PersPosHeadingLinkTableInfo : TableInfo
{
	/// <summary>
	/// Used both for the dictionary lookup and, as the same literal, for the base constructor and
	/// the DatabaseTable attribute. All three must stay in step.
	/// </summary>
	public const string DictionaryTableName = "PersPosHeadingLink";

	/// <summary>
	/// Reading this forces Definition to resolve first.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	[DatabaseField("persposheadinglink_id")]
	private readonly Int32FieldInfo _persposheadinglinkId;
	[DatabaseField("perspos_id")]
	private readonly Int32FieldInfo _persPosId;
	[DatabaseField("heading_id")]
	private readonly Int32FieldInfo _headingId;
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
    /// Holds the dictionary entry after the first Definition read, and stays null before that.
    /// </summary>
    private SoTable _definition;
    private object _defLock = new object();

    /// <summary>
    /// Compile-time error on any use, because the Obsolete error flag is true. The getter also
    /// skips the cache and queries the dictionary each time.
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
            // The lookup runs only while _definition is null. Once it is set, every later read
            // returns the same entry without consulting the current context again.
            if (_definition == null) {
                lock (_defLock) {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

	/// <summary>
	/// Each field is constructed with this instance as its table, its data type and its column
	/// name. For example, heading_id becomes an Int32FieldInfo of type Int.
	/// </summary>
	internal PersPosHeadingLinkTableInfo() :
		base("PersPosHeadingLink")
	{
		_persposheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int, "persposheadinglink_id");
		_persPosId = new Int32FieldInfo(this, FieldDataType.Int, "perspos_id");
		_headingId = new Int32FieldInfo(this, FieldDataType.Int, "heading_id");
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

		// Hands all eight fields to the base class in column order. A field declared above but
		// left out of this call is not passed to it.
		RegisterFields(
			_persposheadinglinkId,_persPosId,_headingId,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
	}

	#region Properties

	public Int32FieldInfo PersposheadinglinkId
	{
		get { return _persposheadinglinkId; }
	}

	public Int32FieldInfo PersPosId
	{
		get { return _persPosId; }
	}

	public Int32FieldInfo HeadingId
	{
		get { return _headingId; }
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
	/// Builds a new inner join on every access, matching perspos_id here with PersPosId in the
	/// PersPos metadata.
	/// </summary>
	public TargetedInnerJoin<PersPosTableInfo> PersPosId_InnerJoin_PersPos
	{
		get
		{
			PersPosTableInfo t = TablesInfo.GetPersPosTableInfo();
			return new TargetedInnerJoin<PersPosTableInfo>(PersPosId.Equal(t.PersPosId));
		}
	}

	/// <summary>
	/// Links heading_id to the HeadingId column of the Heading metadata. Being an inner join, it
	/// drops link rows whose heading has no match.
	/// </summary>
	public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
	{
		get
		{
			HeadingTableInfo t = TablesInfo.GetHeadingTableInfo();
			return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(t.HeadingId));
		}
	}

	/// <summary>
	/// The two Associate joins differ only in which local column they compare with AssociateId:
	/// registered_associate_id here, updated_associate_id below.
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
