/*
 * Describes the ModuleOwner database table so that queries can be built against it. The
 * constructor creates one typed field descriptor per column, binds each to this instance, and
 * hands all 23 to RegisterFields in a fixed order. Public properties expose those descriptors so
 * callers can build conditions such as ModuleOwnerId.Equal(...). The join properties pair them
 * with descriptors of the Associate and ModuleLicense tables obtained from TablesInfo. The table's
 * runtime definition is looked up by name in the current dictionary on first use and then cached
 * for later reads, including reads through DictionaryTableNumber.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Tracing;

namespace ZenreTix.CRM.Data;

[DatabaseTable("ModuleOwner")]
[ExcludeFromCodeCoverage]
public partial class ModuleOwnerTableInfo : TableInfo
{
	#region Public fields

	/// <summary>
	/// Table name for table ModuleOwner used by TableInfo
	/// </summary>
	public const string DictionaryTableName	= "ModuleOwner";

	#endregion

	#region Database field info

	/// <summary>
	/// Dictionary: ModuleOwner_id
	/// </summary>
	[DatabaseField("ModuleOwner_id")]
	private readonly Int32FieldInfo _moduleOwnerId;

	/// <summary>
	/// Dictionary: ownerName
	/// </summary>
	[DatabaseField("ownerName")]
	private readonly StringFieldInfo _ownerName;

	/// <summary>
	/// Dictionary: ownerDescription
	/// </summary>
	[DatabaseField("ownerDescription")]
	private readonly StringFieldInfo _ownerDescription;

	/// <summary>
	/// Dictionary: licenseUrl
	/// </summary>
	[DatabaseField("licenseUrl")]
	private readonly StringFieldInfo _licenseUrl;

	/// <summary>
	/// Dictionary: licenseVersion
	/// </summary>
	[DatabaseField("licenseVersion")]
	private readonly StringFieldInfo _licenseVersion;

	/// <summary>
	/// Dictionary: signedPublicKey
	/// </summary>
	[DatabaseField("signedPublicKey")]
	private readonly FieldInfo _signedPublicKey;

	/// <summary>
	/// Dictionary: signature
	/// </summary>
	[DatabaseField("signature")]
	private readonly StringFieldInfo _signature;

	/// <summary>
	/// Dictionary: deploymentType
	/// </summary>
	[DatabaseField("deploymentType")]
	private readonly Int32FieldInfo _deploymentType;

	/// <summary>
	/// Dictionary: productType
	/// </summary>
	[DatabaseField("productType")]
	private readonly StringFieldInfo _productType;

	/// <summary>
	/// Dictionary: productTypeDescription
	/// </summary>
	[DatabaseField("productTypeDescription")]
	private readonly StringFieldInfo _productTypeDescription;

	/// <summary>
	/// Dictionary: extraFlags
	/// </summary>
	[DatabaseField("extraFlags")]
	private readonly FieldInfo _extraFlags;

	/// <summary>
	/// Dictionary: extraInfo
	/// </summary>
	[DatabaseField("extraInfo")]
	private readonly StringFieldInfo _extraInfo;

	/// <summary>
	/// Dictionary: expiration
	/// </summary>
	[DatabaseField("expiration")]
	private readonly DateTimeFieldInfo _expiration;

	/// <summary>
	/// Dictionary: graceTo
	/// </summary>
	[DatabaseField("graceTo")]
	private readonly DateTimeFieldInfo _graceTo;

	/// <summary>
	/// Dictionary: maintenanceTo
	/// </summary>
	[DatabaseField("maintenanceTo")]
	private readonly DateTimeFieldInfo _maintenanceTo;

	/// <summary>
	/// Dictionary: nextCheckDate
	/// </summary>
	[DatabaseField("nextCheckDate")]
	private readonly DateTimeFieldInfo _nextCheckDate;

	/// <summary>
	/// Dictionary: adminWarningDate
	/// </summary>
	[DatabaseField("adminWarningDate")]
	private readonly DateTimeFieldInfo _adminWarningDate;

	/// <summary>
	/// Dictionary: encryptedCheck
	/// </summary>
	[DatabaseField("encryptedCheck")]
	private readonly StringFieldInfo _encryptedCheck;

	/// <summary>
	/// Dictionary: registered
	/// </summary>
	[DatabaseField("registered")]
	private readonly DateTimeFieldInfo _registered;

	/// <summary>
	/// Dictionary: registered_associate_id
	/// </summary>
	[DatabaseField("registered_associate_id")]
	private readonly Int32FieldInfo _registeredAssociateId;

	/// <summary>
	/// Dictionary: updated
	/// </summary>
	[DatabaseField("updated")]
	private readonly DateTimeFieldInfo _updated;

	/// <summary>
	/// Dictionary: updated_associate_id
	/// </summary>
	[DatabaseField("updated_associate_id")]
	private readonly Int32FieldInfo _updatedAssociateId;

	/// <summary>
	/// Dictionary: updatedCount
	/// </summary>
	[DatabaseField("updatedCount")]
	private readonly UInt16FieldInfo _updatedCount;

	#endregion

	#region Runtime dictionary info

	/// <summary>
	/// Cache behind Definition, null until that property is first read; if the dictionary lookup
	/// yields null it stays null, and the next read repeats the lookup.
	/// </summary>
	private SoTable		_definition;

	/// <summary>
	/// Dictionary tablenumber
	/// </summary>
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	/// <summary>
	/// The runtime definition of the table with the following name: ModuleOwner.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition
	{
		// Obsolete with the error flag set to true, so any compiled use of this property fails the
		// build; unlike Definition it performs a new dictionary lookup on every read and caches
		// nothing.
		get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
	}

	/// <summary>
	/// The runtime definition of the table with the following name: ModuleOwner.
	/// </summary>
	public override SoTable Definition
	{
		get
		{
			// Only reads that find the cache empty do the lookup; once it holds a table, later
			// reads return it directly without taking the lock.
			if (_definition == null)
			{
				// The null check sits outside the lock, so every thread that saw null takes the
				// lock in turn and performs its own lookup and assignment.
				lock (_defLock)
				{
					// The lookup uses the DictionaryTableName constant, so the table is resolved
					// by the name "ModuleOwner" in whatever dictionary QuadaDor.GetCurrent()
					// returns at the time of the first read.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}
			// Also the path DictionaryTableNumber goes through, so reading the table number is
			// enough to trigger the first lookup.
			return _definition;
		}
	}

	/// <summary>
	/// Instance field initializers run before the constructor body, so this lock object exists
	/// before Definition can ever be read, even though it is declared below that property.
	/// </summary>
	private object _defLock = new object();

	#endregion

	#region Constructor

	/// <summary>
	/// Internal constructor
	/// </summary>
	internal ModuleOwnerTableInfo() : base("ModuleOwner")
	{
		// Each descriptor receives this table, a data type and the column name; the names repeat
		// the DatabaseField attributes on the fields above, so renaming a column means changing
		// both places.
		_moduleOwnerId              = new Int32FieldInfo(                                    this, FieldDataType.Int32,      "ModuleOwner_id");
		_ownerName                  = new StringFieldInfo(                                   this, FieldDataType.String,     "ownerName");
		_ownerDescription           = new StringFieldInfo(                                   this, FieldDataType.String,     "ownerDescription");
		_licenseUrl                 = new StringFieldInfo(                                   this, FieldDataType.String,     "licenseUrl");
		_licenseVersion             = new StringFieldInfo(                                   this, FieldDataType.String,     "licenseVersion");
		_signedPublicKey            = new FieldInfo(                                         this, FieldDataType.Jpeg,       "signedPublicKey");
		_signature                  = new StringFieldInfo(                                   this, FieldDataType.String,     "signature");
		_deploymentType             = new Int32FieldInfo(                                    this, FieldDataType.Int32,      "deploymentType");
		_productType                = new StringFieldInfo(                                   this, FieldDataType.String,     "productType");
		_productTypeDescription     = new StringFieldInfo(                                   this, FieldDataType.String,     "productTypeDescription");
		_extraFlags                 = new FieldInfo(                                         this, FieldDataType.Short,      "extraFlags");
		_extraInfo                  = new StringFieldInfo(                                   this, FieldDataType.String,     "extraInfo");
		_expiration                 = new DateTimeFieldInfo(                                 this, FieldDataType.DateTime,   "expiration");
		_graceTo                    = new DateTimeFieldInfo(                                 this, FieldDataType.DateTime,   "graceTo");
		_maintenanceTo              = new DateTimeFieldInfo(                                 this, FieldDataType.DateTime,   "maintenanceTo");
		_nextCheckDate              = new DateTimeFieldInfo(                                 this, FieldDataType.DateTime,   "nextCheckDate");
		_adminWarningDate           = new DateTimeFieldInfo(                                 this, FieldDataType.DateTime,   "adminWarningDate");
		_encryptedCheck             = new StringFieldInfo(                                   this, FieldDataType.String,     "encryptedCheck");
		// The registered and updated audit timestamps are created with DateTimeRo, while every
		// other date column in this table uses DateTime.
		_registered                 = new DateTimeFieldInfo(                                 this, FieldDataType.DateTimeRo, "registered");
		_registeredAssociateId      = new Int32FieldInfo(                                    this, FieldDataType.Int32,      "registered_associate_id");
		_updated                    = new DateTimeFieldInfo(                                 this, FieldDataType.DateTimeRo, "updated");
		_updatedAssociateId         = new Int32FieldInfo(                                    this, FieldDataType.Int32,      "updated_associate_id");
		// updatedCount uses an unsigned 16-bit descriptor; its property summary states the counter
		// rises on each change and must never be zero.
		_updatedCount               = new UInt16FieldInfo(	                                 this, FieldDataType.UInt16,     "updatedCount");



		// Registers every descriptor with the base TableInfo. The trailing numbers count argument
		// positions, 23 in all, in the same order as the assignments above. A new column therefore
		// needs both an assignment and an entry here, and the numbering should be kept in step.
		RegisterFields((ZenreTix.Data.SQL.FieldInfo)this._moduleOwnerId, // 1
			(ZenreTix.Data.SQL.FieldInfo)this._ownerName, // 2
			(ZenreTix.Data.SQL.FieldInfo)this._ownerDescription, // 3
			(ZenreTix.Data.SQL.FieldInfo)this._licenseUrl, // 4
			(ZenreTix.Data.SQL.FieldInfo)this._licenseVersion, // 5
			(ZenreTix.Data.SQL.FieldInfo)this._signedPublicKey, // 6
			(ZenreTix.Data.SQL.FieldInfo)this._signature, // 7
			(ZenreTix.Data.SQL.FieldInfo)this._deploymentType, // 8
			(ZenreTix.Data.SQL.FieldInfo)this._productType, // 9
			(ZenreTix.Data.SQL.FieldInfo)this._productTypeDescription, // 10
			(ZenreTix.Data.SQL.FieldInfo)this._extraFlags, // 11
			(ZenreTix.Data.SQL.FieldInfo)this._extraInfo, // 12
			(ZenreTix.Data.SQL.FieldInfo)this._expiration, // 13
			(ZenreTix.Data.SQL.FieldInfo)this._graceTo, // 14
			(ZenreTix.Data.SQL.FieldInfo)this._maintenanceTo, // 15
			(ZenreTix.Data.SQL.FieldInfo)this._nextCheckDate, // 16
			(ZenreTix.Data.SQL.FieldInfo)this._adminWarningDate, // 17
			(ZenreTix.Data.SQL.FieldInfo)this._encryptedCheck, // 18
			(ZenreTix.Data.SQL.FieldInfo)this._registered, // 19
			(ZenreTix.Data.SQL.FieldInfo)this._registeredAssociateId, // 20
			(ZenreTix.Data.SQL.FieldInfo)this._updated, // 21
			(ZenreTix.Data.SQL.FieldInfo)this._updatedAssociateId, // 22
			(ZenreTix.Data.SQL.FieldInfo)this._updatedCount);// 23
	}
	#endregion

	#region Public properties

	/// <summary>
	/// Each of these properties returns the descriptor built once in the constructor, so repeated
	/// reads give the same instance rather than a new one.
	/// </summary>
	public Int32FieldInfo ModuleOwnerId { get { return this._moduleOwnerId; } }

	public StringFieldInfo OwnerName { get { return this._ownerName; } }

	public StringFieldInfo OwnerDescription { get { return this._ownerDescription; } }

	public StringFieldInfo LicenseUrl { get { return this._licenseUrl; } }

	public StringFieldInfo LicenseVersion { get { return this._licenseVersion; } }

	public FieldInfo SignedPublicKey { get { return this._signedPublicKey; } }

	public StringFieldInfo Signature { get { return this._signature; } }

	public Int32FieldInfo DeploymentType { get { return this._deploymentType; } }

	public StringFieldInfo ProductType { get { return this._productType; } }

	public StringFieldInfo ProductTypeDescription { get { return this._productTypeDescription; } }

	public FieldInfo ExtraFlags { get { return this._extraFlags; } }

	public StringFieldInfo ExtraInfo { get { return this._extraInfo; } }

	public DateTimeFieldInfo Expiration { get { return this._expiration; } }

	public DateTimeFieldInfo GraceTo { get { return this._graceTo; } }

	public DateTimeFieldInfo MaintenanceTo { get { return this._maintenanceTo; } }

	public DateTimeFieldInfo NextCheckDate { get { return this._nextCheckDate; } }

	public DateTimeFieldInfo AdminWarningDate { get { return this._adminWarningDate; } }

	public StringFieldInfo EncryptedCheck { get { return this._encryptedCheck; } }

	public DateTimeFieldInfo Registered { get { return this._registered; } }

	/// <summary>
	/// This column and UpdatedAssociateId are the two that the Associate join properties below
	/// compare against Associate's AssociateId.
	/// </summary>
	public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }

	public DateTimeFieldInfo Updated { get { return this._updated; } }

	public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }

	/// <summary>
	/// The update count which will be increased every time a record has been changed - must never be zero.
	/// </summary>
	public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }



	/// <summary>
	/// Prepares an inner join of the tables RegisteredAssociateId and Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			// A new join object is built on each read, and the Associate table info is fetched
			// from TablesInfo each time rather than held by this class.
			var associateTableInfo = TablesInfo.GetAssociateTableInfo();
			// Inner join semantics: ModuleOwner rows whose registered_associate_id has no matching
			// Associate row are left out of the result.
			return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
		}
	}

	/// <summary>
	/// Prepares an inner join of the tables UpdatedAssociateId and Associate.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			var associateTableInfo = TablesInfo.GetAssociateTableInfo();
			// Same shape as the join above but keyed on updated_associate_id, so for one row the
			// two joins can reach different associates.
			return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
		}
	}

	/// <summary>
	/// Prepare a left outer join between ModuleOwner ModuleLicense_ModuleOwnerId and ModuleLicense ModuleOwner
	/// </summary>
	public TargetedLeftOuterJoin<ModuleLicenseTableInfo> LeftOuterJoin_ModuleLicense_ModuleOwnerId
	{
		get
		{
			// As with the Associate joins, the ModuleLicense table info comes from TablesInfo on
			// every read of this property.
			var moduleLicenseTableInfo = TablesInfo.GetModuleLicenseTableInfo();
			// Left outer join semantics: every ModuleOwner row is kept even when no ModuleLicense
			// row has a matching ModuleOwnerId, and the license columns then come back null. An
			// owner with three matching licenses yields three rows.
			return new TargetedLeftOuterJoin<ModuleLicenseTableInfo>(ModuleOwnerId.Equal(moduleLicenseTableInfo.ModuleOwnerId));
		}
	}

	#endregion
}
