/*
 * Describes the LanguageInfo table to the data layer. It holds a language's id, a default lcid,
 * two abbreviation strings, English and native names, and the same audit columns as
 * LanguageInfoCountry. The constructor builds twelve column descriptors and registers them with
 * the TableInfo base, and read-only properties return those instances. The dictionary definition
 * is resolved on first use and cached. Two inner joins reach Associate through the audit columns,
 * and one left outer join starts from this table's id and matches it against LanguageInfoCountry's
 * languageId.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("LanguageInfo")]
    [ExcludeFromCodeCoverage]
    public class LanguageInfoTableInfo : TableInfo
    {
        /// <summary>
        /// This id is the column LanguageInfoCountry rows reference through their languageId.
        /// </summary>
        [DatabaseField("LanguageInfo_id")]
        readonly Int32FieldInfo _languageInfoId;
        [DatabaseField("defaultLcid")]
        readonly Int32FieldInfo _defaultLcid;
        /// <summary>
        /// abbrev3 and abbrev2 are plain string columns. No length or format is enforced by these
        /// descriptors.
        /// </summary>
        [DatabaseField("abbrev3")]
        readonly StringFieldInfo _abbrev3;
        [DatabaseField("abbrev2")]
        readonly StringFieldInfo _abbrev2;
        [DatabaseField("englishName")]
        readonly StringFieldInfo _englishName;
        [DatabaseField("nativeName")]
        readonly StringFieldInfo _nativeName;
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
        public const string DictionaryTableName = "LanguageInfo";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Marked obsolete with the error flag set, so referencing it is a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Fetched from the current database's dictionary on first read and reused afterwards. The
        /// first read needs QuadaDor.GetCurrent() to supply a database.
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
        /// The field initializer runs before the constructor body, so this lock object exists
        /// before Definition can be read.
        /// </summary>
        object _defLock = new object();
        internal LanguageInfoTableInfo() : base("LanguageInfo")
        {
            // Each column name passed here matches the DatabaseField attribute on the field it is
            // assigned to.
            _languageInfoId = new Int32FieldInfo(this, FieldDataType.Int32, "LanguageInfo_id");
            _defaultLcid = new Int32FieldInfo(this, FieldDataType.Int32, "defaultLcid");
            _abbrev3 = new StringFieldInfo(this, FieldDataType.String, "abbrev3");
            _abbrev2 = new StringFieldInfo(this, FieldDataType.String, "abbrev2");
            _englishName = new StringFieldInfo(this, FieldDataType.String, "englishName");
            _nativeName = new StringFieldInfo(this, FieldDataType.String, "nativeName");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltIn");
            // All twelve descriptors are registered, in the same order as the field declarations
            // above.
            RegisterFields(new FieldInfo[] { _languageInfoId, _defaultLcid, _abbrev3, _abbrev2, _englishName, _nativeName, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltIn });
        }

        public Int32FieldInfo LanguageInfoId => _languageInfoId;

        public Int32FieldInfo DefaultLcid => _defaultLcid;

        public StringFieldInfo Abbrev3 => _abbrev3;

        public StringFieldInfo Abbrev2 => _abbrev2;

        public StringFieldInfo EnglishName => _englishName;

        public StringFieldInfo NativeName => _nativeName;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        public UInt16FieldInfo IsBuiltIn => _isBuiltIn;

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // The condition is registered_associate_id equal to the AssociateId of the
                // descriptor TablesInfo returns, built fresh on each read.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // Same target as the registered join, matched on updated_associate_id instead.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }

        public TargetedLeftOuterJoin<LanguageInfoCountryTableInfo> LeftOuterJoin_LanguageInfoCountry_LanguageId
        {
            get
            {
                LanguageInfoCountryTableInfo table = TablesInfo.GetLanguageInfoCountryTableInfo();
                // The condition runs from this table's id to LanguageInfoCountry's languageId, the
                // reverse of the inner join LanguageInfoCountryTableInfo defines on the same
                // columns.
                return new TargetedLeftOuterJoin<LanguageInfoCountryTableInfo>(LanguageInfoId.Equal(table.LanguageId));
            }
        }
    }
}
