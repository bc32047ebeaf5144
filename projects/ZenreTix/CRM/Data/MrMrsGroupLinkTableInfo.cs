using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Tracing;

namespace ZenreTix.CRM.Data;

[DatabaseTable("MrMrsGroupLink")]
[ExcludeFromCodeCoverage]
public partial class MrMrsGroupLinkTableInfo : TableInfo
{
	#region Public fields

	/// <summary>
	/// Table name for table MrMrsGroupLink used by TableInfo
	/// </summary>
	public const string DictionaryTableName	= "MrMrsGroupLink";

	#endregion

	#region Database field info

	/// <summary>
	/// Dictionary: MrMrsGroupLink_id
	/// </summary>
	[DatabaseField("mrmrsgrouplink_id")]
	private readonly Int32FieldInfo _mrmrsgrouplinkId;

	/// <summary>
	/// Dictionary: MrMrs_id
	/// </summary>
	[DatabaseField("mrmrs_id")]
	private readonly Int32FieldInfo _mrMrsId;

	/// <summary>
	/// Dictionary: Group_id
	/// </summary>
	[DatabaseField("group_id")]
	private readonly Int32FieldInfo _groupId;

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
	/// Cached on first read of Definition so building the instance needs no current database.
	/// </summary>
	private SoTable		_definition;

	/// <summary>
	/// Dictionary tablenumber
	/// </summary>
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	/// <summary>
	/// The runtime definition of the table with the following name: MrMrsGroupLink.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition
	{
		// No caching here, and the Obsolete error flag makes use a compile error.
		get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
	}

	/// <summary>
	/// The runtime definition of the table with the following name: MrMrsGroupLink.
	/// </summary>
	public override SoTable Definition
	{
		get
		{
			// Tested without the lock, so parallel first reads may repeat the lookup; the stored
			// value is the same either way.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// Kept for the life of the instance, even if a different database becomes
					// current later.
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
	internal MrMrsGroupLinkTableInfo() : base("MrMrsGroupLink")
	{
		// Names are lower-case here, matching the lower-case DatabaseField attributes and
		// differing from the casing in the summaries; they must match the dictionary's column
		// names.
		_mrmrsgrouplinkId = new Int32FieldInfo(		this, FieldDataType.Int32,      "mrmrsgrouplink_id");
		_mrMrsId          = new Int32FieldInfo(      this, FieldDataType.Int32,      "mrmrs_id");
		_groupId          = new Int32FieldInfo(      this, FieldDataType.Int32,      "group_id");
		_registered       = new DateTimeFieldInfo(   this, FieldDataType.DateTimeRo, "registered");
		_registeredAssociateId= new Int32FieldInfo(  this, FieldDataType.Int32,      "registered_associate_id");
		_updated          = new DateTimeFieldInfo(   this, FieldDataType.DateTimeRo, "updated");
		_updatedAssociateId= new Int32FieldInfo(     this, FieldDataType.Int32,      "updated_associate_id");
		_updatedCount     = new UInt16FieldInfo(     this, FieldDataType.UInt16,     "updatedCount");



		// Order sets column positions 1 to 8; mrmrs_id and group_id are the two link ends.
		RegisterFields((ZenreTix.Data.SQL.FieldInfo)this._mrmrsgrouplinkId, // 1
			(ZenreTix.Data.SQL.FieldInfo)this._mrMrsId, // 2
			(ZenreTix.Data.SQL.FieldInfo)this._groupId, // 3
			(ZenreTix.Data.SQL.FieldInfo)this._registered, // 4
			(ZenreTix.Data.SQL.FieldInfo)this._registeredAssociateId, // 5
			(ZenreTix.Data.SQL.FieldInfo)this._updated, // 6
			(ZenreTix.Data.SQL.FieldInfo)this._updatedAssociateId, // 7
			(ZenreTix.Data.SQL.FieldInfo)this._updatedCount);// 8
	}
	#endregion

	#region Public properties

	/// <summary>
	/// Primary key of the link row, separate from the pair of ids it links.
	/// </summary>
	public Int32FieldInfo MrmrsgrouplinkId { get { return this._mrmrsgrouplinkId; } }

	/// <summary>
	/// Reference to MrMrs
	/// </summary>
	public Int32FieldInfo MrMrsId { get { return this._mrMrsId; } }

	/// <summary>
	/// Reference to Group
	/// </summary>
	public Int32FieldInfo GroupId { get { return this._groupId; } }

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
	/// Prepares an inner join of the tables MrMrsId and MrMrs.
	/// </summary>
	public TargetedInnerJoin<MrMrsTableInfo> MrMrsId_InnerJoin_MrMrs
	{
		get
		{
			// Inner join: links whose mrmrs_id points to no MrMrs row are left out of the result.
			var mrMrsTableInfo = TablesInfo.GetMrMrsTableInfo();
			return new TargetedInnerJoin<MrMrsTableInfo>(MrMrsId.Equal(mrMrsTableInfo.MrMrsId));
		}
	}

	/// <summary>
	/// Prepares an inner join of the tables GroupId and UserGroup.
	/// </summary>
	public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
	{
		get
		{
			// Joins group_id to UserGroupId, not to a column named Group_id.
			var userGroupTableInfo = TablesInfo.GetUserGroupTableInfo();
			return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(userGroupTableInfo.UserGroupId));
		}
	}

	/// <summary>
	/// Prepares an inner join of the tables RegisteredAssociateId and Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			// Links with a null or unknown registering associate are dropped by this inner join.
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
			// As above, rows whose updated_associate_id is null or unmatched are left out.
			var associateTableInfo = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
		}
	}

	#endregion
}
