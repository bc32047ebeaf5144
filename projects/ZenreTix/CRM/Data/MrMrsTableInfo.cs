using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Tracing;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Title associated with a person&apos;s name
/// </summary>
[DatabaseTable("MrMrs")]
[ExcludeFromCodeCoverage]
public partial class MrMrsTableInfo : TableInfo
{
	#region Public fields

	/// <summary>
	/// Table name for table MrMrs used by TableInfo
	/// </summary>
	public const string DictionaryTableName	= "MrMrs";

	#endregion

	#region Database field info

	/// <summary>
	/// Dictionary: MrMrs_id
	/// </summary>
	[DatabaseField("MrMrs_id")]
	private readonly Int32FieldInfo _mrMrsId;

	/// <summary>
	/// Dictionary: name
	/// </summary>
	[DatabaseField("name")]
	private readonly StringFieldInfo _name;

	/// <summary>
	/// Dictionary: rank
	/// </summary>
	[DatabaseField("rank")]
	private readonly UInt16FieldInfo _rank;

	/// <summary>
	/// Dictionary: tooltip
	/// </summary>
	[DatabaseField("tooltip")]
	private readonly StringFieldInfo _tooltip;

	/// <summary>
	/// Dictionary: deleted
	/// </summary>
	[DatabaseField("deleted")]
	private readonly UInt16FieldInfo _deleted;

	/// <summary>
	/// Dictionary: registered
	/// </summary>
	[DatabaseField("registered")]
	private readonly DateTimeFieldInfo _registered;

	/// <summary>
	/// Dictionary: registered_associate_id
	/// </summary>
	[DatabaseField("registered_associate_id")]
	private readonly Int32FieldInfo _registeredAssociateId;

	/// <summary>
	/// Dictionary: updated
	/// </summary>
	[DatabaseField("updated")]
	private readonly DateTimeFieldInfo _updated;

	/// <summary>
	/// Dictionary: updated_associate_id
	/// </summary>
	[DatabaseField("updated_associate_id")]
	private readonly Int32FieldInfo _updatedAssociateId;

	/// <summary>
	/// Dictionary: updatedCount
	/// </summary>
	[DatabaseField("updatedCount")]
	private readonly UInt16FieldInfo _updatedCount;

	#endregion

	#region Runtime dictionary info

	/// <summary>
	/// Filled on first read of Definition, not in the constructor, so the instance can exist before
	/// a current database does.
	/// </summary>
	private SoTable		_definition;

	/// <summary>
	/// Dictionary tablenumber
	/// </summary>
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	/// <summary>
	/// The runtime definition of the table with the following name: MrMrs.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition
	{
		// Looks up the dictionary on every call; the Obsolete error flag stops any caller from
		// compiling.
		get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
	}

