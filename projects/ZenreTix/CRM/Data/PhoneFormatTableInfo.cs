/*
 * Describes the PhoneFormat table to the query layer: typed field-info objects for its fifteen
 * columns, a cached dictionary definition, joins to Country and Associate, and one index
 * restriction. The constructor creates each field-info with this instance as owner and the
 * column's data type, then registers all of them with the base TableInfo. The properties expose
 * those same objects for building queries. Definition is looked up by DictionaryTableName in
 * QuadaDor.GetCurrent() on first read and reused afterwards. Join properties and IdxPrefix build a
 * new condition object on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("PhoneFormat")]
    [ExcludeFromCodeCoverage]
    public class PhoneFormatTableInfo : TableInfo
    {
        [DatabaseField("PhoneFormat_id")]
        readonly Int32FieldInfo _phoneFormatId;
        [DatabaseField("countryId")]
        readonly Int32FieldInfo _countryId;
        [DatabaseField("prefix")]
        readonly StringFieldInfo _prefix;
        [DatabaseField("dontFormat")]
        readonly UInt16FieldInfo _dontFormat;
        /// <summary>
        /// Like localLength, this is a StringFieldInfo over VarChar, so values compared against it
        /// are strings rather than numbers.
        /// </summary>
        [DatabaseField("areaCodeLength")]
        readonly StringFieldInfo _areaCodeLength;
        [DatabaseField("localLength")]
        readonly StringFieldInfo _localLength;
        [DatabaseField("mask")]
        readonly StringFieldInfo _mask;
        [DatabaseField("description")]
        readonly StringFieldInfo _description;
        /// <summary>
        /// isBuiltIn, isActive and dontFormat are all UInt16FieldInfo over ShortInt, so
        /// restrictions on them take ushort values.
        /// </summary>
        [DatabaseField("isBuiltIn")]
        readonly UInt16FieldInfo _isBuiltIn;
        [DatabaseField("isActive")]
        readonly UInt16FieldInfo _isActive;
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
        
        /// <summary>
        /// Holds the definition once it is resolved; null means not yet looked up, or the lookup
        /// returned null.
        /// </summary>
        ZenreTix.Data.Dictionary.SoTable _definition = null;
        public const string DictionaryTableName = "PhoneFormat";
        
        /// <exclude/>
        public int DictionaryTableNumber {
            get {
                // Depends on Definition, so the first read here may perform the dictionary lookup.
                return this.Definition.TableNumber;
            }
        }

        /// <exclude/>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
            get {
                // Compile-time error for any caller because of Obsolete(..., true). It would not
                // cache, and would look up the current dictionary again on every read.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <exclude/>
        public override ZenreTix.Data.Dictionary.SoTable Definition {
            get {
                // Checking outside the lock keeps later reads lock-free once _definition is set.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The result belongs to whichever QuadaDor is current at the first read,
                        // and later reads keep returning it.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// Initialized as a field initializer, so it exists before Definition can be read,
        /// including during the base constructor.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// Internal constructor. The column names below must stay identical to the DatabaseField
        /// attributes above.
        /// </summary>
        internal PhoneFormatTableInfo() : base("PhoneFormat") {
             _phoneFormatId = new Int32FieldInfo(this, FieldDataType.LongInt, "PhoneFormat_id"); 
             _countryId = new Int32FieldInfo(this, FieldDataType.LongInt, "countryId"); 
             _prefix = new StringFieldInfo(this, FieldDataType.VarChar, "prefix"); 
             _dontFormat = new UInt16FieldInfo(this, FieldDataType.ShortInt, "dontFormat"); 
             _areaCodeLength = new StringFieldInfo(this, FieldDataType.VarChar, "areaCodeLength"); 
             _localLength = new StringFieldInfo(this, FieldDataType.VarChar, "localLength"); 
             _mask = new StringFieldInfo(this, FieldDataType.VarChar, "mask"); 
             _description = new StringFieldInfo(this, FieldDataType.VarChar, "description"); 
             _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.ShortInt, "isBuiltIn"); 
             _isActive = new UInt16FieldInfo(this, FieldDataType.ShortInt, "isActive"); 
             _registered = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "registered"); 
             _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "registered_associate_id"); 
             _updated = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "updated"); 
             _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "updated_associate_id"); 
             _updatedCount = new UInt16FieldInfo(this, FieldDataType.ShortInt, "updatedCount"); 
            // Runs last so that every field-info passed in is already assigned. All fifteen
            // columns are listed in declaration order.
            this.RegisterFields(new FieldInfo[] { _phoneFormatId, _countryId, _prefix, _dontFormat, _areaCodeLength, _localLength, _mask, _description, _isBuiltIn, _isActive, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
            
        }
    
        /// <exclude/>
        public Int32FieldInfo PhoneFormatId { get { return _phoneFormatId; } }
        public Int32FieldInfo CountryId { get { return _countryId; } }
        public StringFieldInfo Prefix { get { return _prefix; } }
        public UInt16FieldInfo DontFormat { get { return _dontFormat; } }
        public StringFieldInfo AreaCodeLength { get { return _areaCodeLength; } }
        public StringFieldInfo LocalLength { get { return _localLength; } }
        public StringFieldInfo Mask { get { return _mask; } }
        public StringFieldInfo Description { get { return _description; } }
        public UInt16FieldInfo IsBuiltIn { get { return _isBuiltIn; } }
        public UInt16FieldInfo IsActive { get { return _isActive; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        
        /// <summary>
        /// Inner join on countryId equal to the Country table's CountryId, with the Country table
        /// info fetched from TablesInfo on each read.
        /// </summary>
        public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
        {
            get
            {
                CountryTableInfo t = TablesInfo.GetCountryTableInfo();
                return new TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(t.CountryId));
            }
        }
        
        /// <summary>
        /// New inner join per read, where registered_associate_id equals the Associate table's
        /// AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }
        
        /// <summary>
        /// Same as the registered-associate join, using updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
        
        // Index restriction for "idxPrefix"
        public Restriction IdxPrefix(string prefix)
        {
            // Builds an equality restriction on the prefix column, with the argument passed
            // through S.Parameter rather than placed in the condition directly. For example,
            // IdxPrefix("+47") yields a restriction that prefix equals that value.
            return this.Prefix.Equal(S.Parameter(prefix));
        }
        
            }
}
