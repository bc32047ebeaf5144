/*
 * Describes the phone table to the query layer: typed field-info objects for its fourteen columns,
 * a cached dictionary definition, joins to Associate for the registering and updating associate,
 * and an index restriction on owner_id. The constructor creates each field-info with this instance
 * as owner and registers all of them with the base TableInfo. The properties then return those
 * same instances. Definition resolves the table by name from QuadaDor.GetCurrent() on first read
 * and keeps it. Joins and IdxOwnerId return a new condition on each call.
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
    [DatabaseTable("phone")]
    [ExcludeFromCodeCoverage]
    public class PhoneTableInfo : TableInfo
    {
        [DatabaseField("phone_id")]
        readonly Int32FieldInfo _phoneId;
        [DatabaseField("owner_id")]
        readonly Int32FieldInfo _ownerId;
        /// <summary>
        /// Uses the PhoneTypeFieldInfo type rather than a plain UInt16FieldInfo, although its data
        /// type is ShortInt like rank.
        /// </summary>
        [DatabaseField("ptype_idx")]
        readonly PhoneTypeFieldInfo _ptypeIdx;
        [DatabaseField("phone")]
        readonly StringFieldInfo _phone;
        [DatabaseField("rank")]
        readonly UInt16FieldInfo _rank;
        [DatabaseField("description")]
        readonly StringFieldInfo _description;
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
        /// validFrom and validTo are created with SmallDateTime, while registered and updated use
        /// TimeDate.
        /// </summary>
        [DatabaseField("validFrom")]
        readonly DateTimeFieldInfo _validFrom;
        [DatabaseField("validTo")]
        readonly DateTimeFieldInfo _validTo;
        [DatabaseField("searchPhoneNumber")]
        readonly StringFieldInfo _searchPhoneNumber;
        
        /// <summary>
        /// Lazily filled by Definition. While it is null, each read of Definition repeats the
        /// lookup.
        /// </summary>
        ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Lower-case, matching the base constructor argument and the DatabaseTable attribute.
        /// </summary>
        public const string DictionaryTableName = "phone";
        
        /// <exclude/>
        public int DictionaryTableNumber {
            get {
                // Goes through Definition, which may trigger the first dictionary lookup.
                return this.Definition.TableNumber;
            }
        }

        /// <exclude/>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
            get {
                // Unusable from code, because Obsolete with error true rejects every reference at
                // compile time. It has no caching.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <exclude/>
        public override ZenreTix.Data.Dictionary.SoTable Definition {
            get {
                // The unlocked check lets readers skip the lock once the definition is cached.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Taken from the dictionary of the QuadaDor current at first read, and
                        // cached for this instance from then on.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }
        /// <summary>
        /// Assigned by field initializer before any constructor body, so the lock object is never
        /// null when Definition runs.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// The column strings below repeat the DatabaseField attribute values, and renaming a
        /// column means changing both.
        /// </summary>
        internal PhoneTableInfo() : base("phone") {
             _phoneId = new Int32FieldInfo(this, FieldDataType.LongInt, "phone_id"); 
             _ownerId = new Int32FieldInfo(this, FieldDataType.LongInt, "owner_id"); 
             _ptypeIdx = new PhoneTypeFieldInfo(this, FieldDataType.ShortInt, "ptype_idx"); 
             _phone = new StringFieldInfo(this, FieldDataType.VarChar, "phone"); 
             _rank = new UInt16FieldInfo(this, FieldDataType.ShortInt, "rank"); 
             _description = new StringFieldInfo(this, FieldDataType.VarChar, "description"); 
             _registered = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "registered"); 
             _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "registered_associate_id"); 
             _updated = new DateTimeFieldInfo(this, FieldDataType.TimeDate, "updated"); 
             _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInt, "updated_associate_id"); 
             _updatedCount = new UInt16FieldInfo(this, FieldDataType.ShortInt, "updatedCount"); 
             _validFrom = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "validFrom"); 
             _validTo = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "validTo"); 
             _searchPhoneNumber = new StringFieldInfo(this, FieldDataType.VarChar, "searchPhoneNumber"); 
            // Registration follows all assignments so that no null field-info is registered. The
            // fourteen columns appear in declaration order.
            this.RegisterFields(new FieldInfo[] { _phoneId, _ownerId, _ptypeIdx, _phone, _rank, _description, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _validFrom, _validTo, _searchPhoneNumber});
            
        }
    
        /// <exclude/>
        public Int32FieldInfo PhoneId { get { return _phoneId; } }
        public Int32FieldInfo OwnerId { get { return _ownerId; } }
        public PhoneTypeFieldInfo PtypeIdx { get { return _ptypeIdx; } }
        public StringFieldInfo Phone { get { return _phone; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Description { get { return _description; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public DateTimeFieldInfo ValidFrom { get { return _validFrom; } }
        public DateTimeFieldInfo ValidTo { get { return _validTo; } }
        public StringFieldInfo SearchPhoneNumber { get { return _searchPhoneNumber; } }
        
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // Each read builds a new inner join where registered_associate_id equals the
                // Associate table's AssociateId.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }
        
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // Same construction as above, keyed on updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
        
        // Index restriction for "idxOwnerId"
        public Restriction IdxOwnerId(int ownerId)
        {
            // Equality restriction on owner_id, with the int passed through S.Parameter. For
            // example, IdxOwnerId(42) restricts to rows whose owner_id equals 42.
            return this.OwnerId.Equal(S.Parameter(ownerId));
        }
        
            }
}