	/// <summary>
	/// The runtime definition of the table with the following name: MrMrs.
	/// </summary>
	public override SoTable Definition
	{
		get
		{
			// Checked outside the lock, so concurrent first reads may each do the lookup; all
			// store the same dictionary entry.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// Bound to the database current at first access and kept after that.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		}
	}

	private object _defLock = new object();

	#endregion

	#region Constructor

	/// <summary>
	/// Internal constructor
	/// </summary>
	internal MrMrsTableInfo() : base("MrMrs")
	{
		// Title associated with a person's name
		_mrMrsId                 = new Int32FieldInfo(		   this, FieldDataType.Int32,      "MrMrs_id");
		// Column names here must match the DatabaseField attributes and the dictionary, or
		// generated SQL refers to a missing column.
		_name                    = new StringFieldInfo(         this, FieldDataType.String,     "name");
		_rank                    = new UInt16FieldInfo(         this, FieldDataType.UInt16,     "rank");
		_tooltip                = new StringFieldInfo(         this, FieldDataType.String,     "tooltip");
		// Deleted is stored as UInt16 rather than a boolean, so filters compare it against a
		// number.
		_deleted                 = new UInt16FieldInfo(         this, FieldDataType.UInt16,     "deleted");
		_registered              = new DateTimeFieldInfo(       this, FieldDataType.DateTimeRo, "registered");
		_registeredAssociateId   = new Int32FieldInfo(          this, FieldDataType.Int32,      "registered_associate_id");
		_updated                 = new DateTimeFieldInfo(       this, FieldDataType.DateTimeRo, "updated");
		_updatedAssociateId      = new Int32FieldInfo(          this, FieldDataType.Int32,      "updated_associate_id");
		_updatedCount            = new UInt16FieldInfo(         this, FieldDataType.UInt16,     "updatedCount");



		// Registration order sets column positions 1 to 10; a field left out of this call is never
		// registered with the table.
		RegisterFields((ZenreTix.Data.SQL.FieldInfo)this._mrMrsId, // 1
			(ZenreTix.Data.SQL.FieldInfo)this._name, // 2
			(ZenreTix.Data.SQL.FieldInfo)this._rank, // 3
			(ZenreTix.Data.SQL.FieldInfo)this._tooltip, // 4
			(ZenreTix.Data.SQL.FieldInfo)this._deleted, // 5
			(ZenreTix.Data.SQL.FieldInfo)this._registered, // 6
			(ZenreTix.Data.SQL.FieldInfo)this._registeredAssociateId, // 7
			(ZenreTix.Data.SQL.FieldInfo)this._updated, // 8
			(ZenreTix.Data.SQL.FieldInfo)this._updatedAssociateId, // 9
			(ZenreTix.Data.SQL.FieldInfo)this._updatedCount);// 10
	}
	#endregion

	#region Public properties

	/// <summary>
	/// Primary Key
	/// </summary>
	public Int32FieldInfo MrMrsId { get { return this._mrMrsId; } }

	/// <summary>
	/// Name of the MrMrs
	/// </summary>
	public StringFieldInfo Name { get { return this._name; } }

	/// <summary>
	/// Sort order, lowest get the first position
	/// </summary>
	public UInt16FieldInfo Rank { get { return this._rank; } }

	/// <summary>
	/// Describes the usage of this MrMrs
	/// </summary>
	public StringFieldInfo Tooltip { get { return this._tooltip; } }

	/// <summary>
	/// Deleted flag kept as a number, so rows stay in the table and queries must filter on this
	/// field themselves.
	/// </summary>
	public UInt16FieldInfo Deleted { get { return this._deleted; } }

	/// <summary>
	/// Timestamp for when a record was registered (first created).
	/// </summary>
	public DateTimeFieldInfo Registered { get { return this._registered; } }

	/// <summary>
	/// Reference to the associate which registered this record. Will be null if auto generated or if the associate can not be resolved for some reason.
	/// </summary>
	public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }

	/// <summary>
	/// Timestamp for when a record was last updated evey time a field inside it has been changed in any way.
	/// </summary>
	public DateTimeFieldInfo Updated { get { return this._updated; } }

	/// <summary>
	/// Reference to the associate which last updated this record.
	/// </summary>
	public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }

	/// <summary>
	/// The update count which will be increased every time a record has been changed - must never be zero.
	/// </summary>
	public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }



	/// <summary>
	/// Prepares an inner join of the tables RegisteredAssociateId and Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			var associateTableInfo = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
		}
	}

	/// <summary>
	/// Prepares an inner join of the tables UpdatedAssociateId and Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			var associateTableInfo = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
		}
	}

	/// <summary>
	/// Prepare a left outer join between MrMrs MrMrsGroupLink_MrMrsId and MrMrsGroupLink MrMrs
	/// </summary>
	public TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo> LeftOuterJoin_MrMrsGroupLink_MrMrsId
	{
		get
		{
			// Left outer join keeps titles that are linked to no group; the link columns are then
			// null.
			var mrMrsGroupLinkTableInfo = TablesInfo.GetMrMrsGroupLinkTableInfo();
			return new TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo>(MrMrsId.Equal(mrMrsGroupLinkTableInfo.MrMrsId));
		}
	}

	/// <summary>
	/// Prepare a left outer join between MrMrs MrMrsHeadingLink_MrMrsId and MrMrsHeadingLink MrMrs
	/// </summary>
	public TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo> LeftOuterJoin_MrMrsHeadingLink_MrMrsId
	{
		get
		{
			// Like the group join, titles without heading links still appear, with null link
			// columns.
			var mrMrsHeadingLinkTableInfo = TablesInfo.GetMrMrsHeadingLinkTableInfo();
			return new TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo>(MrMrsId.Equal(mrMrsHeadingLinkTableInfo.MrMrsId));
		}
	}

	#endregion
}
