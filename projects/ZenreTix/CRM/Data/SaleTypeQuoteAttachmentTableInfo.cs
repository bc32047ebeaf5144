/*
 * Describes the SaleTypeQuoteAttachment table to the data layer through nine typed column
 * descriptors and inner-join helpers that match its sale type, document and registered/updated
 * associate columns against key fields of the SaleType, Document and Associate table infos. The
 * constructor builds each descriptor with this table as owner, a FieldDataType and a column name,
 * then registers them all with the base TableInfo. The dictionary definition is read lazily from
 * the current QuadaDor and cached per instance, and DictionaryTableNumber depends on that cached
 * definition.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.EntityEngine;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// Type-safe table info for SaleTypeQuoteAttachment
///	
/// </summary>
[DatabaseTable("SaleTypeQuoteAttachment")]
[ExcludeFromCodeCoverage]
public class SaleTypeQuoteAttachmentTableInfo : TableInfo
{
	#region Table Name Constant

	/// <summary>
	/// This is the name of SaleTypeQuoteAttachment in the ZenreTix Dictonary 
	/// and must be used to get the table definition. e.g. ...
	/// </summary>
	public const string DictionaryTableName = "SaleTypeQuoteAttachment";

	/// <summary>
	/// Reading this forces Definition to load if it has not yet, so it needs a current QuadaDor
	/// with this table in its dictionary.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	#endregion

	#region Table Definition

	/// <summary>
	/// Null until Definition is first read; afterwards it holds the looked-up table for the life of
	/// this instance.
	/// </summary>
	SoTable _definition;

	/// <summary>
	/// Any use is a compile error because the Obsolete error flag is true; it would bypass the
	/// cache and hit the dictionary on every call.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

	public override SoTable Definition
	{
		get
		{
			// Only the first read, when the cache is still null, enters the lock and performs the
			// lookup.
			if (_definition == null)
			{
				lock (_defLock)
				{
					// The key is the DictionaryTableName constant, so renaming the table means
					// changing that constant as well as the attributes.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			return _definition;
		}
	}

	/// <summary>
	/// Created by its initializer before the constructor runs, one per instance, and used only to
	/// guard the definition lookup.
	/// </summary>
	object _defLock = new object();

	#endregion
	#region Field Variables

	#region Physical Fields

	/// <summary>
	/// Column names here mix styles: the key column is lowercase with an underscore, while
	/// SaleTypeId and DocumentId are PascalCase, and each must match the string used in the
	/// constructor.
	/// </summary>
	[DatabaseField("saletypequoteattachment_id")]
	private readonly Int32FieldInfo _saleTypeQuoteAttachmentId;

	[DatabaseField("SaleTypeId")]
	private readonly Int32FieldInfo _saleTypeId;

	[DatabaseField("DocumentId")]
	private readonly Int32FieldInfo _documentId;

	/// <summary>
	/// Declared as an unsigned 16-bit descriptor over a SmallInt column, the same pairing used for
	/// updatedCount.
	/// </summary>
	[DatabaseField("DefaultIncluded")]
	private readonly UInt16FieldInfo _defaultIncluded;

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
	/// Internal constructor; the base is given the table name, which equals DictionaryTableName.
	/// </summary>
	internal SaleTypeQuoteAttachmentTableInfo() : base("SaleTypeQuoteAttachment")
	{
		this._saleTypeQuoteAttachmentId = new Int32FieldInfo(this, FieldDataType.Integer, "saletypequoteattachment_id");
		this._saleTypeId = new Int32FieldInfo(this, FieldDataType.Integer, "SaleTypeId");
		this._documentId = new Int32FieldInfo(this, FieldDataType.Integer, "DocumentId");
		this._defaultIncluded = new UInt16FieldInfo(this, FieldDataType.SmallInt, "DefaultIncluded");
		this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
		this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
		this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
		this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
		this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

		// Registers all nine descriptors in declaration order, from the key column to
		// updatedCount.
		RegisterFields(
			 this._saleTypeQuoteAttachmentId,
			 this._saleTypeId,
			 this._documentId,
			 this._defaultIncluded,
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
	/// Physical field: saletypequoteattachment_id
	/// </value>
	public Int32FieldInfo SaleTypeQuoteAttachmentId => this._saleTypeQuoteAttachmentId;

	/// <value>
	/// Physical field: SaleTypeId
	/// </value>
	public Int32FieldInfo SaleTypeId => this._saleTypeId;

	/// <value>
	/// Physical field: DocumentId
	/// </value>
	public Int32FieldInfo DocumentId => this._documentId;

	/// <value>
	/// Physical field: DefaultIncluded
	/// </value>
	public UInt16FieldInfo DefaultIncluded => this._defaultIncluded;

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
		// A fresh join is built on every read.
		get
		{
			var tgt = TablesInfo.GetSaleTypeTableInfo();
			// Equates this table's SaleTypeId column with the SaleTypeId field of the SaleType
			// table info.
			return new TargetedInnerJoin<SaleTypeTableInfo>(this.SaleTypeId.Equal(tgt.SaleTypeId));
		}
	}
	/// <value>
	/// Inner join from DocumentId to Document
	/// </value>
	public TargetedInnerJoin<DocumentTableInfo> DocumentId_InnerJoin_Document
	{
		get
		{
			var tgt = TablesInfo.GetDocumentTableInfo();
			// Equates DocumentId here with the Document table info's DocumentId field.
			return new TargetedInnerJoin<DocumentTableInfo>(this.DocumentId.Equal(tgt.DocumentId));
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
			// Joins registered_associate_id to AssociateId in the Associate table info.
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
			// Uses the same Associate target as the registered join, matched on
			// updated_associate_id instead.
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tgt.AssociateId));
		}
	}


	#endregion

}
