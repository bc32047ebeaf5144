using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data { 
	/// <summary>
	/// Represents the [ErpInternalKey] table.
	/// </summary>
	[DatabaseTable("ErpInternalKey"), ExcludeFromCodeCoverage]
	public class ErpInternalKeyTableInfo : TableInfo {
		/// <summary>
		/// Each instance has its own lock object, so the lazy lookup in Definition is serialized
		/// per instance only, not across instances of this class.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The currently used table name for the table represented by this class.
		/// </summary>
		public const string DictionaryTableName = "ErpInternalKey";

		[DatabaseField("erpinternalkey_id")]
		private readonly Int32FieldInfo _erpInternalKeyId;

		[DatabaseField("tableId")]
		private readonly UInt16FieldInfo _tableId;

		[DatabaseField("recordId")]
		private readonly Int32FieldInfo _recordId;

		[DatabaseField("MostRecentTimestamp")]
		private readonly StringFieldInfo _mostRecentTimestamp;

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
		/// Filled on the first read of Definition and then reused, so a later change of the current
		/// database's dictionary is not seen by this instance.
		/// </summary>
		private SoTable _definition;

		/// <summary>
		/// The number of the table represended by this class in the current <see cref="ListRowTableDef"/>.
		/// </summary> 
		public int DictionaryTableNumber { 
			get {
				// Reading this triggers the dictionary lookup in Definition the first time, so it
				// needs a current QuadaDor to be available.
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// This class is not meant to be instantiated anywhere by the programmer.
		/// </summary>
		internal ErpInternalKeyTableInfo() 
			: base("ErpInternalKey") {
			// Each column name passed here must match the name in the DatabaseField attribute on
			// the backing field, or the attribute and the registered field describe different
			// columns.
			_erpInternalKeyId = new Int32FieldInfo(this, FieldDataType.Int32, "erpinternalkey_id");
			_tableId = new UInt16FieldInfo(this, FieldDataType.UInt16, "tableId");
			_recordId = new Int32FieldInfo(this, FieldDataType.Int32, "recordId");
			_mostRecentTimestamp = new StringFieldInfo(this, FieldDataType.Ascii, "MostRecentTimestamp");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt8, "updatedCount");
			// Every column object built above is handed to the base class in declaration order; a
			// column left out of this array is constructed but not registered.
			RegisterFields(new FieldInfo[]{_erpInternalKeyId,_tableId,_recordId,_mostRecentTimestamp,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount});
		}

		/// <summary>
		/// A pointer to representing this table listed in the current <see cref="QuadaDor"/>'s runtime database description. This might be different from the one you find in Dictionary.xml, but should be the representation that queries come out of the database.
		/// Use this instead of DictionaryTableName whenever possible.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			// Marked obsolete with error set to true, so any remaining call site fails to compile
			// rather than just warning.
			get {
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// A SoTable object representing this table listed in the current <see cref="QuadaDor"/>'s runtime database description. This might be different from the one you find in Dictionary.xml, but should be the representation that queries come out of the database.
		/// Use this instead of DictionaryTableName whenever possible.
		/// </summary>
		public override SoTable Definition {
			get {
				// The null check is outside the lock, so two threads arriving together may both
				// look up the table; each stores the same dictionary entry, and later reads skip
				// the lock entirely.
				if (_definition == null) {
					lock(_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Property Erpinternalkeyid is mapped to database field [erpinternalkey_id] of type Int32.
		/// </summary>
		public Int32FieldInfo ErpInternalKeyId {
			get {
				return _erpInternalKeyId;
			}
		}

		/// <summary>
		/// Property Tableid is mapped to database field [tableId] of type UInt16.
		/// </summary>
		public UInt16FieldInfo TableId {
			get {
				return _tableId;
			}
		}

		/// <summary>
		/// Property Recordid is mapped to database field [recordId] of type Int32.
		/// </summary>
		public Int32FieldInfo RecordId {
			get {
				return _recordId;
			}
		}

		/// <summary>
		/// Property Mostrecenttimestamp is mapped to database field [MostRecentTimestamp] of type Ascii.
		/// </summary>
		public StringFieldInfo MostRecentTimestamp {
			get {
				return _mostRecentTimestamp;
			}
		}

		/// <summary>
		/// Property Registered is mapped to database field [registered] of type DateTime.
		/// </summary>
		public DateTimeFieldInfo Registered {
			get {
				return _registered;
			}
		}

		/// <summary>
		/// Property Registeredassociateid is mapped to database field [registered_associate_id] of type Int32.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId {
			get {
				return _registeredAssociateId;
			}
		}

		/// <summary>
		/// Property Updated is mapped to database field [updated] of type DateTime.
		/// </summary>
		public DateTimeFieldInfo Updated {
			get {
				return _updated;
			}
		}

		/// <summary>
		/// Property Updatedassociateid is mapped to database field [updated_associate_id] of type Int32.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId {
			get {
				return _updatedAssociateId;
			}
		}

		/// <summary>
		/// Property Updatedcount is mapped to database field [updatedCount] of type UInt16.
		/// </summary>
		public UInt16FieldInfo UpdatedCount {
			get {
				return _updatedCount;
			}
		}

		#region Join targets
		/// <summary>
		/// Inner join synthetic property RegisteredAssociateId_InnerJoin_Associate joining target table <see cref="AssociateTableInfo"/> on Registeredassociateid Equal AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				// A new join object is built on every read, with the target table info fetched
				// each time; cache the result if it is used repeatedly in one query.
				var tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows whose registered_associate_id has no matching associate
				// row drop out of the result.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tInfo.AssociateId));
			}
		}
		/// <summary>
		/// Inner join synthetic property UpdatedAssociateId_InnerJoin_Associate joining target table <see cref="AssociateTableInfo"/> on Updatedassociateid Equal AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				var tInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tInfo.AssociateId));
			}
		}
		/// <summary>
		/// Left outer join synthetic property LeftOuterJoin_ErpExternalKey_ErpInternalKeyId joining target table <see cref="ErpExternalKeyTableInfo"/> on ErpInternalKeyId Equal ErpInternalKeyId.
		/// </summary>
		public TargetedLeftOuterJoin<ErpExternalKeyTableInfo> LeftOuterJoin_ErpExternalKey_ErpInternalKeyId {
			get {
				var tInfo = TablesInfo.GetErpExternalKeyTableInfo();
				// A left outer join keeps internal key rows that have no external key yet; the
				// external key columns then come back empty for those rows.
				return new TargetedLeftOuterJoin<ErpExternalKeyTableInfo>(ErpInternalKeyId.Equal(tInfo.ErpInternalKeyId));
			}
		}

		#endregion

		#region Index serving methods
		/// <summary>
		/// Some database tables have associated indexes. Index serving methods may help forming WHERE clauses that match the index you intend to be used as the query executes.
		/// Column for column named recordId.
		/// </summary>
		/// <param name="recordId"></param>
		public Restriction IdxRecordId(int recordId) {
			// The record id is sent as a query parameter rather than inlined as a literal, and
			// only an equality match fits the shape this helper is meant to give the index.
			return RecordId.Equal(S.Parameter(recordId));
		}
		#endregion Index serving methods
	}
}
