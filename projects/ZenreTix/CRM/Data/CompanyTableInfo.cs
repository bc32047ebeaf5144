/*
 * Describes the company table to the query layer: seventeen columns, each a typed descriptor owned
 * by this instance, and two inner joins to the associate table. The constructor builds the
 * descriptors and registers them in a single array. Definition finds the table in the runtime
 * dictionary on first read and caches it, and DictionaryTableNumber reads through Definition. The
 * join properties pair registered_associate_id and updated_associate_id with the associate table's
 * key column.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("company"), ExcludeFromCodeCoverage]
	public class CompanyTableInfo : TableInfo
	{
		/// <summary>
		/// Lookup key for the runtime dictionary; it repeats the name given to the base constructor
		/// and to the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "company";
		/// <summary>
		/// Reads Definition.TableNumber, so the first call performs the dictionary lookup and
		/// caches the result.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
			
		/// <summary>
		/// Obsolete with error set to true, so references to it fail at compile time; it would
		/// repeat the dictionary lookup on every read instead of using the cache.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		
		/// <summary>
		/// Checks _definition before taking _defLock and assigns it inside the lock. Once a
		/// non-null table is stored, every later read returns it directly. A null lookup result
		/// leaves the cache empty, so the next read tries again.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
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
		/// <summary>
		/// The lock object belongs to this instance, so it only serializes the assignment within
		/// this one descriptor.
		/// </summary>
		private object _defLock = new object();
		private ZenreTix.Data.Dictionary.SoTable _definition;
		
		
		
		/// <summary>
		/// The constructor is internal, so instances come from inside the assembly. Each descriptor
		/// receives this instance and the same column name used in its DatabaseField attribute.
		/// </summary>
		internal CompanyTableInfo() : base("company")
		{
			this._companyId = new Int32FieldInfo(this, FieldDataType.Int, "company_id");
			// The version column is tagged with the Int data type and exposed through an Int32
			// descriptor, so queries compare it as an integer.
			this._version = new Int32FieldInfo(this, FieldDataType.Int, "version");
			// revision and updatedCount are Byte columns read through UInt16 descriptors.
			this._revision = new UInt16FieldInfo(this, FieldDataType.Byte, "revision");
			this._ownerContactName = new StringFieldInfo(this, FieldDataType.Varchar, "ownerContactName");
			this._ownerDepartmentName = new StringFieldInfo(this, FieldDataType.Varchar, "ownerDepartmentName");
			this._ownerContactId = new Int32FieldInfo(this, FieldDataType.Int, "ownerContactId");
			this._dbContactName = new StringFieldInfo(this, FieldDataType.Varchar, "dbContactName");
			this._dbDepartmentName = new StringFieldInfo(this, FieldDataType.Varchar, "dbDepartmentName");
			this._dbContactId = new Int32FieldInfo(this, FieldDataType.Int, "dbContactId");
			this._serialNo = new StringFieldInfo(this, FieldDataType.Varchar, "serialNo");
			this._extraInfo = new StringFieldInfo(this, FieldDataType.Varchar, "extraInfo");
			this._encryptedCheck = new StringFieldInfo(this, FieldDataType.Varchar, "encryptedCheck");
			// registered and updated use DateTime descriptors; the matching associate ids sit in
			// separate Int32 columns that the joins below use.
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
			// The array lists all seventeen descriptors. A descriptor left out would still exist
			// as a property but would not be registered with the base class.
			RegisterFields(new FieldInfo[] { this._companyId, this._version, this._revision, this._ownerContactName, this._ownerDepartmentName, this._ownerContactId, this._dbContactName, this._dbDepartmentName, this._dbContactId, this._serialNo, this._extraInfo, this._encryptedCheck, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount });
		}
		
		
		
		
		[DatabaseField("company_id")]
		private readonly Int32FieldInfo _companyId;
		public Int32FieldInfo CompanyId { get { return _companyId; } }
		
		[DatabaseField("version")]
		private readonly Int32FieldInfo _version;
		public Int32FieldInfo Version { get { return _version; } }
		
		[DatabaseField("revision")]
		private readonly UInt16FieldInfo _revision;
		public UInt16FieldInfo Revision { get { return _revision; } }
		
		[DatabaseField("ownerContactName")]
		private readonly StringFieldInfo _ownerContactName;
		public StringFieldInfo OwnerContactName { get { return _ownerContactName; } }
		
		[DatabaseField("ownerDepartmentName")]
		private readonly StringFieldInfo _ownerDepartmentName;
		public StringFieldInfo OwnerDepartmentName { get { return _ownerDepartmentName; } }
		
		[DatabaseField("ownerContactId")]
		private readonly Int32FieldInfo _ownerContactId;
		public Int32FieldInfo OwnerContactId { get { return _ownerContactId; } }
		
		[DatabaseField("dbContactName")]
		private readonly StringFieldInfo _dbContactName;
		public StringFieldInfo DbContactName { get { return _dbContactName; } }
		
		[DatabaseField("dbDepartmentName")]
		private readonly StringFieldInfo _dbDepartmentName;
		public StringFieldInfo DbDepartmentName { get { return _dbDepartmentName; } }
		
		[DatabaseField("dbContactId")]
		private readonly Int32FieldInfo _dbContactId;
		public Int32FieldInfo DbContactId { get { return _dbContactId; } }
		
		[DatabaseField("serialNo")]
		private readonly StringFieldInfo _serialNo;
		public StringFieldInfo SerialNo { get { return _serialNo; } }
		
		[DatabaseField("extraInfo")]
		private readonly StringFieldInfo _extraInfo;
		public StringFieldInfo ExtraInfo { get { return _extraInfo; } }
		
		[DatabaseField("encryptedCheck")]
		private readonly StringFieldInfo _encryptedCheck;
		public StringFieldInfo EncryptedCheck { get { return _encryptedCheck; } }
		
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered { get { return _registered; } }
		
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated { get { return _updated; } }
		
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		
		
		

		// ForeignKey joins:
		
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate	 {
			get {
				AssociateTableInfo RightTable = TablesInfo.GetAssociateTableInfo();
				// Each read asks TablesInfo for the associate descriptor and builds a fresh inner
				// join on registered_associate_id equal to its AssociateId. Company rows without a
				// matching associate therefore drop out of a query that uses this join.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(RightTable.AssociateId));
			}
		}		
		
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate	 {
			get {
				AssociateTableInfo RightTable = TablesInfo.GetAssociateTableInfo();
				// Same construction as the join above, but keyed on updated_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(RightTable.AssociateId));
			}
		}		
	}
}
