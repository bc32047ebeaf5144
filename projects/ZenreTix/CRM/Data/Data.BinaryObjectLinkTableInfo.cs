/*
 * Describes the BinaryObjectLink table to the query layer. The constructor builds one typed field
 * object per column and registers them all, and read-only properties expose those objects.
 * Restriction helpers combine the owner columns into parameterised equality filters. Join
 * properties pair this table's foreign-key columns with the key fields of the BinaryObject and
 * Associate table objects. The table's dictionary entry is looked up by name on first use and then
 * cached for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("BinaryObjectLink")]
	[ExcludeFromCodeCoverage]
	public class BinaryObjectLinkTableInfo : TableInfo
	{
		public const string DictionaryTableName = "BinaryObjectLink";
		
		/// <summary>
		/// Reads through Definition, so the first read performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}
		/// <summary>
		/// Marked obsolete as an error, so any reference to it stops compilation. It also looks up
		/// the current dictionary on every call instead of using the cached Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { 
			get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		/// <summary>
		/// Looks up the entry by the constant table name in whatever QuadaDor.GetCurrent returns at
		/// first access. Once _definition is set, later calls return that same object without
		/// another lookup.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			get {
				if (this._definition == null) {
					lock(this._defLock) {
						this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[BinaryObjectLinkTableInfo.DictionaryTableName];
					}
				}
				return this._definition;
			}
		}
		
		// used when locking access to the Definition property
		private object _defLock = new object();

		#region Field member variables
		/// <summary>
		/// Each DatabaseField name repeats the column name passed to the matching constructor call,
		/// so keep the two in step when a column is renamed.
		/// </summary>
		[DatabaseField("BinaryObjectLink_id")] private readonly Int32FieldInfo _binaryObjectLinkId;
		[DatabaseField("binaryObjectId")] private readonly Int32FieldInfo _binaryObjectId;
		[DatabaseField("ownerTable")] private readonly UInt16FieldInfo _ownerTable;
		[DatabaseField("ownerRecord")] private readonly Int32FieldInfo _ownerRecord;
		[DatabaseField("linkComment")] private readonly StringFieldInfo _linkComment;
		[DatabaseField("linkType")] private readonly BlobLinkTypeFieldInfo _linkType;
		[DatabaseField("rank")] private readonly UInt16FieldInfo _rank;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		#endregion //Field member variables

		ZenreTix.Data.Dictionary.SoTable _definition;

		#region Constructors

		/// <summary>
		/// Internal, so only code in this assembly creates instances. Every field below is
		/// constructed with this instance as its owning table.
		/// </summary>
		internal BinaryObjectLinkTableInfo()
			: base("BinaryObjectLink")
		{
			// fields
			this._binaryObjectLinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "BinaryObjectLink_id");
			this._binaryObjectId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "binaryObjectId");
			this._ownerTable = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Table, "ownerTable");
			this._ownerRecord = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "ownerRecord");
			this._linkComment = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "linkComment");
			this._linkType = new BlobLinkTypeFieldInfo(this, ZenreTix.Data.FieldDataType.Bool, "linkType");
			this._rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Bool, "rank");
			this._registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Datetime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Datetime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Number, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
			// Only the fields listed here are registered with the base table. A new column needs
			// its field created above and also added to this array.
			this.RegisterFields(new FieldInfo[]{
			this._binaryObjectLinkId,
			this._binaryObjectId,
			this._ownerTable,
			this._ownerRecord,
			this._linkComment,
			this._linkType,
			this._rank,
			this._registered,
			this._registeredAssociateId,
			this._updated,
			this._updatedAssociateId,
			this._updatedCount});
		}


		#endregion Constructors

		#region Properties
		public Int32FieldInfo BinaryObjectLinkId { get { return this._binaryObjectLinkId; } }
		public Int32FieldInfo BinaryObjectId { get { return this._binaryObjectId; } }
		public UInt16FieldInfo OwnerTable { get { return this._ownerTable; } }
		public Int32FieldInfo OwnerRecord { get { return this._ownerRecord; } }
		public StringFieldInfo LinkComment { get { return this._linkComment; } }
		public BlobLinkTypeFieldInfo LinkType { get { return this._linkType; } }
		public UInt16FieldInfo Rank { get { return this._rank; } }
		public DateTimeFieldInfo Registered { get { return this._registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return this._updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }
		#endregion Properties






		#region Navigation Properties

		/// <summary>
		/// Each read builds a new join object. Its condition equates this table's binaryObjectId
		/// with the BinaryObject key, and as an inner join it drops links that have no matching
		/// BinaryObject row.
		/// </summary>
		public TargetedInnerJoin<BinaryObjectTableInfo> BinaryObjectId_InnerJoin_BinaryObject { get {
			BinaryObjectTableInfo binaryObjectT = TablesInfo.GetBinaryObjectTableInfo();
			return new TargetedInnerJoin<BinaryObjectTableInfo>(this.BinaryObjectId.Equal(binaryObjectT.BinaryObjectId));
		} }
		/// <summary>
		/// Joins on registered_associate_id. The updated variant below differs only in which column
		/// is compared with the associate key.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo aT = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(aT.AssociateId));
		} }
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			AssociateTableInfo aT = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(aT.AssociateId));
		} }




		#endregion Navigation Properties

		#region Indexes




		/// <summary>
		/// Builds a restriction, not a query, and passes the value as a parameter rather than as
		/// literal text. For example, IdxOwnerTable(7) yields the condition ownerTable equals a
		/// parameter holding 7.
		/// </summary>
		public Restriction IdxOwnerTable(short ownerTable)
		{
			return this.OwnerTable.Equal(S.Parameter(ownerTable, true));
		}

		public Restriction IdxOwnerTableOwnerRecord(short ownerTable, int ownerRecord)
		{
			// Joins two equalities with And, so IdxOwnerTableOwnerRecord(7, 42) matches only links
			// whose ownerTable is 7 and whose ownerRecord is 42.
			return this.OwnerTable.Equal(S.Parameter(ownerTable, true)).And(this.OwnerRecord.Equal(S.Parameter(ownerRecord)));
		}

		/// <summary>
		/// Adds the link type as a third conjunct, narrowing the owner-table and owner-record match
		/// to one kind of link.
		/// </summary>
		public Restriction IdxOwnerTableOwnerRecordLinkType(short ownerTable, int ownerRecord, BlobLinkType linkType)
		{
			return this.OwnerTable.Equal(S.Parameter(ownerTable, true)).And(this.OwnerRecord.Equal(S.Parameter(ownerRecord))).And(this.LinkType.Equal(S.Parameter(linkType)));
		}

		#endregion Indexes
	}
}
