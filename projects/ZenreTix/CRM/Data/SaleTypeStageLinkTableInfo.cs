using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.EntityEngine;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Type-safe table info for SaleTypeStageLink
///	
/// </summary>
[DatabaseTable("SaleTypeStageLink")]
[ExcludeFromCodeCoverage]
public class SaleTypeStageLinkTableInfo : TableInfo
{
	#region Table Name Constant

	/// <summary>
	/// This is the name of SaleTypeStageLink in the ZenreTix Dictonary 
	/// and must be used to get the table definition. e.g. ...
	/// </summary>
	public const string DictionaryTableName = "SaleTypeStageLink";

	/// <summary>
	/// Reads Definition, so the first call triggers the dictionary lookup and needs a current
	/// database.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	#endregion

	#region Table Definition

	SoTable _definition;

	/// <summary>
	/// The true flag makes any use of this member a compile error, so callers must go through an
	/// instance.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

	/// <summary>
	/// The definition is fetched lazily by name from the current database's dictionary and kept for
	/// the life of this instance.
	/// </summary>
	public override SoTable Definition
	{
		get
		{
			// Once the cache is filled, reads skip the lock entirely.
			if (_definition == null)
			{
				lock (_defLock)
				{
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		}
	}

	object _defLock = new object();

	#endregion
	#region Field Variables

	#region Physical Fields

	/// <summary>
	/// The column names in this table use three different casings: SaleTypeStageLink_id,
	/// saleType_id and stageId. The strings must match the dictionary exactly.
	/// </summary>
	[DatabaseField("SaleTypeStageLink_id")]
	private readonly Int32FieldInfo _saleTypeStageLinkId;

	[DatabaseField("saleType_id")]
	private readonly Int32FieldInfo _saleTypeId;

	[DatabaseField("stageId")]
	private readonly Int32FieldInfo _stageId;

	/// <summary>
	/// rank and deleted are 16-bit unsigned small integers, with a range of 0 to 65535.
	/// </summary>
	[DatabaseField("rank")]
	private readonly UInt16FieldInfo _rank;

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

	#endregion

	#endregion

	#region Table Constructor
#pragma warning disable IDE1006 // Naming rule violation: These words must begin with upper case characters
	/// <summary>
	/// Each column string must equal the matching DatabaseField attribute value, or the field and
	/// the attribute describe different columns.
	/// </summary>
	internal SaleTypeStageLinkTableInfo() : base("SaleTypeStageLink")
	{
		this._saleTypeStageLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "SaleTypeStageLink_id");
		this._saleTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "saleType_id");
		this._stageId = new Int32FieldInfo(this, FieldDataType.Integer, "stageId");
		this._rank = new UInt16FieldInfo(this, FieldDataType.SmallInt, "rank");
		this._deleted = new UInt16FieldInfo(this, FieldDataType.SmallInt, "deleted");
		this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
		this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
		this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

		// Only fields passed here are registered with the base class. A new column needs an entry
		// both here and in the constructor above.
		RegisterFields(
			 this._saleTypeStageLinkId,
			 this._saleTypeId,
			 this._stageId,
			 this._rank,
			 this._deleted,
			 this._registered,
			 this._registeredAssociateId,
			 this._updated,
			 this._updatedAssociateId,
			 this._updatedCount);
	}
#pragma warning restore IDE1006 // Naming Styles

	#endregion

	#region Table Fields

	/// <value>
	/// Physical field: SaleTypeStageLink_id
	/// </value>
	public Int32FieldInfo SaleTypeStageLinkId => this._saleTypeStageLinkId;

	/// <value>
	/// Physical field: saleType_id
	/// </value>
	public Int32FieldInfo SaleTypeId => this._saleTypeId;

	/// <value>
	/// Physical field: stageId
	/// </value>
	public Int32FieldInfo StageId => this._stageId;

	/// <value>
	/// Physical field: rank
	/// </value>
	public UInt16FieldInfo Rank => this._rank;

	/// <value>
	/// Physical field: deleted
	/// </value>
	public UInt16FieldInfo Deleted => this._deleted;

