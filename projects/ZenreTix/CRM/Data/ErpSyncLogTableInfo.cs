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
	/// Represents the [ErpSyncLog] table.
	/// </summary>
	[DatabaseTable("ErpSyncLog"), ExcludeFromCodeCoverage]
	public class ErpSyncLogTableInfo : TableInfo {
		/// <summary>
		/// Each instance has its own lock object, so the lazy lookup in Definition is serialized
		/// per instance only, not across instances of this class.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The currently used table name for the table represented by this class.
		/// </summary>
		public const string DictionaryTableName = "ErpSyncLog";

		[DatabaseField("erpsynclog_id")]
		private readonly Int32FieldInfo _erpSyncLogId;

		[DatabaseField("ErpExternalKeyId")]
		private readonly Int32FieldInfo _erpExternalKeyId;

		[DatabaseField("ErpFieldKey")]
		private readonly StringFieldInfo _erpFieldKey;

		[DatabaseField("CrmFieldKey")]
		private readonly StringFieldInfo _crmFieldKey;

		[DatabaseField("TargetIsCrm")]
		private readonly UInt16FieldInfo _targetIsCrm;

		[DatabaseField("OldValue")]
		private readonly StringFieldInfo _oldValue;

		[DatabaseField("NewValue")]
		private readonly StringFieldInfo _newValue;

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
		internal ErpSyncLogTableInfo() 
			: base("ErpSyncLog") {
			_erpSyncLogId = new Int32FieldInfo(this, FieldDataType.Int32, "erpsynclog_id");
			_erpExternalKeyId = new Int32FieldInfo(this, FieldDataType.Int32, "ErpExternalKeyId");
			_erpFieldKey = new StringFieldInfo(this, FieldDataType.Ascii, "ErpFieldKey");
			_crmFieldKey = new StringFieldInfo(this, FieldDataType.Ascii, "CrmFieldKey");
			// TargetIsCrm is stored with the UInt8 data type and read through a UInt16FieldInfo,
			// so it is compared as a small number rather than as a boolean.
			_targetIsCrm = new UInt16FieldInfo(this, FieldDataType.UInt8, "TargetIsCrm");
			_oldValue = new StringFieldInfo(this, FieldDataType.Ascii, "OldValue");
			_newValue = new StringFieldInfo(this, FieldDataType.Ascii, "NewValue");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt8, "updatedCount");
			// Every column object built above is handed to the base class in declaration order; a
			// column left out of this array is constructed but not registered.
			RegisterFields(new FieldInfo[]{_erpSyncLogId,_erpExternalKeyId,_erpFieldKey,_crmFieldKey,_targetIsCrm,_oldValue,_newValue,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount});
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
		/// Property Erpsynclogid is mapped to database field [erpsynclog_id] of type Int32.
		/// </summary>
		public Int32FieldInfo ErpSyncLogId {
			get {
				return _erpSyncLogId;
			}
		}

		/// <summary>
		/// Property Erpexternalkeyid is mapped to database field [ErpExternalKeyId] of type Int32.
		/// </summary>
		public Int32FieldInfo ErpExternalKeyId {
			get {
				return _erpExternalKeyId;
			}
		}

		/// <summary>
		/// Property Erpfieldkey is mapped to database field [ErpFieldKey] of type Ascii.
		/// </summary>
		public StringFieldInfo ErpFieldKey {
			get {
				return _erpFieldKey;
			}
		}

		/// <summary>
		/// Property Crmfieldkey is mapped to database field [CrmFieldKey] of type Ascii.
		/// </summary>
		public StringFieldInfo CrmFieldKey {
			get {
				return _crmFieldKey;
			}
		}

		/// <summary>
		/// Property Targetiscrm is mapped to database field [TargetIsCrm] of type UInt16.
		/// </summary>
		public UInt16FieldInfo TargetIsCrm {
			get {
				return _targetIsCrm;
			}
		}

		/// <summary>
		/// Property Oldvalue is mapped to database field [OldValue] of type Ascii.
		/// </summary>
		public StringFieldInfo OldValue {
			get {
				return _oldValue;
			}
		}

		/// <summary>
		/// Property Newvalue is mapped to database field [NewValue] of type Ascii.
		/// </summary>
		public StringFieldInfo NewValue {
			get {
				return _newValue;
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
		/// Inner join synthetic property ErpExternalKeyId_InnerJoin_ErpExternalKey joining target table <see cref="ErpExternalKeyTableInfo"/> on Erpexternalkeyid Equal ErpExternalKeyId.
		/// </summary>
		public TargetedInnerJoin<ErpExternalKeyTableInfo> ErpExternalKeyId_InnerJoin_ErpExternalKey {
			get {
				// A new join object is built on every read; as an inner join, log rows whose
				// ErpExternalKeyId has no matching external key row are left out of the result.
				var tInfo = TablesInfo.GetErpExternalKeyTableInfo();
				return new TargetedInnerJoin<ErpExternalKeyTableInfo>(ErpExternalKeyId.Equal(tInfo.ErpExternalKeyId));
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
				// Rows whose updated_associate_id has no matching associate row drop out when this
				// inner join is used.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tInfo.AssociateId));
			}
		}

		#endregion
	}
}
