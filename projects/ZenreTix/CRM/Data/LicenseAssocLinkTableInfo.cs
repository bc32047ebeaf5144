/*
 * Describes the LicenseAssocLink table, whose rows tie a module license to an associate with
 * validFrom and validTo dates. The constructor registers thirteen column descriptors. Four
 * inner-join properties resolve moduleLicenseId against the module license table, and assocId,
 * registered_associate_id and updated_associate_id against the associate table. IdxModuleLicenseId
 * turns a license id into an equality restriction on moduleLicenseId. Definition fetches the
 * dictionary entry named LicenseAssocLink on first read and caches it.
 */
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("LicenseAssocLink")]
	[ExcludeFromCodeCoverage]
	public class LicenseAssocLinkTableInfo : TableInfo
	{
		[DatabaseField("LicenseAssocLink_id")]
		private readonly Int32FieldInfo _licenseAssocLinkId;

		[DatabaseField("moduleLicenseId")]
		private readonly Int32FieldInfo _moduleLicenseId;


		[DatabaseField("assocId")]
		private readonly Int32FieldInfo _assocId;

		[DatabaseField("validFrom")]
		private readonly DateTimeFieldInfo _validFrom;

		[DatabaseField("validTo")]
		private readonly DateTimeFieldInfo _validTo;

		[DatabaseField("licenseNumber")]
		private readonly FieldInfo _licenseNumber;

		[DatabaseField("comment")]
		private readonly StringFieldInfo _comment;

		[DatabaseField("encryptedCheck")]
		private readonly StringFieldInfo _encryptedCheck;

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

		#region IDataDictionaryProvider implementation

        /// <summary>
        /// Null until Definition is first read, then holds the looked-up entry for this instance.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

		public const string DictionaryTableName = "LicenseAssocLink";

		public int DictionaryTableNumber
		{
			get 
			{
				return Definition.TableNumber;
			}
		}


		/// <summary>
		/// Marked obsolete with the error flag, so any reference fails to compile; it would also
		/// skip the caching that Definition does.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get 
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get 
			{
				if(_definition == null)
				{
					// The lock covers only the assignment; the null check runs before the lock is
					// taken.
					lock(_defLock) 
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;

			}
		}

		#endregion

        /// <summary>
        /// Initialized before the constructor body runs, so Definition can always lock on it.
        /// </summary>
        private object _defLock = new Object();
        internal LicenseAssocLinkTableInfo() : base("LicenseAssocLink")
		{
            _licenseAssocLinkId = new Int32FieldInfo(this, FieldDataType.Int, "LicenseAssocLink_id");
            _moduleLicenseId = new Int32FieldInfo(this, FieldDataType.Int, "moduleLicenseId");
            _assocId = new Int32FieldInfo(this, FieldDataType.Int, "assocId");
            // validFrom and validTo use the Date data type, while registered and updated further
            // down use DateTime.
            _validFrom = new DateTimeFieldInfo(this, FieldDataType.Date, "validFrom");
            _validTo = new DateTimeFieldInfo(this, FieldDataType.Date, "validTo");
            _licenseNumber = new FieldInfo(this, FieldDataType.Blob, "licenseNumber");
            _comment = new StringFieldInfo(this, FieldDataType.VarChar, "comment");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.VarChar, "encryptedCheck");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

            // With new[] the element type is inferred as FieldInfo[], because _licenseNumber is a
            // plain FieldInfo and the typed descriptors convert to it, just as the explicit
            // FieldInfo[] arrays do in the sibling tables.
            RegisterFields(new[]
			{
_licenseAssocLinkId,_moduleLicenseId,_assocId,_validFrom,_validTo,_licenseNumber,_comment,_encryptedCheck,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount,
			});
		}

        public Int32FieldInfo LicenseAssocLinkId { get { return _licenseAssocLinkId; } }
        public Int32FieldInfo ModuleLicenseId { get { return _moduleLicenseId; } }
        public Int32FieldInfo AssocId { get { return _assocId; } }
        public DateTimeFieldInfo ValidFrom { get { return _validFrom; } }
        public DateTimeFieldInfo ValidTo { get { return _validTo; } }
        public FieldInfo LicenseNumber { get { return _licenseNumber; } }
        public StringFieldInfo Comment { get { return _comment; } }
        public StringFieldInfo EncryptedCheck { get { return _encryptedCheck; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Each read fetches the module license table info and builds a new inner join on equal
        /// ModuleLicenseId, so rows without a matching license are dropped.
        /// </summary>
        public TargetedInnerJoin<ModuleLicenseTableInfo> ModuleLicenseId_InnerJoin_ModuleLicense { get { ModuleLicenseTableInfo ti = TablesInfo.GetModuleLicenseTableInfo(); return new TargetedInnerJoin<ModuleLicenseTableInfo>(ModuleLicenseId.Equal(ti.ModuleLicenseId)); } }
        /// <summary>
        /// Matches assocId to AssociateId; the next two properties target the same associate table
        /// through the audit id columns.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate { get { AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(AssocId.Equal(ti.AssociateId)); } }
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId)); } }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId)); } }
        /// <summary>
        /// Example: IdxModuleLicenseId(42) returns an equality restriction between the
        /// moduleLicenseId column and 42, where 42 is wrapped by S.Parameter rather than handed
        /// over as a bare int.
        /// </summary>
        public Restriction IdxModuleLicenseId(int moduleLicenseId) { return ModuleLicenseId.Equal(S.Parameter(moduleLicenseId)); }
	}
}
