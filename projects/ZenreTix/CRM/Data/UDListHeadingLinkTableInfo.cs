/*
 * Describes the UDListHeadingLink table to the query layer as eight typed column descriptors and
 * three join expressions to related tables. The constructor creates each descriptor and passes all
 * of them to RegisterFields in one call. The public properties then return those same objects. The
 * runtime table definition is looked up in the current QuadaDor dictionary under the constant name
 * and kept on the instance, so that dictionary must be reachable the first time Definition or
 * DictionaryTableNumber is read. Each join property builds a new join expression every time it is
 * read.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("UDListHeadingLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDListHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Each column name appears twice, once in the attribute and once in the constructor call,
        /// so renaming a column means changing both places.
        /// </summary>
        [DatabaseField("udlistheadinglink_id")]
        readonly Int32FieldInfo _udlistheadinglinkId;

        [DatabaseField("udlist_id")]
        readonly Int32FieldInfo _uDListId;

        [DatabaseField("heading_id")]
        readonly Int32FieldInfo _headingId;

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
        /// Stays null until Definition is first read and is filled by that read.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// This constant is passed to the base constructor and also used as the dictionary lookup
        /// key, so changing it affects both.
        /// </summary>
        public const string DictionaryTableName = "UDListHeadingLink";

        public int DictionaryTableNumber
        {
            // Reading this triggers the Definition lookup on first use, so it has the same need
            // for a current QuadaDor dictionary.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The obsolete attribute has its error flag set to true, so any code that references this
        /// property fails to compile. Unlike Definition, it would look up the dictionary again on
        /// every read.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Looks up the table from the current QuadaDor dictionary on first access and caches it on
        /// this instance. Later calls return the cached value without another lookup.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Only a null field leads to the dictionary lookup. Once the field is set, later
                // reads skip the lock.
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
        /// This is a field initializer, so the lock object exists before the constructor body or
        /// any property runs.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Being internal, instances can only be created from within the same assembly.
        /// </summary>
        internal UDListHeadingLinkTableInfo()
            : base(DictionaryTableName)
        {
            _udlistheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "udlistheadinglink_id");
            _uDListId = new Int32FieldInfo(this, FieldDataType.Int32, "udlist_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // This column uses the Counter data type rather than an integer type, and its
            // descriptor is the 16-bit unsigned kind.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Counter, "updatedCount");

            // All eight descriptors built above are registered here. A new column needs a field, a
            // construction line and an entry in this call.
            RegisterFields(
                _udlistheadinglinkId,
                 _uDListId,
                 _headingId,
                 _registered,
                 _registeredAssociateId,
                 _updated,
                 _updatedAssociateId,
                 _updatedCount);
        }

        public Int32FieldInfo UdlistheadinglinkId { get { return _udlistheadinglinkId; } }
        public Int32FieldInfo UDListId { get { return _uDListId; } }
        public Int32FieldInfo HeadingId { get { return _headingId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        #region [[ Relations ]]
        /// <summary>
        /// Joins on this row's udlist_id equal to UDList's UDListId. The UDList table info is
        /// fetched again from TablesInfo on every read.
        /// </summary>
        public TargetedInnerJoin<UDListTableInfo> UDListId_InnerJoin_UDList
        {
            get
            {
                UDListTableInfo right = TablesInfo.GetUDListTableInfo();
                return new TargetedInnerJoin<UDListTableInfo>((this.UDListId).Equal(right.UDListId));
            }
        }

        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo right = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>((this.HeadingId).Equal(right.HeadingId));
            }
        }

        /// <summary>
        /// Two properties join to Associate, one through registered_associate_id and one through
        /// updated_associate_id. Each compares its own column with Associate's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>((this.RegisteredAssociateId).Equal(right.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>((this.UpdatedAssociateId).Equal(right.AssociateId));
            }
        }

        #endregion
    }
}
