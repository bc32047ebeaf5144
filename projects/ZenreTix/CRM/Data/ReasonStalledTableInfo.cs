/*
 * Describes the ReasonStalled table for the query layer through ten typed column descriptors, two
 * inner joins to Associate, and four left outer joins. The internal constructor creates the
 * descriptors owned by this instance and registers them with the TableInfo base in one array.
 * Read-only properties expose the descriptors. Each left outer join pairs this table's key with
 * the ReasonStalledId field of Sale, SaleHist, ReasonStalledGroupLink or ReasonStalledHeadingLink.
 * The two link descriptors in turn join back to this table through their own inner-join
 * properties. The SoTable definition is fetched lazily from the current QuadaDor dictionary and
 * cached per instance.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
        /// <summary>
        /// Tabledescriptor-class for the Reasonstalled
    [DatabaseTable("ReasonStalled")]
    [ExcludeFromCodeCoverage]
    public class ReasonStalledTableInfo : TableInfo
    {
    
                /// <summary>
                /// Dictionary-table name.
        /// </summary>
        public const string DictionaryTableName = "ReasonStalled";
        
        /// <summary>
        /// Table number in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// This is a private lock object, used only inside the Definition getter.
        /// </summary>
        private Object _defLock = new Object();
        /// <summary>
        /// Resolves the SoTable entry by DictionaryTableName from QuadaDor.GetCurrent() and caches
        /// it for the life of this instance.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Only a null cache causes a lookup. If the dictionary returns null, the cache
                // stays empty and the next read retries.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The key is DictionaryTableName, whose text equals the name given to the
                        // base constructor.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // DictionaryTableNumber reads its TableNumber from this value.
                return _definition;
            }
        }

        /// <summary>
        /// ReasonStalled_Id field.
        /// </summary>
        [DatabaseField("ReasonStalled_Id")]
        private readonly Int32FieldInfo _reasonStalledId;

        /// <summary>
        /// name field.
        /// </summary>
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        /// <summary>
        /// rank field.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        /// <summary>
        /// tooltip field.
        /// </summary>
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;

        /// <summary>
        /// deleted field.
        /// </summary>
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;

        /// <summary>
        /// registered field.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// registered_associate_id field.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// updated field.
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// updated_associate_id field.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// updatedCount field.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Constructor for the descriptor field.
        /// </summary>
        internal ReasonStalledTableInfo() :
            #region  super-call For the TableInfo class.
            base
            (
                "ReasonStalled"
            #endregion
            )
        {
            #region TableField-instances for TableInfo
            // This column name is spelled in mixed case to match its DatabaseField attribute,
            // while the link tables name their column reasonstalled_id. All four left outer joins
            // below compare this descriptor with the other tables' ReasonStalledId.
            _reasonStalledId = new Int32FieldInfo(this, FieldDataType.Int32, "ReasonStalled_Id");
            // The name column and the tooltip column are the two StringFieldInfo columns of this
            // table.
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // Rank is held as an unsigned 16-bit value, from 0 to 65535.
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            // The deleted column also uses an unsigned 16-bit descriptor rather than a boolean
            // type.
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            // This is one of the two DateTimeFieldInfo columns; updated is the other.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            // RegisteredAssociateId_InnerJoin_Associate compares this column with AssociateId.
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            // UpdatedAssociateId_InnerJoin_Associate compares this column with AssociateId.
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            #endregion

            #region RegisterFields-call For the TableInfo class.
            // This runs after all ten readonly fields are assigned, so the array holds no nulls. A
            // new column needs a construction line above and an entry in this array.
            RegisterFields(new FieldInfo[]
            {
                _reasonStalledId
                , _name
                , _rank
                , _tooltip
                , _deleted
                , _registered
                , _registeredAssociateId
                , _updated
                , _updatedAssociateId
                , _updatedCount
            });
            #endregion
        }

        /// <summary>
        /// ReasonStalledId field.
        /// </summary>
        public Int32FieldInfo ReasonStalledId { get { return _reasonStalledId; } }

        /// <summary>
        /// Name field.
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }

        /// <summary>
        /// Rank field.
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }

        /// <summary>
        /// Tooltip field.
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// Deleted field.
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }

        /// <summary>
        /// Registered field.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// RegisteredAssociateId field.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Updated field.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// UpdatedAssociateId field.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// UpdatedCount field.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Innerjoin-clause for the RegisteredAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Each read builds a new join object.
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // A reason registered by associate 12 joins the Associate row whose AssociateId is
                // 12.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the UpdatedAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // This uses the same Associate descriptor lookup as the registered join, but keyed on
            // a different column.
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // Compares updated_associate_id with AssociateId.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

        /// <summary>
        /// Join-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ReasonStalledId
        {
            // The left outer joins run from this table's key outward. Reasons are kept even when
            // the other table has no row that refers to them.
            get
            {
                // Fetches the Sale descriptor for its ReasonStalledId field.
                var joinTable = TablesInfo.GetSaleTableInfo();
                // If reason 5 appears on three sales, the join yields three rows for it. If reason
                // 5 appears on none, it yields one row with no sale values.
                return new TargetedLeftOuterJoin<SaleTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Join-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo> LeftOuterJoin_ReasonStalledGroupLink_ReasonStalledId
        {
            get
            {
                // Gets the group link descriptor, whose own inner join points back to this table's
                // key.
                var joinTable = TablesInfo.GetReasonStalledGroupLinkTableInfo();
                // A reason linked to two groups produces two rows, and a reason without group
                // links still produces one row.
                return new TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Join-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo> LeftOuterJoin_ReasonStalledHeadingLink_ReasonStalledId
        {
            get
            {
                // Gets the heading link descriptor. The reverse direction is that descriptor's
                // ReasonStalledId_InnerJoin_ReasonStalled.
                var joinTable = TablesInfo.GetReasonStalledHeadingLinkTableInfo();
                // Pairs this key with the heading link's reasonstalled_id, keeping reasons that
                // have no heading links.
                return new TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Join-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ReasonStalledId
        {
            get
            {
                // Fetches the SaleHist descriptor for its ReasonStalledId field.
                var joinTable = TablesInfo.GetSaleHistTableInfo();
                // This follows the same pattern as the Sale join. Each matching SaleHist row adds
                // a result row, and a reason with no history still appears once.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

    }
}
