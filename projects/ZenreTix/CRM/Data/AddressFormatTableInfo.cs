/*
 * Describes the columns of the "AddressFormat" database table as typed field descriptor objects,
 * so query code can refer to columns through properties instead of raw column names. The
 * constructor builds one descriptor per column, ties each one to this table instance, and hands
 * them all to RegisterFields in declaration order. Read-only properties then expose those same
 * instances. The table's dictionary definition is looked up by name on first access and cached on
 * the instance. Two join properties turn the registered and updated associate id columns into
 * inner-join conditions against the associate table's AssociateId.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Three places spell the table name "AddressFormat": this attribute, the base constructor
    /// argument and DictionaryTableName. Changing one without the others would make the attribute,
    /// the registered table and the dictionary lookup name different tables.
    /// ExcludeFromCodeCoverage tells coverage tools to skip this class.
    /// </summary>
    [DatabaseTable("AddressFormat")]
    [ExcludeFromCodeCoverage]
    public class AddressFormatTableInfo : TableInfo
    {
        /// <summary>
        /// Each column name appears twice, once in its DatabaseField attribute and once in the
        /// constructor call that creates its descriptor, and the two strings must stay identical.
        /// The fields are readonly, so they can be assigned only in the constructor, which makes
        /// every descriptor fixed for the life of the instance.
        /// </summary>
        [DatabaseField("addressformat_id")] private readonly Int32FieldInfo _addressformatId;
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        [DatabaseField("layout_id")] private readonly UInt16FieldInfo _layoutId;
        [DatabaseField("atype_idx")] private readonly UInt16FieldInfo _atypeIdx;
        /// <summary>
        /// This line starts the first of seven column groups (address1, address2, address3, city,
        /// county, state, zip) that share one shape. In each group, line, subpos, zip, length and
        /// flags are UInt16 fields, leadtext is an Int32 field and mask is a string field, so each
        /// group adds seven columns, 49 in all.
        /// </summary>
        [DatabaseField("address1_line")] private readonly UInt16FieldInfo _address1Line;
        [DatabaseField("address1_subpos")] private readonly UInt16FieldInfo _address1Subpos;
        /// <summary>
        /// Leadtext is the one member of each group declared as Int32FieldInfo and built with
        /// FieldDataType.Integer; the other numeric members of the group use the UInt16 descriptor.
        /// </summary>
        [DatabaseField("address1_leadtext")] private readonly Int32FieldInfo _address1Leadtext;
        [DatabaseField("address1_zip")] private readonly UInt16FieldInfo _address1Zip;
        [DatabaseField("address1_length")] private readonly UInt16FieldInfo _address1Length;
        [DatabaseField("address1_flags")] private readonly UInt16FieldInfo _address1Flags;
        [DatabaseField("address1_mask")] private readonly StringFieldInfo _address1Mask;
        [DatabaseField("address2_line")] private readonly UInt16FieldInfo _address2Line;
        [DatabaseField("address2_subpos")] private readonly UInt16FieldInfo _address2Subpos;
        [DatabaseField("address2_leadtext")] private readonly Int32FieldInfo _address2Leadtext;
        [DatabaseField("address2_zip")] private readonly UInt16FieldInfo _address2Zip;
        [DatabaseField("address2_length")] private readonly UInt16FieldInfo _address2Length;
        [DatabaseField("address2_flags")] private readonly UInt16FieldInfo _address2Flags;
        [DatabaseField("address2_mask")] private readonly StringFieldInfo _address2Mask;
        [DatabaseField("address3_line")] private readonly UInt16FieldInfo _address3Line;
        [DatabaseField("address3_subpos")] private readonly UInt16FieldInfo _address3Subpos;
        [DatabaseField("address3_leadtext")] private readonly Int32FieldInfo _address3Leadtext;
        [DatabaseField("address3_zip")] private readonly UInt16FieldInfo _address3Zip;
        [DatabaseField("address3_length")] private readonly UInt16FieldInfo _address3Length;
        [DatabaseField("address3_flags")] private readonly UInt16FieldInfo _address3Flags;
        [DatabaseField("address3_mask")] private readonly StringFieldInfo _address3Mask;
        [DatabaseField("city_line")] private readonly UInt16FieldInfo _cityLine;
        [DatabaseField("city_subpos")] private readonly UInt16FieldInfo _citySubpos;
        [DatabaseField("city_leadtext")] private readonly Int32FieldInfo _cityLeadtext;
        [DatabaseField("city_zip")] private readonly UInt16FieldInfo _cityZip;
        [DatabaseField("city_length")] private readonly UInt16FieldInfo _cityLength;
        [DatabaseField("city_flags")] private readonly UInt16FieldInfo _cityFlags;
        [DatabaseField("city_mask")] private readonly StringFieldInfo _cityMask;
        [DatabaseField("county_line")] private readonly UInt16FieldInfo _countyLine;
        [DatabaseField("county_subpos")] private readonly UInt16FieldInfo _countySubpos;
        [DatabaseField("county_leadtext")] private readonly Int32FieldInfo _countyLeadtext;
        [DatabaseField("county_zip")] private readonly UInt16FieldInfo _countyZip;
        [DatabaseField("county_length")] private readonly UInt16FieldInfo _countyLength;
        [DatabaseField("county_flags")] private readonly UInt16FieldInfo _countyFlags;
        [DatabaseField("county_mask")] private readonly StringFieldInfo _countyMask;
        [DatabaseField("state_line")] private readonly UInt16FieldInfo _stateLine;
        [DatabaseField("state_subpos")] private readonly UInt16FieldInfo _stateSubpos;
        [DatabaseField("state_leadtext")] private readonly Int32FieldInfo _stateLeadtext;
        [DatabaseField("state_zip")] private readonly UInt16FieldInfo _stateZip;
        [DatabaseField("state_length")] private readonly UInt16FieldInfo _stateLength;
        [DatabaseField("state_flags")] private readonly UInt16FieldInfo _stateFlags;
        [DatabaseField("state_mask")] private readonly StringFieldInfo _stateMask;
        [DatabaseField("zip_line")] private readonly UInt16FieldInfo _zipLine;
        [DatabaseField("zip_subpos")] private readonly UInt16FieldInfo _zipSubpos;
        [DatabaseField("zip_leadtext")] private readonly Int32FieldInfo _zipLeadtext;
        [DatabaseField("zip_zip")] private readonly UInt16FieldInfo _zipZip;
        [DatabaseField("zip_length")] private readonly UInt16FieldInfo _zipLength;
        [DatabaseField("zip_flags")] private readonly UInt16FieldInfo _zipFlags;
        [DatabaseField("zip_mask")] private readonly StringFieldInfo _zipMask;
        /// <summary>
        /// extraFlags is the only column held as a plain FieldInfo rather than a typed subclass.
        /// The constructor creates it with FieldDataType.Binary.
        /// </summary>
        [DatabaseField("extraFlags")] private readonly FieldInfo _extraFlags;
        [DatabaseField("labelLayout")] private readonly StringFieldInfo _labelLayout;
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// Together with updated_associate_id below, this id column backs the two join properties
        /// at the end of the class.
        /// </summary>
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
        [DatabaseField("labelLayout2")] private readonly StringFieldInfo _labelLayout2;
        [DatabaseField("isBuiltIn")] private readonly UInt16FieldInfo _isBuiltIn;

        /// <summary>
        /// Being a const, the name is fixed at compile time. It serves as the key for the
        /// dictionary lookup in both Definition and the obsolete RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "AddressFormat";
        /// <summary>
        /// This instance property reads through Definition, so the first call to it also triggers
        /// and caches the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The true argument turns any use of this property into a compile error rather than a
        /// warning, so callers must go through Definition instead. Unlike Definition, this property
        /// keeps no cache: each evaluation would index the current dictionary again.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Holds the result of the dictionary lookup. It is null until Definition is first read and
        /// is returned as-is afterwards.
        /// </summary>
        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // The null test runs before the lock is taken, so once the definition is cached,
                // every later read returns without locking.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // The lookup indexes the dictionary of whatever QuadaDor.GetCurrent()
                        // returns at the moment of the first read. Later reads return the table
                        // cached here and do not index the dictionary again.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }

                return _definition;
            }
        }
        /// <summary>
        /// This lock object belongs to each instance. Field initializers run before the constructor
        /// body, so the object already exists by the time Definition can be read.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create instances. The
        /// name passed to the base constructor must match DictionaryTableName and the DatabaseTable
        /// attribute.
        /// </summary>
        internal AddressFormatTableInfo() : base("AddressFormat")
        {
            // Each descriptor receives three things: this instance as its owning table, a
            // FieldDataType, and the column name, which must match the string in the field's
            // DatabaseField attribute.
            _addressformatId = new Int32FieldInfo(this, FieldDataType.Integer, "addressformat_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // layout_id is the only UInt16FieldInfo created with
            // FieldDataType.UnsignedSmallInteger. Every other UInt16FieldInfo column, starting
            // with atype_idx on the next line, passes FieldDataType.SmallInteger.
            _layoutId = new UInt16FieldInfo(this, FieldDataType.UnsignedSmallInteger, "layout_id");
            _atypeIdx = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "atype_idx");
            // The seven-column groups are built in the same order as their declarations: line,
            // subpos, leadtext, zip, length, flags, mask.
            _address1Line = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address1_line");
            _address1Subpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address1_subpos");
            _address1Leadtext = new Int32FieldInfo(this, FieldDataType.Integer, "address1_leadtext");
            _address1Zip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address1_zip");
            _address1Length = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address1_length");
            _address1Flags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address1_flags");
            _address1Mask = new StringFieldInfo(this, FieldDataType.String, "address1_mask");
            _address2Line = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address2_line");
            _address2Subpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address2_subpos");
            _address2Leadtext = new Int32FieldInfo(this, FieldDataType.Integer, "address2_leadtext");
            _address2Zip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address2_zip");
            _address2Length = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address2_length");
            _address2Flags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address2_flags");
            _address2Mask = new StringFieldInfo(this, FieldDataType.String, "address2_mask");
            _address3Line = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address3_line");
            _address3Subpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address3_subpos");
            _address3Leadtext = new Int32FieldInfo(this, FieldDataType.Integer, "address3_leadtext");
            _address3Zip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address3_zip");
            _address3Length = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address3_length");
            _address3Flags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "address3_flags");
            _address3Mask = new StringFieldInfo(this, FieldDataType.String, "address3_mask");
            _cityLine = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "city_line");
            _citySubpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "city_subpos");
            _cityLeadtext = new Int32FieldInfo(this, FieldDataType.Integer, "city_leadtext");
            _cityZip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "city_zip");
            _cityLength = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "city_length");
            _cityFlags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "city_flags");
            _cityMask = new StringFieldInfo(this, FieldDataType.String, "city_mask");
            _countyLine = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "county_line");
            _countySubpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "county_subpos");
            _countyLeadtext = new Int32FieldInfo(this, FieldDataType.Integer, "county_leadtext");
            _countyZip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "county_zip");
            _countyLength = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "county_length");
            _countyFlags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "county_flags");
            _countyMask = new StringFieldInfo(this, FieldDataType.String, "county_mask");
            _stateLine = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "state_line");
            _stateSubpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "state_subpos");
            _stateLeadtext = new Int32FieldInfo(this, FieldDataType.Integer, "state_leadtext");
            _stateZip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "state_zip");
            _stateLength = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "state_length");
            _stateFlags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "state_flags");
            _stateMask = new StringFieldInfo(this, FieldDataType.String, "state_mask");
            _zipLine = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "zip_line");
            _zipSubpos = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "zip_subpos");
            _zipLeadtext = new Int32FieldInfo(this, FieldDataType.Integer, "zip_leadtext");
            _zipZip = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "zip_zip");
            _zipLength = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "zip_length");
            _zipFlags = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "zip_flags");
            _zipMask = new StringFieldInfo(this, FieldDataType.String, "zip_mask");
            // This is the single Binary column, built as an untyped FieldInfo to match its
            // declaration.
            _extraFlags = new FieldInfo(this, FieldDataType.Binary, "extraFlags");
            _labelLayout = new StringFieldInfo(this, FieldDataType.String, "labelLayout");
            // registered and updated are the only DateTime columns. Each has a matching associate
            // id column created right after it.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
            _labelLayout2 = new StringFieldInfo(this, FieldDataType.String, "labelLayout2");
            _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "isBuiltIn");

            // All 62 descriptors are registered here, in the same order as the field declarations
            // and the construction lines above. A new column follows that pattern by getting a
            // declaration, a construction line and an entry in this list.
            RegisterFields(new FieldInfo[]
            {
                _addressformatId, _name, _layoutId, _atypeIdx, _address1Line, _address1Subpos, _address1Leadtext,
                _address1Zip, _address1Length, _address1Flags, _address1Mask, _address2Line, _address2Subpos,
                _address2Leadtext, _address2Zip, _address2Length, _address2Flags, _address2Mask, _address3Line,
                _address3Subpos, _address3Leadtext, _address3Zip, _address3Length, _address3Flags, _address3Mask,
                _cityLine, _citySubpos, _cityLeadtext, _cityZip, _cityLength, _cityFlags, _cityMask, _countyLine,
                _countySubpos, _countyLeadtext, _countyZip, _countyLength, _countyFlags, _countyMask, _stateLine,
                _stateSubpos, _stateLeadtext, _stateZip, _stateLength, _stateFlags, _stateMask, _zipLine, _zipSubpos,
                _zipLeadtext, _zipZip, _zipLength, _zipFlags, _zipMask, _extraFlags, _labelLayout, _registered,
                _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _labelLayout2, _isBuiltIn
            });
        }

        /// <summary>
        /// Each property returns the descriptor built in the constructor, so repeated reads on one
        /// table info instance yield the same object.
        /// </summary>
        public Int32FieldInfo AddressformatId => _addressformatId;

        public StringFieldInfo Name => _name;

        /// <summary>
        /// LayoutId exposes the descriptor that was declared with UnsignedSmallInteger. The other
        /// UInt16 properties expose descriptors declared as SmallInteger.
        /// </summary>
        public UInt16FieldInfo LayoutId => _layoutId;

        public UInt16FieldInfo AtypeIdx => _atypeIdx;

        /// <summary>
        /// The seven grouped column sets are exposed with the same naming pattern, from Address1
        /// through Zip, each in the order Line, Subpos, Leadtext, Zip, Length, Flags, Mask.
        /// </summary>
        public UInt16FieldInfo Address1Line => _address1Line;

        public UInt16FieldInfo Address1Subpos => _address1Subpos;

        public Int32FieldInfo Address1Leadtext => _address1Leadtext;

        public UInt16FieldInfo Address1Zip => _address1Zip;

        public UInt16FieldInfo Address1Length => _address1Length;

        public UInt16FieldInfo Address1Flags => _address1Flags;

        public StringFieldInfo Address1Mask => _address1Mask;

        public UInt16FieldInfo Address2Line => _address2Line;

        public UInt16FieldInfo Address2Subpos => _address2Subpos;

        public Int32FieldInfo Address2Leadtext => _address2Leadtext;

        public UInt16FieldInfo Address2Zip => _address2Zip;

        public UInt16FieldInfo Address2Length => _address2Length;

        public UInt16FieldInfo Address2Flags => _address2Flags;

        public StringFieldInfo Address2Mask => _address2Mask;

        public UInt16FieldInfo Address3Line => _address3Line;

        public UInt16FieldInfo Address3Subpos => _address3Subpos;

        public Int32FieldInfo Address3Leadtext => _address3Leadtext;

        public UInt16FieldInfo Address3Zip => _address3Zip;

        public UInt16FieldInfo Address3Length => _address3Length;

        public UInt16FieldInfo Address3Flags => _address3Flags;

        public StringFieldInfo Address3Mask => _address3Mask;

        public UInt16FieldInfo CityLine => _cityLine;

        public UInt16FieldInfo CitySubpos => _citySubpos;

        public Int32FieldInfo CityLeadtext => _cityLeadtext;

        public UInt16FieldInfo CityZip => _cityZip;

        public UInt16FieldInfo CityLength => _cityLength;

        public UInt16FieldInfo CityFlags => _cityFlags;

        public StringFieldInfo CityMask => _cityMask;

        public UInt16FieldInfo CountyLine => _countyLine;

        public UInt16FieldInfo CountySubpos => _countySubpos;

        public Int32FieldInfo CountyLeadtext => _countyLeadtext;

        public UInt16FieldInfo CountyZip => _countyZip;

        public UInt16FieldInfo CountyLength => _countyLength;

        public UInt16FieldInfo CountyFlags => _countyFlags;

        public StringFieldInfo CountyMask => _countyMask;

        public UInt16FieldInfo StateLine => _stateLine;

        public UInt16FieldInfo StateSubpos => _stateSubpos;

        public Int32FieldInfo StateLeadtext => _stateLeadtext;

        public UInt16FieldInfo StateZip => _stateZip;

        public UInt16FieldInfo StateLength => _stateLength;

        public UInt16FieldInfo StateFlags => _stateFlags;

        public StringFieldInfo StateMask => _stateMask;

        public UInt16FieldInfo ZipLine => _zipLine;

        public UInt16FieldInfo ZipSubpos => _zipSubpos;

        public Int32FieldInfo ZipLeadtext => _zipLeadtext;

        public UInt16FieldInfo ZipZip => _zipZip;

        public UInt16FieldInfo ZipLength => _zipLength;

        public UInt16FieldInfo ZipFlags => _zipFlags;

        public StringFieldInfo ZipMask => _zipMask;

        /// <summary>
        /// ExtraFlags is the only property typed as the base FieldInfo, because its descriptor was
        /// created as the untyped Binary field.
        /// </summary>
        public FieldInfo ExtraFlags => _extraFlags;

        public StringFieldInfo LabelLayout => _labelLayout;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        public StringFieldInfo LabelLayout2 => _labelLayout2;

        public UInt16FieldInfo IsBuiltIn => _isBuiltIn;

        /// <summary>
        /// Each read of this property builds a new join object rather than caching one. The join
        /// condition equates this table's registered_associate_id column with the associate table's
        /// AssociateId column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // The associate table info is obtained from TablesInfo on every access, and its
                // AssociateId descriptor supplies the right-hand side of the equality.
                var remoteTable = TablesInfo.GetAssociateTableInfo();
                // Equal on the local descriptor produces the condition that is wrapped in a
                // TargetedInnerJoin typed to AssociateTableInfo. The generic argument names the
                // table being joined to.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(remoteTable.AssociateId));
            }
        }

        /// <summary>
        /// This join has the same shape as the one above but is keyed on the updated_associate_id
        /// column instead of registered_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var remoteTable = TablesInfo.GetAssociateTableInfo();
                // The right-hand side is again the associate table's AssociateId. Like the
                // registered join, a new join object is returned on every read.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(remoteTable.AssociateId));
            }
        }
    }
}
