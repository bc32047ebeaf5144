/*
 * Describes the RelDefGroupLink table, which pairs a relation definition with a group, to the
 * query layer. The constructor creates eight column descriptors owned by this instance and
 * registers them with the base TableInfo. Definition fetches the table's dictionary entry from the
 * current QuadaDor on first read and caches it behind a lock. The join properties build fresh
 * inner-join conditions to RelationDefinition, UserGroup and Associate, using descriptors obtained
 * from TablesInfo on each read.
 */
namespace ZenreTix.CRM.Data;

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

/// <summary>
/// The DatabaseTable string and DictionaryTableName both read RelDefGroupLink and have to change
/// together.
/// </summary>
[ExcludeFromCodeCoverage]
[DatabaseTable("RelDefGroupLink")]
public class RelationDefinitionGroupLinkTableInfo : TableInfo
{
	#region Private Fields

	/// <summary>
	/// The column names in these attributes match the strings passed in the constructor one for
	/// one.
	/// </summary>
	[DatabaseField("reldefgrouplink_id")]
	private readonly Int32FieldInfo _reldefgrouplinkId;
	[DatabaseField("reldef_id")]
	private readonly Int32FieldInfo _reldefId;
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

	#endregion

	#region Constructors

	/// <summary>
	/// The base constructor receives the same constant that Definition later uses for its
	/// dictionary lookup.
	/// </summary>
	internal RelationDefinitionGroupLinkTableInfo() : base(DictionaryTableName)
	{
		// The descriptors are created in column order and each takes this table as owner.
		_reldefgrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "reldefgrouplink_id");   //<SOColumn fieldName="reldefgrouplink_id" type="Int32"/>
		_reldefId = new Int32FieldInfo(this, FieldDataType.Int32, "reldef_id");   //<SOColumn fieldName="reldef_id" type="Int32"/>
		_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");   //<SOColumn fieldName="group_id" type="Int32"/>
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");   //<SOColumn fieldName="registered" type="DateTime"/>
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");   //<SOColumn fieldName="registered_associate_id" type="Int32"/>
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");   //<SOColumn fieldName="updated" type="DateTime"/>
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");   //<SOColumn fieldName="updated_associate_id" type="Int32"/>
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");   //<SOColumn fieldName="updatedCount" type="UInt16"/>

		// The field list here must cover every descriptor created above; a field left out would
		// exist but stay unknown to the base class.
		RegisterFields(
			_reldefgrouplinkId,
			_reldefId,
			_groupId,
			_registered,
			_registeredAssociateId,
			_updated,
			_updatedAssociateId,
			_updatedCount
			);

	}
	#endregion

	#region Properties

	#region DictionaryTable

	/// <summary>
	/// Name of table in data dictionary.
	/// </summary>
	public const string DictionaryTableName = "RelDefGroupLink";

	/// <summary>
	/// Number for table in data dictionary.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	/// <summary>
	/// Returns the definition of the table in the data dictionary.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

	/// <summary>
	/// The lock object is private per instance and used only while filling _definition.
	/// </summary>
	private object _defLock = new Object();
	/// <summary>
	/// This is null until Definition first runs.
	/// </summary>
	private SoTable _definition;

	/// <inheritdoc cref="TableInfo.Definition"/>
	public override SoTable Definition
	{
		get
		{
			// Initialize lazily as Dictionary is not thread safe
			if (_definition == null)
			{
				// Only the dictionary access is serialized. A reader that finds _definition
				// already set returns it without taking the lock.
				lock(_defLock)
				{
					// A null result leaves the cache empty, so the lookup is retried on the next
					// read.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}

			return _definition;
		}
	}
	#endregion

	#region FieldInfo

	#region ReldefgrouplinkId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo ReldefgrouplinkId => _reldefgrouplinkId;
	#endregion

	#region ReldefId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo ReldefId => _reldefId;
	#endregion

	#region GroupId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo GroupId => _groupId;
	#endregion

	#region Registered
	/// <summary>
	/// 
	/// Type: DateTime
	/// </summary>
	public DateTimeFieldInfo Registered => _registered;
	#endregion

	#region RegisteredAssociateId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
	#endregion

	#region Updated
	/// <summary>
	/// 
	/// Type: DateTime
	/// </summary>
	public DateTimeFieldInfo Updated => _updated;
	#endregion

	#region UpdatedAssociateId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
	#endregion

	#region UpdatedCount
	/// <summary>
	/// 
	/// Type: UInt16
	/// </summary>
	public UInt16FieldInfo UpdatedCount => _updatedCount;
	#endregion
	#endregion

	#region JoinInfo

	#region ReldefId_InnerJoin_RelationDefinition
	/// <summary>
	/// Joins on reldef_id, matching ReldefId here to the RelationDefinition table's ReldefId.
	/// </summary>
	public TargetedInnerJoin<RelationDefinitionTableInfo> ReldefId_InnerJoin_RelationDefinition
	{
		get
		{
			RelationDefinitionTableInfo linkedTable = TablesInfo.GetRelationDefinitionTableInfo();
			return new TargetedInnerJoin<RelationDefinitionTableInfo>(this.ReldefId.Equal(linkedTable.ReldefId));
		}
	}
	#endregion

	#region GroupId_InnerJoin_UserGroup
	/// <summary>
	/// The column here is group_id, but the key on the other side is UserGroupId, so the names on
	/// the two sides differ.
	/// </summary>
	public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
	{
		get
		{
			UserGroupTableInfo linkedTable = TablesInfo.GetUserGroupTableInfo();
			return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(linkedTable.UserGroupId));
		}
	}
	#endregion

	#region RegisteredAssociateId_InnerJoin_Associate
	/// <summary>
	/// Links the registering associate by comparing RegisteredAssociateId with the Associate
	/// table's AssociateId.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo linkedTable = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(linkedTable.AssociateId));
		}
	}
	#endregion

	#region UpdatedAssociateId_InnerJoin_Associate
	/// <summary>
	/// This targets the same Associate descriptor as the join above but compares UpdatedAssociateId
	/// instead.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo linkedTable = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(linkedTable.AssociateId));
		}
	}
	#endregion

	#endregion
	#endregion
}
