/*
 * Describes the relationdefinition table to the query layer. It holds twelve typed column
 * descriptors, the table's cached dictionary definition, and join conditions that connect it to
 * other tables. The constructor creates the descriptors, owned by this instance, and registers
 * them with the base TableInfo. Inner joins reach Associate through the registered and updated
 * associate columns. Left outer joins reach the group-link, heading-link, target and relations
 * tables, all through reldef_id. Every join property asks TablesInfo for the target descriptor and
 * builds a new condition on each read.
 */
namespace ZenreTix.CRM.Data;

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

/// <summary>
/// The DatabaseTable name is lowercase relationdefinition, the same string as DictionaryTableName,
/// and the two must stay equal.
/// </summary>
[ExcludeFromCodeCoverage]
[DatabaseTable("relationdefinition")]
public class RelationDefinitionTableInfo : TableInfo
{
	#region Private Fields

	/// <summary>
	/// Each attribute names the same column as the matching constructor call. Three descriptor
	/// kinds are used: Int32, String and UInt16, plus DateTime for the two timestamps.
	/// </summary>
	[DatabaseField("reldef_id")]
	private readonly Int32FieldInfo _reldefId;
	[DatabaseField("name")]
	private readonly StringFieldInfo _name;
	[DatabaseField("rank")]
	private readonly UInt16FieldInfo _rank;
	[DatabaseField("tooltip")]
	private readonly StringFieldInfo _tooltip;
	[DatabaseField("deleted")]
	private readonly UInt16FieldInfo _deleted;
	[DatabaseField("passive_text")]
	private readonly StringFieldInfo _passiveText;
	[DatabaseField("defcomment")]
	private readonly StringFieldInfo _defcomment;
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
	/// The constructor is internal, so only this assembly can create the descriptor, and the
	/// dictionary name goes to the base before the fields are built.
	/// </summary>
	internal RelationDefinitionTableInfo() : base(DictionaryTableName)
	{
		// reldef_id is the column that all four outer joins below compare against the linked
		// tables.
		_reldefId = new Int32FieldInfo(this, FieldDataType.Int32, "reldef_id");   //<SOColumn fieldName="reldef_id" type="Int32"/>
		// Text columns use StringFieldInfo with FieldDataType.Text.
		_name = new StringFieldInfo(this, FieldDataType.Text, "name");   //<SOColumn fieldName="name" type="String"/>
		// The rank, deleted and updatedCount columns all use UInt16FieldInfo paired with
		// FieldDataType.Int16.
		_rank = new UInt16FieldInfo(this, FieldDataType.Int16, "rank");   //<SOColumn fieldName="rank" type="UInt16"/>
		_tooltip = new StringFieldInfo(this, FieldDataType.Text, "tooltip");   //<SOColumn fieldName="tooltip" type="String"/>
		_deleted = new UInt16FieldInfo(this, FieldDataType.Int16, "deleted");   //<SOColumn fieldName="deleted" type="UInt16"/>
		_passiveText = new StringFieldInfo(this, FieldDataType.Text, "passive_text");   //<SOColumn fieldName="passive_text" type="String"/>
		_defcomment = new StringFieldInfo(this, FieldDataType.Text, "defcomment");   //<SOColumn fieldName="defcomment" type="String"/>
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");   //<SOColumn fieldName="registered" type="DateTime"/>
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");   //<SOColumn fieldName="registered_associate_id" type="Int32"/>
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");   //<SOColumn fieldName="updated" type="DateTime"/>
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");   //<SOColumn fieldName="updated_associate_id" type="Int32"/>
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");   //<SOColumn fieldName="updatedCount" type="UInt16"/>

		// All twelve descriptors are registered here; adding a column means both creating it above
		// and listing it in this call.
		RegisterFields(
			_reldefId,
			_name,
			_rank,
			_tooltip,
			_deleted,
			_passiveText,
			_defcomment,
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
	public const string DictionaryTableName = "relationdefinition";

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
	/// The lock object is per instance and guards only the assignment of _definition.
	/// </summary>
	private object _defLock = new Object();
	/// <summary>
	/// This stays null until Definition is first read.
	/// </summary>
	private SoTable _definition;

	/// <inheritdoc cref="TableInfo.Definition"/>
	public override SoTable Definition
	{
		// The first read looks the table up in the current QuadaDor dictionary, and later reads
		// return the cached value.
		get
		{
			// Initialize lazily as Dictionary is not thread safe
			if (_definition == null)
			{
				// The lock wraps only the dictionary access, which is not thread safe. The null
				// check before it lets filled-cache reads skip locking.
				lock (_defLock)
				{
					// If the dictionary yields null, nothing is cached and the next read tries
					// again.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}

			// The cached value comes back without another dictionary lookup.
			return _definition;
		}
	}
	#endregion

	#region FieldInfo

	#region ReldefId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo ReldefId => _reldefId;
	#endregion

	#region Name
	/// <summary>
	/// 
	/// Type: String
	/// </summary>
	public StringFieldInfo Name => _name;
	#endregion

	#region Rank
	/// <summary>
	/// 
	/// Type: UInt16
	/// </summary>
	public UInt16FieldInfo Rank => _rank;
	#endregion

	#region Tooltip
	/// <summary>
	/// 
	/// Type: String
	/// </summary>
	public StringFieldInfo Tooltip => _tooltip;
	#endregion

	#region Deleted
	/// <summary>
	/// 
	/// Type: UInt16
	/// </summary>
	public UInt16FieldInfo Deleted => _deleted;
	#endregion

	#region PassiveText
	/// <summary>
	/// 
	/// Type: String
	/// </summary>
	public StringFieldInfo PassiveText => _passiveText;
	#endregion

	#region Defcomment
	/// <summary>
	/// 
	/// Type: String
	/// </summary>
	public StringFieldInfo Defcomment => _defcomment;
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

	#region RegisteredAssociateId_InnerJoin_Associate
	/// <summary>
	/// Compares RegisteredAssociateId with the Associate table's AssociateId as an inner join.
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
	/// Uses the same Associate target as above but compares UpdatedAssociateId.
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

	#region ReldefId_LeftOuterJoin_RelationDefinitionGroupLink
	/// <summary>
	/// As a left outer join, this keeps definitions that have no group link. For example, a
	/// reldef_id with two RelDefGroupLink rows yields two joined rows, while one with none yields a
	/// single row whose link columns are empty.
	/// </summary>
	public TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo> LeftOuterJoin_RelationDefinitionGroupLink_ReldefId
	{
		get
		{
			RelationDefinitionGroupLinkTableInfo linkedTable = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
			return new TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo>(this.ReldefId.Equal(linkedTable.ReldefId));
		}
	}
	#endregion

	#region ReldefId_LeftOuterJoin_RelationDefinitionHeadingLink
	/// <summary>
	/// Follows the same left-outer pattern toward RelDefHeadingLink, matching ReldefId on both
	/// sides.
	/// </summary>
	public TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo> LeftOuterJoin_RelationDefinitionHeadingLink_ReldefId
	{
		get
		{
			RelationDefinitionHeadingLinkTableInfo linkedTable = TablesInfo.GetRelationDefinitionHeadingLinkTableInfo();
			return new TargetedLeftOuterJoin<RelationDefinitionHeadingLinkTableInfo>(this.ReldefId.Equal(linkedTable.ReldefId));
		}
	}
	#endregion

	#region ReldefId_LeftOuterJoin_RelationTarget
	/// <summary>
	/// Keeps every definition row even when RelationTarget has no row carrying its reldef_id.
	/// </summary>
	public TargetedLeftOuterJoin<RelationTargetTableInfo> LeftOuterJoin_RelationTarget_ReldefId
	{
		get
		{
			RelationTargetTableInfo linkedTable = TablesInfo.GetRelationTargetTableInfo();
			return new TargetedLeftOuterJoin<RelationTargetTableInfo>(this.ReldefId.Equal(linkedTable.ReldefId));
		}
	}
	#endregion

	#region ReldefId_LeftOuterJoin_Relations
	/// <summary>
	/// Joins to the relations table on reldef_id; definitions with many relations repeat once per
	/// match, and those with none still appear once.
	/// </summary>
	public TargetedLeftOuterJoin<RelationsTableInfo> LeftOuterJoin_Relations_ReldefId
	{
		get
		{
			RelationsTableInfo linkedTable = TablesInfo.GetRelationsTableInfo();
			return new TargetedLeftOuterJoin<RelationsTableInfo>(this.ReldefId.Equal(linkedTable.ReldefId));
		}
	}
	#endregion

	#endregion
	#endregion
}
