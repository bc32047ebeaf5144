/*
 * Describes the Business table. The constructor builds ten column descriptors covering the id,
 * name, rank, tooltip, deleted and audit columns, registers them as one array and exposes them
 * through read-only properties. The dictionary definition is fetched lazily from QuadaDor and
 * cached on the instance. Two inner joins point from the audit associate columns to Associate.
 * Four left outer joins run the other way, matching this table's business_id against a column of
 * Contact, Person, BusinessGroupLink or BusinessHeadingLink.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data
{
    [DatabaseTable("Business")]
    [ExcludeFromCodeCoverage]
    public class BusinessTableInfo : TableInfo
    {
        /// <summary>
        /// DictionaryTableName is the informal name of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public const string DictionaryTableName = "Business";
        /// <summary>
        /// DictionaryTableNumber is the table number of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Delegates to Definition, so the first read triggers and caches the dictionary
            // lookup.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// RuntimeDefinition gives direct, runtime access to the table's dictionary definition
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        static public SoTable RuntimeDefinition
        {
            // Referencing this property is a compile error because Obsolete is given true. The
            // getter also bypasses the cached _definition.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        SoTable _definition;
        /// <summary>
        /// Definition gives access to the SoTable instance that this class represents.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // After a non-null result is cached, this branch is skipped and no lock is taken.
                // A null lookup result is retried on every call.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the lock exists whenever
        /// Definition is read.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Constructor.  Don't use this, since it's internal.
        /// </summary>
        internal BusinessTableInfo()
            : base("Business")
        {
            // name and tooltip are Text strings. rank and deleted, like updatedCount, pair
            // UInt16FieldInfo with FieldDataType.Byte. The ids pair Int32FieldInfo with Int.
            _businessId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "business_id");
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "name");
            _rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "rank");
            _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "tooltip");
            _deleted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "deleted");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
            // The mixed-case column string updatedCount is used as is, matching its DatabaseField
            // attribute below.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");

            // Registers all ten descriptors in declaration order. A new column must be added here
            // as well as built above, or RegisterFields never receives it.
            RegisterFields(new FieldInfo[]
                {
                    _businessId,
                    _name,
                    _rank,
                    _tooltip,
                    _deleted,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _updatedCount
                });
        }

#pragma warning disable 1591, 0612
        /// <summary>
        /// Both SuppressMessage attributes, together with DatabaseField, apply to the _businessId
        /// field declaration that follows, not to the class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Compatibility", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Generated code")]

        [DatabaseField("business_id")]
        readonly Int32FieldInfo _businessId;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        [DatabaseField("rank")]
        readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")]
        readonly StringFieldInfo _tooltip;
        [DatabaseField("deleted")]
        readonly UInt16FieldInfo _deleted;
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
        /// Properties only return the readonly descriptors, so a query built from two reads refers
        /// to the same field object.
        /// </summary>
        public Int32FieldInfo BusinessId
        {
            get { return _businessId; }
        }
        public StringFieldInfo Name
        {
            get { return _name; }
        }
        public UInt16FieldInfo Rank
        {
            get { return _rank; }
        }
        public StringFieldInfo Tooltip
        {
            get { return _tooltip; }
        }
        public UInt16FieldInfo Deleted
        {
            get { return _deleted; }
        }
        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }
        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        /// <summary>
        /// Matches registered_associate_id, and below updated_associate_id, to Associate's
        /// AssociateId. A new join object is built on every read.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    RegisteredAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    UpdatedAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// Unlike the inner joins, the condition puts this table's key first: BusinessId equals
        /// ContactTableInfo.BusinessIdx, so the other table holds the referring column.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ContactTableInfo> LeftOuterJoin_Contact_BusinessIdx
        {
            get
            {
                ZenreTix.CRM.Data.ContactTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetContactTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.ContactTableInfo>(
                    BusinessId.Equal(pointsAtTableInfo.BusinessIdx));
            }
        }
        /// <summary>
        /// Person is matched through a column also named BusinessIdx, the same as Contact.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PersonTableInfo> LeftOuterJoin_Person_BusinessIdx
        {
            get
            {
                ZenreTix.CRM.Data.PersonTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.PersonTableInfo>(
                    BusinessId.Equal(pointsAtTableInfo.BusinessIdx));
            }
        }
        /// <summary>
        /// Compares the same column pair as
        /// BusinessGroupLinkTableInfo.BusinessId_InnerJoin_Business, but from the Business side and
        /// as a left outer join.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.BusinessGroupLinkTableInfo> LeftOuterJoin_BusinessGroupLink_BusinessId
        {
            get
            {
                ZenreTix.CRM.Data.BusinessGroupLinkTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetBusinessGroupLinkTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.BusinessGroupLinkTableInfo>(
                    BusinessId.Equal(pointsAtTableInfo.BusinessId));
            }
        }
        /// <summary>
        /// BusinessHeadingLink is matched on its BusinessId column; each read fetches its table
        /// info from TablesInfo.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo> LeftOuterJoin_BusinessHeadingLink_BusinessId
        {
            get
            {
                ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetBusinessHeadingLinkTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo>(
                    BusinessId.Equal(pointsAtTableInfo.BusinessId));
            }
        }
#pragma warning restore 1591, 0612
    }
}
