/*
 * Describes the LanguageInfoCountry table to the data layer. Each row links a languageId to a
 * countryId and carries per-pair values such as percentage, lcid and several UInt16 columns, plus
 * registration and update audit columns. The constructor creates thirteen column descriptors,
 * registers them in one call and exposes them through read-only properties. The dictionary
 * definition is fetched through QuadaDor.GetCurrent() on first use and cached. Four inner-join
 * properties each build a fresh join against a descriptor obtained from TablesInfo.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("LanguageInfoCountry")]
    [ExcludeFromCodeCoverage]
    public class LanguageInfoCountryTableInfo : TableInfo
    {
        [DatabaseField("LanguageInfoCountry_id")]
        readonly Int32FieldInfo _languageInfoCountryId;
        [DatabaseField("languageId")]
        readonly Int32FieldInfo _languageId;
        [DatabaseField("countryId")]
        readonly Int32FieldInfo _countryId;
        /// <summary>
        /// Percentage is held as a signed 16-bit value, unlike the UInt16 columns below.
        /// </summary>
        [DatabaseField("percentage")]
        readonly Int16FieldInfo _percentage;
        /// <summary>
        /// Declared as the base FieldInfo rather than UInt16FieldInfo, even though the constructor
        /// gives it FieldDataType.UInt16. The Official property therefore exposes only base-class
        /// members.
        /// </summary>
        [DatabaseField("official")]
        readonly FieldInfo _official;
        [DatabaseField("lcid")]
        readonly Int32FieldInfo _lcid;
        [DatabaseField("isDefault")]
        readonly UInt16FieldInfo _isDefault;
        /// <summary>
        /// Registered and updated use DateTimeFieldInfo but are built with FieldDataType.Date, the
        /// same pairing used in LanguageInfoTableInfo.
        /// </summary>
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        [DatabaseField("isBuiltIn")]
        readonly UInt16FieldInfo _isBuiltIn;
        SoTable _definition;
        public const string DictionaryTableName = "LanguageInfoCountry";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Any use of this property fails to compile, because the Obsolete attribute's error flag
        /// is set.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// The first read fetches the definition from the current database's dictionary by
        /// DictionaryTableName and keeps it. Later reads, including those made through
        /// DictionaryTableNumber, reuse the kept object without calling QuadaDor.GetCurrent()
        /// again.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return _definition;
            }
        }

        /// <summary>
        /// Created by its field initializer before the constructor body runs, so Definition never
        /// locks on a missing object.
        /// </summary>
        object _defLock = new object();
        internal LanguageInfoCountryTableInfo() : base("LanguageInfoCountry")
        {
            _languageInfoCountryId = new Int32FieldInfo(this, FieldDataType.Int32, "LanguageInfoCountry_id");
            _languageId = new Int32FieldInfo(this, FieldDataType.Int32, "languageId");
            _countryId = new Int32FieldInfo(this, FieldDataType.Int32, "countryId");
            _percentage = new Int16FieldInfo(this, FieldDataType.Int16, "percentage");
            // Only this column is constructed through the base FieldInfo type. Its data type still
            // comes from the FieldDataType argument.
            _official = new FieldInfo(this, FieldDataType.UInt16, "official");
            _lcid = new Int32FieldInfo(this, FieldDataType.Int32, "lcid");
            _isDefault = new UInt16FieldInfo(this, FieldDataType.UInt16, "isDefault");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltIn");
            // All thirteen descriptors appear in this array in declaration order. A new column
            // needs its field, a construction line above and an entry here.
            RegisterFields(new FieldInfo[] { _languageInfoCountryId, _languageId, _countryId, _percentage, _official, _lcid, _isDefault, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltIn });
        }

        public Int32FieldInfo LanguageInfoCountryId => _languageInfoCountryId;

        public Int32FieldInfo LanguageId => _languageId;

        public Int32FieldInfo CountryId => _countryId;

        public Int16FieldInfo Percentage => _percentage;

        public FieldInfo Official => _official;

        public Int32FieldInfo Lcid => _lcid;

        public UInt16FieldInfo IsDefault => _isDefault;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        public UInt16FieldInfo IsBuiltIn => _isBuiltIn;

        public TargetedInnerJoin<LanguageInfoTableInfo> LanguageId_InnerJoin_LanguageInfo
        {
            get
            {
                LanguageInfoTableInfo table = TablesInfo.GetLanguageInfoTableInfo();
                // The condition is this table's languageId equal to the LanguageInfo descriptor's
                // id. LanguageInfoTableInfo builds the reverse left outer join on the same pair of
                // columns.
                return new TargetedInnerJoin<LanguageInfoTableInfo>(LanguageId.Equal(table.LanguageInfoId));
            }
        }

        public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
        {
            get
            {
                CountryTableInfo table = TablesInfo.GetCountryTableInfo();
                // Matches countryId against the Country descriptor's CountryId, with a new join
                // object built on every read.
                return new TargetedInnerJoin<CountryTableInfo>(CountryId.Equal(table.CountryId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // Both audit joins target the Associate descriptor's AssociateId. This one matches
                // registered_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // Same target as the join above, but matched on updated_associate_id. A row whose
                // two associate columns differ reaches a different associate through each join.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
