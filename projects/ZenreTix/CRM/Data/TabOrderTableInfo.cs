/*
 * Describes the TabOrder table to the query layer: typed field objects for its nine columns, three
 * inner-join relations to Associate, and a restriction builder for lookups by associateId. The
 * constructor creates the field objects once, with this instance as their owner, and registers
 * them together, so the properties always return the same objects. The dictionary definition is
 * fetched lazily from the current QuadaDor and cached for this instance, and DictionaryTableNumber
 * reads through that cache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data 
{
    #region TabOrderTableInfo

    /// <summary>
    /// Lightweight database information about the "TabOrder" Table.
    /// </summary>
    [DatabaseTable("TabOrder")]
    [ExcludeFromCodeCoverage]
    public class TabOrderTableInfo : TableInfo 
    {
        #region Public facade
        /// <summary>
        /// The name "TabOrder" in the Dictionary.
        /// </summary>
        public const string DictionaryTableName = "TabOrder";
        
        /// <summary>
        /// The table number of the underlying table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The definition of the "TabOrder" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Looks up the definition on every call with no caching. The Obsolete error flag is
            // true, so any reference to this property is a compile error.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The definition of the "TabOrder" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        override public SoTable Definition
        {
            // On first read, resolves the definition by DictionaryTableName; later reads return
            // the cached value.
            get
            {
                // The null check comes before the lock, so reads after the first assignment skip
                // locking.
                if (_definition == null)
                     lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }
        /// <summary>
        /// Cache for Definition, null until the first read of Definition or DictionaryTableNumber.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object for this instance, used around the dictionary lookup.
        /// </summary>
        private object _defLock = new object();
                
        #endregion

        #region Table fields defined
        [DatabaseField("TabOrder_id")]
        private readonly Int32FieldInfo _tabOrderId;
        
        /// <summary>
        /// associateId is an ordinary column in this table and, unlike registered_associate_id and
        /// updated_associate_id, has no underscore in its stored name.
        /// </summary>
        [DatabaseField("associateId")]
        private readonly Int32FieldInfo _associateId;
        
        [DatabaseField("tabName")]
        private readonly StringFieldInfo _tabName;
        
        /// <summary>
        /// The tabOrder column shares its name with the table, but it is a text field of its own,
        /// separate from TabOrder_id.
        /// </summary>
        [DatabaseField("tabOrder")]
        private readonly StringFieldInfo _tabOrder;
        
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
        #endregion

        #region Database constructor
        /// <summary>
        /// Constructs an instance of TabOrderTableInfo for the QuadaDor at accessTime.
        /// </summary>
        internal TabOrderTableInfo() : base("TabOrder")
        {
            // Fields
            _tabOrderId = new Int32FieldInfo(this, FieldDataType.LongInteger, "TabOrder_id");
            // The Int32 fields are all paired with FieldDataType.LongInteger.
            _associateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "associateId");
            _tabName = new StringFieldInfo(this, FieldDataType.Text, "tabName");
            // tabName and tabOrder are both stored as FieldDataType.Text.
            _tabOrder = new StringFieldInfo(this, FieldDataType.Text, "tabOrder");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "updated_associate_id");
            // updatedCount is a UInt16 field paired with FieldDataType.Integer.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");

            // Registers all nine field objects in one array; a field that is constructed but not
            // listed here is not passed to RegisterFields.
            RegisterFields(new FieldInfo[] {
                _tabOrderId,
                _associateId,
                _tabName,
                _tabOrder,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
            });
        }
        #endregion
        
        #region Field properties
        /// <summary>
        /// Each property returns the readonly instance built in the constructor, so repeated reads
        /// give the same object.
        /// </summary>
        public Int32FieldInfo TabOrderId { get { return _tabOrderId; } }
        public Int32FieldInfo AssociateId { get { return _associateId; } }
        public StringFieldInfo TabName { get { return _tabName; } }
        public StringFieldInfo TabOrder { get { return _tabOrder; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        #endregion

        #region Relation accessors

        /// <summary>
        /// Relation from TabOrder to Associate using foreign key AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate 
        {
            get {
                // A new join is built on each read, using the Associate table info returned by
                // TablesInfo.GetAssociateTableInfo().
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Both operands are named AssociateId, but the left one is this table's
                // associateId column and the right one is the key of the Associate table object.
                return new TargetedInnerJoin<AssociateTableInfo>(this.AssociateId.Equal(other.AssociateId));
            }
        }

        /// <summary>
        /// Relation from TabOrder to Associate using foreign key RegisteredAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate 
        {
            get {
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Same pattern, but it matches registered_associate_id against Associate's key.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            }
        }

        /// <summary>
        /// Relation from TabOrder to Associate using foreign key UpdatedAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate 
        {
            get {
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Same pattern, but it matches updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            }
        }

            #endregion
        #region Index selections

        public Restriction  IdxAssociateId(Int32 associateId)
        {
            // Filters on associateId only. For example, IdxAssociateId(42) gives associateId =
            // parameter(42), so rows for every tabName of that associate match.
            return AssociateId.Equal(S.Parameter(associateId));
        }
        #endregion
    }

    #endregion
}
