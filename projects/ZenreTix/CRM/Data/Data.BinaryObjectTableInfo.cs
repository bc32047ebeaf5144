/*
 * Describes the BinaryObject table to the query layer. The constructor builds one typed field
 * object per column and registers them all, and read-only properties expose those objects. Forward
 * joins lead from the registered and updated associate columns to the Associate table. Reverse
 * joins lead from this table's key to the BinaryObjectLink and ExtraTables rows that refer to it.
 * As with the link table, the dictionary definition is fetched by name on first access and cached
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("BinaryObject")]
	[ExcludeFromCodeCoverage]
	public class BinaryObjectTableInfo : TableInfo
	{
		public const string DictionaryTableName = "BinaryObject";
		
		/// <summary>
		/// Reads through Definition, so the first read triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}
		/// <summary>
		/// Obsolete as an error, so referencing it fails to compile. It performs a fresh lookup in
		/// the current dictionary each time it is read.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { 
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		/// <summary>
		/// Caches the first dictionary entry found for this table name. Once _definition is set,
		/// later calls never consult QuadaDor.GetCurrent again for this instance.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			get {
				if (this._definition == null) {
					lock(this._defLock) {
						this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[BinaryObjectTableInfo.DictionaryTableName];
					}
				}
				return this._definition;
			}
		}
		
		// used when locking access to the Definition property
		private object _defLock = new object();

		#region Field member variables
		/// <summary>
		/// Each attribute name must match the column name given to the field's constructor below,
		/// or the two descriptions of the column disagree.
		/// </summary>
		[DatabaseField("BinaryObject_id")] private readonly Int32FieldInfo _binaryObjectId;
		[DatabaseField("conceptualType")] private readonly StringFieldInfo _conceptualType;
		[DatabaseField("mimeType")] private readonly StringFieldInfo _mimeType;
		[DatabaseField("description")] private readonly StringFieldInfo _description;
		[DatabaseField("originalSize")] private readonly FieldInfo _originalSize;
		[DatabaseField("blobSize")] private readonly FieldInfo _blobSize;
		[DatabaseField("isZipped")] private readonly UInt16FieldInfo _isZipped;
		[DatabaseField("isEncrypted")] private readonly UInt16FieldInfo _isEncrypted;
		[DatabaseField("extraInfo")] private readonly StringFieldInfo _extraInfo;
		/// <summary>
		/// binaryData is the only field here typed OutsideBlob; the size columns above use the
		/// plain Blob type.
		/// </summary>
		[DatabaseField("binaryData")] private readonly FieldInfo _binaryData;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		#endregion //Field member variables

		ZenreTix.Data.Dictionary.SoTable _definition;

		#region Constructors

		/// <summary>
		/// Internal, so instances are created only inside this assembly. Each field is handed this
		/// instance as its owning table.
		/// </summary>
		internal BinaryObjectTableInfo()
			: base("BinaryObject")
		{
			// fields
			this._binaryObjectId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "BinaryObject_id");
			this._conceptualType = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "conceptualType");
			this._mimeType = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "mimeType");
			this._description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "description");
			this._originalSize = new FieldInfo(this, ZenreTix.Data.FieldDataType.Blob, "originalSize");
			this._blobSize = new FieldInfo(this, ZenreTix.Data.FieldDataType.Blob, "blobSize");
			this._isZipped = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Bool, "isZipped");
			this._isEncrypted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Bool, "isEncrypted");
			this._extraInfo = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "extraInfo");
			this._binaryData = new FieldInfo(this, ZenreTix.Data.FieldDataType.OutsideBlob, "binaryData");
			this._registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Datetime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Datetime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
			// Registration covers exactly the fields in this array. A column added above but left
			// out of this array is not registered with the base table.
			this.RegisterFields(new FieldInfo[]{
			this._binaryObjectId,
			this._conceptualType,
			this._mimeType,
			this._description,
			this._originalSize,
			this._blobSize,
			this._isZipped,
			this._isEncrypted,
			this._extraInfo,
			this._binaryData,
			this._registered,
			this._registeredAssociateId,
			this._updated,
			this._updatedAssociateId,
			this._updatedCount});
		}


		#endregion Constructors

		#region Properties
		public Int32FieldInfo BinaryObjectId { get { return this._binaryObjectId; } }
		public StringFieldInfo ConceptualType { get { return this._conceptualType; } }
		public StringFieldInfo MimeType { get { return this._mimeType; } }
		public StringFieldInfo Description { get { return this._description; } }
		public FieldInfo OriginalSize { get { return this._originalSize; } }
		public FieldInfo BlobSize { get { return this._blobSize; } }
		public UInt16FieldInfo IsZipped { get { return this._isZipped; } }
		public UInt16FieldInfo IsEncrypted { get { return this._isEncrypted; } }
		public StringFieldInfo ExtraInfo { get { return this._extraInfo; } }
		public FieldInfo BinaryData { get { return this._binaryData; } }
		public DateTimeFieldInfo Registered { get { return this._registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return this._updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }
		#endregion Properties






		#region Navigation Properties

		/// <summary>
		/// Builds a new inner join on each read that equates registered_associate_id with the
		/// associate key. Rows with no matching associate drop out of the result.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo aT = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(aT.AssociateId));
		} }
		/// <summary>
		/// Identical to the registered join except that it compares updated_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo aT = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(aT.AssociateId));
		} }




		#endregion Navigation Properties

		#region Reverse Navigation Properties

		/// <summary>
		/// Left outer join on binaryObjectId. A BinaryObject with no links still appears once with
		/// empty link columns, while one with three links appears three times.
		/// </summary>
		public TargetedLeftOuterJoin<BinaryObjectLinkTableInfo> LeftOuterJoin_BinaryObjectLink_BinaryObjectId { get {
			BinaryObjectLinkTableInfo binaryObjectLinkT = TablesInfo.GetBinaryObjectLinkTableInfo();
			return new TargetedLeftOuterJoin<BinaryObjectLinkTableInfo>(this.BinaryObjectId.Equal(binaryObjectLinkT.BinaryObjectId));
		}

		}


		/// <summary>
		/// Same left-join shape, but the condition compares this object's key with the IconId
		/// column of ExtraTables, so it finds extra-table rows whose IconId holds this object's id.
		/// </summary>
		public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_IconId { get {
			ExtraTablesTableInfo extraTablesT = TablesInfo.GetExtraTablesTableInfo();
			return new TargetedLeftOuterJoin<ExtraTablesTableInfo>(this.BinaryObjectId.Equal(extraTablesT.IconId));
		}

		}

		#endregion Reverse Navigation Properties
	}
}
