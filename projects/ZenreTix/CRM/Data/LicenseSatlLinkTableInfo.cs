/*
 * Describes the LicenseSatlLink table to the ZenreTix.Data query layer: its dictionary definition,
 * thirteen columns as typed field objects, four inner joins and one restriction builder. The
 * constructor creates every field object bound to this instance and registers them all, and the
 * public properties hand out those same instances for building queries. Definition is looked up by
 * name in QuadaDor.GetCurrent().Dictionary on first use and cached per instance, and
 * DictionaryTableNumber reads through it. Each join property fetches the target table info from
 * TablesInfo on every access and pairs one local id column with that table's key column.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("LicenseSatlLink")]
    [ExcludeFromCodeCoverage]
    public class LicenseSatlLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Name used for the dictionary lookup in Definition; it is the same string given to the
        /// base constructor and to the DatabaseTable attribute.
        /// </summary>
        public const string DictionaryTableName = "LicenseSatlLink";
        /// <summary>
        /// Reads through Definition, so the first access here triggers the dictionary lookup if
        /// nothing is cached yet.
        /// </summary>
        public int DictionaryTableNumber => this.Definition.TableNumber;
        /// <summary>
        /// Obsolete with the error flag set, so any code referencing this property fails to
        /// compile; it would also look the table up again on every call instead of caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Cache for Definition; it stays null until a lookup stores a non-null result.
        /// </summary>
        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// The lookup runs under _defLock while the cache is null; once it holds a value, later
        /// reads return it without taking the lock.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // If the dictionary lookup yields null, the cache stays null and the next
                        // access looks up again.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Builds one field object per column, each bound to this table with its FieldDataType and
        /// column name, then registers all thirteen. Adding a column takes three matching steps:
        /// create it here, list it in RegisterFields, and declare its field and property below.
        /// </summary>
        internal LicenseSatlLinkTableInfo()
            : base("LicenseSatlLink")
        {
            
            _licenseSatlLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "LicenseSatlLink_id");
            _moduleLicenseId = new Int32FieldInfo(this, FieldDataType.Int32, "moduleLicenseId");
            _satelliteId = new Int32FieldInfo(this, FieldDataType.Int32, "satelliteId");
            _validFrom = new DateTimeFieldInfo(this, FieldDataType.DateTime, "validFrom");
            _validTo = new DateTimeFieldInfo(this, FieldDataType.DateTime, "validTo");
            // licenseNumber is the only column here held as a plain FieldInfo, and it carries
            // FieldDataType.Double.
            _licenseNumber = new FieldInfo(this, FieldDataType.Double, "licenseNumber");
            _comment = new StringFieldInfo(this, FieldDataType.Text, "comment");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.Text, "encryptedCheck");
            // registered and updated use DateTimeNoTZ, while validFrom and validTo above use
            // DateTime.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTZ, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTZ, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            RegisterFields(
                _licenseSatlLinkId,
                _moduleLicenseId,
                _satelliteId,
                _validFrom,
                _validTo,
                _licenseNumber,
                _comment,
                _encryptedCheck,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            );
        }

        /// <summary>
        /// Each DatabaseField attribute repeats the column name that the constructor gives the same
        /// field.
        /// </summary>
        [DatabaseField("LicenseSatlLink_id")]
        private readonly Int32FieldInfo _licenseSatlLinkId;

        public Int32FieldInfo LicenseSatlLinkId { get { return _licenseSatlLinkId; } }

        [DatabaseField("moduleLicenseId")]
        private readonly Int32FieldInfo _moduleLicenseId;

        public Int32FieldInfo ModuleLicenseId { get { return _moduleLicenseId; } }

        [DatabaseField("satelliteId")]
        private readonly Int32FieldInfo _satelliteId;

        public Int32FieldInfo SatelliteId { get { return _satelliteId; } }

        [DatabaseField("validFrom")]
        private readonly DateTimeFieldInfo _validFrom;

        public DateTimeFieldInfo ValidFrom { get { return _validFrom; } }

        [DatabaseField("validTo")]
        private readonly DateTimeFieldInfo _validTo;

        public DateTimeFieldInfo ValidTo { get { return _validTo; } }

        [DatabaseField("licenseNumber")]
        private readonly FieldInfo _licenseNumber;

        public FieldInfo LicenseNumber { get { return _licenseNumber; } }

        [DatabaseField("comment")]
        private readonly StringFieldInfo _comment;

        public StringFieldInfo Comment { get { return _comment; } }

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
        /// <summary>
        /// Each access builds a new join object whose condition is this table's moduleLicenseId
        /// equal to ModuleLicenseTableInfo's ModuleLicenseId column.
        /// </summary>
        public TargetedInnerJoin<ModuleLicenseTableInfo> ModuleLicenseId_InnerJoin_ModuleLicense
        {
            get
            {
                var info = TablesInfo.GetModuleLicenseTableInfo();
                return new TargetedInnerJoin<ModuleLicenseTableInfo>(ModuleLicenseId.Equal(info.ModuleLicenseId));
            }
        }
        /// <summary>
        /// Same pattern as above: satelliteId is matched against SatelliteTableInfo's SatelliteId
        /// column, with a new join built on every access.
        /// </summary>
        public TargetedInnerJoin<SatelliteTableInfo> SatelliteId_InnerJoin_Satellite
        {
            get
            {
                var info = TablesInfo.GetSatelliteTableInfo();
                return new TargetedInnerJoin<SatelliteTableInfo>(SatelliteId.Equal(info.SatelliteId));
            }
        }
        /// <summary>
        /// This join and the next both target AssociateTableInfo's AssociateId column, starting
        /// from registered_associate_id here and from updated_associate_id below.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
            }
        }

        /// <summary>
        /// Returns a restriction requiring moduleLicenseId to equal the given value, which is
        /// passed through S.Parameter before the comparison; for 42, only rows whose
        /// moduleLicenseId is 42 match.
        /// </summary>
        public Restriction IdxModuleLicenseId(int moduleLicenseId)
        {
            return ModuleLicenseId.Equal(S.Parameter(moduleLicenseId));
        }
    }
}
