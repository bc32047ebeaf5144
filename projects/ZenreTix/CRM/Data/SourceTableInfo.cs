using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Provides strongly-typed static access to metadata about the database
    /// table Source.
    /// For more documentation on the Source table, please refer to the online ZenreTix database dictionary.
    /// </summary>
    [DatabaseTable("Source")]
    [ExcludeFromCodeCoverage]
    public class SourceTableInfo : TableInfo
    {
        [DatabaseField("Source_id")]
        private readonly Int32FieldInfo _sourceId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;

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

        private SoTable _definition;

        /// <summary>
        /// The current runtime's Dictionary.SQL's name for the table.
        /// </summary>
        public const string DictionaryTableName = "Source";

        //... Non-field properties

        /// <summary>
        /// The current runtime's Dictionary.SQL's number for the table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Obtains metadata from the current runtime's Dictionary.SQL about
        /// the table.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Gets a class describing runtime Dictionary.SQL metadata for this
        /// table: its' tables, fields and indexes.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The null check is outside the lock, so two threads can both fetch the
                // definition; the dictionary lookup is repeated, and the last write wins.
                if (_definition == null)
                {
                    // The lock only serializes the assignment itself; because there is no second
                    // null check inside it, it does not stop a repeated lookup.
                    lock (_defLock)
                    {
                        // The definition is looked up in whichever database is current at first
                        // access and then kept for the life of this instance, even if the current
                        // database changes later.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // This returns whatever the dictionary lookup produced; if that was null, the next
                // call looks it up again.
                return _definition;
            }
        }
        /// <summary>
        /// This is an instance field, so each table info object locks on its own object and never
        /// on one shared between instances.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The constructor is internal, so instances are only created inside this assembly; joins
        /// below get their partner tables from TablesInfo rather than constructing them.
        /// </summary>
        internal SourceTableInfo() :
            base("Source")
        {
            // Each field passes its column name, and that name must match the DatabaseField
            // attribute on the backing field above.
            _sourceId = new Int32FieldInfo(this, FieldDataType.Int32, "Source_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Every field created above must appear in this list; one left out is declared but not
            // registered with the base table.
            RegisterFields(new FieldInfo[]
            {
                _sourceId, _name, _rank, _tooltip, _deleted, _registered, 
                 _registeredAssociateId, _updated, _updatedAssociateId, 
                 _updatedCount
            });
        }

        //... Field accessors
        /// <summary>
        /// The table's field Source_id.
        /// </summary>
        public Int32FieldInfo SourceId { get { return _sourceId; } }

        /// <summary>
        /// The table's field name.
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }

        /// <summary>
        /// The table's field rank.
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }

        /// <summary>
        /// The table's field tooltip.
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// The table's field deleted.
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }

        /// <summary>
        /// The table's field registered.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// The table's field registered_associate_id.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// The table's field updated.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// The table's field updated_associate_id.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// The table's field updatedCount.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Inner joins the Source table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // The Associate table info is fetched again on each read of this property, so
                // every read builds a new join object.
                var t = TablesInfo.GetAssociateTableInfo();
                // An inner join drops Source rows whose registered_associate_id has no matching
                // Associate row.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    RegisteredAssociateId.Equal(t.AssociateId));
            }
        }


        /// <summary>
        /// Inner joins the Source table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                // This joins on the updating associate rather than the registering one, so a query
                // can use both joins to reach two different Associate rows.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    UpdatedAssociateId.Equal(t.AssociateId));
            }
        }


        /// <summary>
        /// Left outer joins the Source table with the Sale table.
        /// </summary>
        /// <returns>A left outer join specification.</returns>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_SourceId
        {
            get
            {
                var t = TablesInfo.GetSaleTableInfo();
                // A left outer join keeps each Source row even when no Sale refers to it; a source
                // used by several sales appears once per sale.
                return new TargetedLeftOuterJoin<SaleTableInfo>(
                    SourceId.Equal(t.SourceId));
            }
        }


        /// <summary>
        /// Left outer joins the Source table with the SourceGroupLink table.
        /// </summary>
        /// <returns>A left outer join specification.</returns>
        public TargetedLeftOuterJoin<SourceGroupLinkTableInfo> LeftOuterJoin_SourceGroupLink_SourceId
        {
            get
            {
                var t = TablesInfo.GetSourceGroupLinkTableInfo();
                // One Source row appears once per group link, or once with null link columns if it
                // has none.
                return new TargetedLeftOuterJoin<SourceGroupLinkTableInfo>(
                    SourceId.Equal(t.SourceId));
            }
        }


        /// <summary>
        /// Left outer joins the Source table with the SourceHeadingLink table.
        /// </summary>
        /// <returns>A left outer join specification.</returns>
        public TargetedLeftOuterJoin<SourceHeadingLinkTableInfo> LeftOuterJoin_SourceHeadingLink_SourceId
        {
            get
            {
                var t = TablesInfo.GetSourceHeadingLinkTableInfo();
                // One Source row appears once per heading link, or once with null link columns if
                // it has none.
                return new TargetedLeftOuterJoin<SourceHeadingLinkTableInfo>(
                    SourceId.Equal(t.SourceId));
            }
        }


        /// <summary>
        /// Left outer joins the Source table with the SaleHist table.
        /// </summary>
        /// <returns>A left outer join specification.</returns>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_SourceId
        {
            get
            {
                var t = TablesInfo.GetSaleHistTableInfo();
                // This joins from Source to the sale history rows that carry the same source id.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(
                    SourceId.Equal(t.SourceId));
            }
        }

    }
}
