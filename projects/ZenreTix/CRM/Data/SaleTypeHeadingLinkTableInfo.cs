/*
 * Describes the SaleTypeHeadingLink table to the data layer through eight typed column
 * descriptors, one for each database column, and inner-join helpers that match its sale type,
 * heading and registered/updated associate columns against key fields of other tables. The
 * constructor creates the descriptors and hands them to the base TableInfo through RegisterFields.
 * The table's dictionary definition is fetched from the current QuadaDor on the first read of
 * Definition and then cached on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.EntityEngine;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Type-safe table info for SaleTypeHeadingLink
///	
/// </summary>
[DatabaseTable("SaleTypeHeadingLink")]
[ExcludeFromCodeCoverage]
public class SaleTypeHeadingLinkTableInfo : TableInfo
{
	#region Table Name Constant

	/// <summary>
	/// This is the name of SaleTypeHeadingLink in the ZenreTix Dictonary 
	/// and must be used to get the table definition. e.g. ...
	/// </summary>
	public const string DictionaryTableName = "SaleTypeHeadingLink";

	/// <summary>
	/// Goes through Definition, so the first read performs the dictionary lookup and caches its
	/// result.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	#endregion

	#region Table Definition

	/// <summary>
	/// Cached dictionary definition; null until Definition is first read, then returned by every
	/// later read on this instance.
	/// </summary>
	SoTable _definition;

	/// <summary>
	/// Obsolete with the error flag set, so any use fails to compile; unlike Definition it looks
	/// the table up afresh on every read.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

	public override SoTable Definition
	{
		get
		{
			// The null test sits outside the lock, so once the definition is loaded, later reads
			// return the cached value without taking the lock.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// Looks the table up by DictionaryTableName in the dictionary of whichever
					// QuadaDor is current at that moment.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		}
	}

	/// <summary>
	/// Per-instance lock object; field initializers run before the constructor body, so it exists
	/// before any Definition read.
	/// </summary>
	object _defLock = new object();

	#endregion
	#region Field Variables

	#region Physical Fields

	/// <summary>
	/// Each attribute's column name is the same string passed to the matching descriptor in the
	/// constructor.
	/// </summary>
	[DatabaseField("saletypeheadinglink_id")]
	private readonly Int32FieldInfo _saleTypeheadinglinkId;

	[DatabaseField("saletype_id")]
	private readonly Int32FieldInfo _saleTypeId;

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

	/// <summary>
	/// Update counter, held as an unsigned 16-bit descriptor over a SmallInt column.
	/// </summary>
	[DatabaseField("updatedCount")]
	private readonly UInt16FieldInfo _updatedCount;

	#endregion

	#endregion

	#region Table Constructor
#pragma warning disable IDE1006 // Naming rule violation: These words must begin with upper case characters
	/// <summary>
	/// Internal, so only code in this assembly can create an instance; the base receives the same
	/// name as DictionaryTableName.
	/// </summary>
	internal SaleTypeHeadingLinkTableInfo() : base("SaleTypeHeadingLink")
	{
		this._saleTypeheadinglinkId = new Int32FieldInfo(this, FieldDataType.Integer, "saletypeheadinglink_id");
		this._saleTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "saletype_id");
		this._headingId = new Int32FieldInfo(this, FieldDataType.Integer, "heading_id");
		this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
		this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
		this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

		// All eight descriptors are passed, in the order they are declared.
		RegisterFields(
			 this._saleTypeheadinglinkId,
			 this._saleTypeId,
			 this._headingId,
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
	/// Physical field: saletypeheadinglink_id
	/// </value>
	public Int32FieldInfo SaleTypeheadinglinkId => this._saleTypeheadinglinkId;

	/// <value>
	/// Physical field: saletype_id
	/// </value>
	public Int32FieldInfo SaleTypeId => this._saleTypeId;

	/// <value>
	/// Physical field: heading_id
	/// </value>
	public Int32FieldInfo HeadingId => this._headingId;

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
		// Each read builds a new join object rather than reusing a cached one.
		get
		{
			var tgt = TablesInfo.GetSaleTypeTableInfo();
			// Join condition: saletype_id of this table equals the SaleTypeId field of the
			// SaleType table info.
			return new TargetedInnerJoin<SaleTypeTableInfo>(this.SaleTypeId.Equal(tgt.SaleTypeId));
		}
	}
	/// <value>
	/// Inner join from HeadingId to Heading
	/// </value>
	public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
	{
		get
		{
			var tgt = TablesInfo.GetHeadingTableInfo();
			return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(tgt.HeadingId));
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
			// Both associate joins target the Associate table info; this one compares
			// registered_associate_id with AssociateId.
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
			// Same target as the registered-associate join, matched on updated_associate_id
			// instead.
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tgt.AssociateId));
		}
	}


	#endregion

}
