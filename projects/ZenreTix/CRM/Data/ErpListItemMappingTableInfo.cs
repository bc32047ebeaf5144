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
	/// Represents the [ErpListItemMapping] table.
	/// </summary>
	[DatabaseTable("ErpListItemMapping"), ExcludeFromCodeCoverage]
	public class ErpListItemMappingTableInfo : TableInfo {
		/// <summary>
		/// Each instance has its own lock object, so the lazy lookup in Definition is serialized
		/// per instance only, not across instances of this class.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The currently used table name for the table represented by this class.
		/// </summary>
		public const string DictionaryTableName = "ErpListItemMapping";

		[DatabaseField("erplistitemmapping_id")]
		private readonly Int32FieldInfo _erpListItemMappingId;

		[DatabaseField("ErpFieldId")]
		private readonly Int32FieldInfo _erpFieldId;

		[DatabaseField("ErpItemKey")]
		private readonly StringFieldInfo _erpItemKey;

		[DatabaseField("CrmItemKey")]
		private readonly Int32FieldInfo _crmItemKey;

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
		internal ErpListItemMappingTableInfo() 
			: base("ErpListItemMapping") {
			_erpListItemMappingId = new Int32FieldInfo(this, FieldDataType.Int32, "erplistitemmapping_id");
			_erpFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "ErpFieldId");
			_erpItemKey = new StringFieldInfo(this, FieldDataType.Ascii, "ErpItemKey");
			// CrmItemKey is declared with the CodeEnum data type while being exposed through an
			// Int32FieldInfo, so callers compare it as a plain integer.
			_crmItemKey = new Int32FieldInfo(this, FieldDataType.CodeEnum, "CrmItemKey");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt8, "updatedCount");
			// Every column object built above is handed to the base class in declaration order; a
			// column left out of this array is constructed but not registered.
			RegisterFields(new FieldInfo[]{_erpListItemMappingId,_erpFieldId,_erpItemKey,_crmItemKey,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount});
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
		/// Property Erplistitemmappingid is mapped to database field [erplistitemmapping_id] of type Int32.
		/// </summary>
		public Int32FieldInfo ErpListItemMappingId {
			get {
				return _erpListItemMappingId;
			}
		}

		/// <summary>
		/// Property Erpfieldid is mapped to database field [ErpFieldId] of type Int32.
		/// </summary>
		public Int32FieldInfo ErpFieldId {
			get {
				return _erpFieldId;
			}
		}

		/// <summary>
		/// Property Erpitemkey is mapped to database field [ErpItemKey] of type Ascii.
		/// </summary>
		public StringFieldInfo ErpItemKey {
			get {
				return _erpItemKey;
			}
		}

		/// <summary>
		/// Property Crmitemkey is mapped to database field [CrmItemKey] of type CodeEnum.
		/// </summary>
		public Int32FieldInfo CrmItemKey {
			get {
				return _crmItemKey;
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
		/// Inner join synthetic property ErpFieldId_InnerJoin_ErpField joining target table <see cref="ErpFieldTableInfo"/> on Erpfieldid Equal ErpFieldId.
		/// </summary>
		public TargetedInnerJoin<ErpFieldTableInfo> ErpFieldId_InnerJoin_ErpField {
			get {
				// A new join object is built on every read; as an inner join, mapping rows whose
				// ErpFieldId has no matching field row are left out.
				var tInfo = TablesInfo.GetErpFieldTableInfo();
				return new TargetedInnerJoin<ErpFieldTableInfo>(ErpFieldId.Equal(tInfo.ErpFieldId));
			}
		}
		/// <summary>
		/// Inner join synthetic property RegisteredAssociateId_InnerJoin_Associate joining target table <see cref="AssociateTableInfo"/> on Registeredassociateid Equal AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				var tInfo = TablesInfo.GetAssociateTableInfo();
				// Rows whose registered_associate_id has no matching associate row drop out when
				// this inner join is used.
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

		#endregion

		#region Index serving methods
		/// <summary>
		/// Some database tables have associated indexes. Index serving methods may help forming WHERE clauses that match the index you intend to be used as the query executes.
		/// Column for column named ErpFieldId.
		/// </summary>
		/// <param name="erpFieldId"></param>
		public Restriction IdxErpFieldId(int erpFieldId) {
			// Only the ErpFieldId column is restricted here, so all item mappings for that field
			// match; narrowing by item key has to be added by the caller.
			return ErpFieldId.Equal(S.Parameter(erpFieldId));
		}
		#endregion Index serving methods
	}
}