	/// <value>
	/// Physical field: registered
	/// </value>
	public DateTimeFieldInfo Registered => this._registered;

	/// <value>
	/// Physical field: registered_associate_id
	/// </value>
	public Int32FieldInfo RegisteredAssociateId => this._registeredAssociateId;

	/// <value>
	/// Physical field: updated
	/// </value>
	public DateTimeFieldInfo Updated => this._updated;

	/// <value>
	/// Physical field: updated_associate_id
	/// </value>
	public Int32FieldInfo UpdatedAssociateId => this._updatedAssociateId;

	/// <value>
	/// Physical field: updatedCount
	/// </value>
	public UInt16FieldInfo UpdatedCount => this._updatedCount;


	#endregion

	#region Relation Joins

	/// <value>
	/// Inner join from SaleTypeId to SaleType
	/// </value>
	public TargetedInnerJoin<SaleTypeTableInfo> SaleTypeId_InnerJoin_SaleType
	{
		get
		{
			var tgt = TablesInfo.GetSaleTypeTableInfo();
			return new TargetedInnerJoin<SaleTypeTableInfo>(this.SaleTypeId.Equal(tgt.SaleTypeId));
		}
	}
	/// <value>
	/// Inner join from StageId to Prob
	/// </value>
	public TargetedInnerJoin<ProbTableInfo> StageId_InnerJoin_Prob
	{
		get
		{
			var tgt = TablesInfo.GetProbTableInfo();
			// The stage column joins to the Prob table's ProbId, not to a table named Stage.
			return new TargetedInnerJoin<ProbTableInfo>(this.StageId.Equal(tgt.ProbId));
		}
	}
	/// <value>
	/// Inner join from RegisteredAssociateId to Associate
	/// </value>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			var tgt = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tgt.AssociateId));
		}
	}
	/// <value>
	/// Inner join from UpdatedAssociateId to Associate
	/// </value>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			var tgt = TablesInfo.GetAssociateTableInfo();
			// The registered and updated associate joins both target Associate. Using both in one
			// query needs distinct aliases for Associate.
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tgt.AssociateId));
		}
	}
	/// <value>
	/// left outer join from SaleTypeStageLink_id to SuggestedAppointment
	/// </value>
	public TargetedLeftOuterJoin<SuggestedAppointmentTableInfo> LeftOuterJoin_SuggestedAppointment_SaleTypeStageLinkId
	{
		get
		{
			var tgt = TablesInfo.GetSuggestedAppointmentTableInfo();
			// This is a left outer join, so a stage link with no suggested appointments is still
			// returned, with null target columns. One link with three suggestions yields three
			// rows.
			return new TargetedLeftOuterJoin<SuggestedAppointmentTableInfo>(this.SaleTypeStageLinkId.Equal(tgt.SaleTypeStageLinkId));
		}
	}
	/// <value>
	/// left outer join from SaleTypeStageLink_id to SuggestedDocument
	/// </value>
	public TargetedLeftOuterJoin<SuggestedDocumentTableInfo> LeftOuterJoin_SuggestedDocument_SaleTypeStageLinkId
	{
		get
		{
			var tgt = TablesInfo.GetSuggestedDocumentTableInfo();
			// This is a left outer join, so a stage link with no suggested documents is still
			// returned. Each matching document adds a row.
			return new TargetedLeftOuterJoin<SuggestedDocumentTableInfo>(this.SaleTypeStageLinkId.Equal(tgt.SaleTypeStageLinkId));
		}
	}


	#endregion

	#region Restriction Builders
	/// <summary>
	/// Builds an equality test on saleType_id for this table, named after an index on that column.
	/// For example, IdxSaleTypeId(5) matches rows whose saleType_id is 5.
	/// </summary>
	public Restriction IdxSaleTypeId(int saleTypeId)
	{
		// The value is passed as a query parameter rather than written into the SQL text.
		return this.SaleTypeId.Equal(S.Parameter(saleTypeId));
	}

	#endregion
}
