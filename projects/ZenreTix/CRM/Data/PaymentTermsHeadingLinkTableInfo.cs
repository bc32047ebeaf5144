/*
 * Describes the PaymentTermsHeadingLink table to the SQL layer. The constructor builds eight typed
 * column descriptors, each owned by this instance, and registers them with the TableInfo base, and
 * read-only properties expose them for building queries. Definition looks up the table's
 * dictionary entry by name through QuadaDor.GetCurrent() on first use and keeps it on the
 * instance. Four join properties pair a column here with a key column of PaymentTerms, Heading or
 * Associate, fetched from TablesInfo, so a query can reach the linked rows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Runtime.Utilities;
using System.Security.Principal;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Logic;
using ZenreTix.Globalization.Formatting;
using ZenreTix.Globalization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Data
{
    ///<summary>DatabaseTable: 'PaymentTermsHeadingLink'</summary>
    [ZenreTix.Data.SQL.DatabaseTable("PaymentTermsHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class PaymentTermsHeadingLinkTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// PaymentTermsHeadingLink id
        /// </summary>
        [DatabaseField("paymenttermsheadinglink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTermsHeadingLinkId;
        
        
        /// <summary>
        /// Relation to PaymentTermsTable
        /// </summary>
        [DatabaseField("paymentterms_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTermsId;
        
        
        /// <summary>
        /// Relation to HeadingTable
        /// </summary>
        [DatabaseField("heading_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _headingId;
        
        
        /// <summary>
        /// DateTime column 'registered'. Its Int32 partner registered_associate_id is the column
        /// that joins to Associate further down.
        /// </summary>
        [DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        
        
        /// <summary>
        /// Int32 column matched against AssociateTableInfo.AssociateId by
        /// RegisteredAssociateId_InnerJoin_Associate.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        
        
        /// <summary>
        /// DateTime column. Like registered, it has an associate column beside it that joins to
        /// Associate.
        /// </summary>
        [DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        
        
        /// <summary>
        /// Int32 column matched against AssociateTableInfo.AssociateId by
        /// UpdatedAssociateId_InnerJoin_Associate.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        
        
        /// <summary>
        /// Held as UInt16, so its values range from 0 to 65535. The column text keeps its
        /// camel-case spelling, unlike the snake_case names around it.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        
        
        /// <summary>
        /// Name of dictionary table
        /// </summary>
        public const string DictionaryTableName = "PaymentTermsHeadingLink";
        
        /// <summary>
        /// This is not a constant. Each read goes through Definition, so the first read triggers
        /// the dictionary lookup, and the number comes from whichever database was current at that
        /// moment.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Obsolete with error set to true, so any code that references it fails to compile. Unlike
        /// Definition, it looks the table up again on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        /// <summary>
        /// Stays null until Definition is first read. Only that getter writes it.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Resolves the dictionary entry for this table on first read and caches it on this
        /// instance. Later reads return the cached entry, even if QuadaDor.GetCurrent() would now
        /// return a different database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null check sits outside the lock, so once the entry is set, reads return it
                // without locking.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Indexes the current database's dictionary by DictionaryTableName. What
                        // happens for a name the dictionary lacks is decided by that indexer, not
                        // here.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Per-instance lock used only by Definition, so separate instances never block one
        /// another.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal, so instances are created only inside this assembly. It passes
        /// DictionaryTableName to the base, then gives each descriptor this instance as owner, the
        /// matching FieldDataType and the same column text as its DatabaseField attribute.
        /// </summary>
        internal PaymentTermsHeadingLinkTableInfo() : base(DictionaryTableName)
        {
            _paymentTermsHeadingLinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttermsheadinglink_id");
            _paymentTermsId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymentterms_id");
            _headingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "heading_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // Registers all eight descriptors in declaration order. Adding a column takes a field,
            // a descriptor built above and an entry in this call.
            this.RegisterFields(_paymentTermsHeadingLinkId, _paymentTermsId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }
        
        /// <summary>
        /// PaymentTermsHeadingLink id
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTermsHeadingLinkId
        {
            get
            {
                return _paymentTermsHeadingLinkId ;
            }
        }
        
        /// <summary>
        /// Relation to PaymentTermsTable
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTermsId
        {
            get
            {
                return _paymentTermsId ;
            }
        }
        
        /// <summary>
        /// Relation to HeadingTable
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo HeadingId
        {
            get
            {
                return _headingId ;
            }
        }
        
        /// <summary>
        /// Returns the same descriptor on every read, because the backing field is readonly and set
        /// only in the constructor.
        /// </summary>
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
        {
            get
            {
                return _registered ;
            }
        }
        
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId ;
            }
        }
        
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated
        {
            get
            {
                return _updated ;
            }
        }
        
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId ;
            }
        }
        
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount ;
            }
        }
        /// <summary>
        /// Builds a new join on every read. It fetches the PaymentTerms table info from TablesInfo
        /// and wraps the condition paymentterms_id = PaymentTermsTableInfo.PaymentTermsId as an
        /// inner join targeted at that table.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<PaymentTermsTableInfo> PaymentTermsId_InnerJoin_PaymentTerms
        {
            get
            {
                var otherInfo = TablesInfo.GetPaymentTermsTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<PaymentTermsTableInfo>(PaymentTermsId.Equal(otherInfo.PaymentTermsId));
            }
        }
        
        /// <summary>
        /// Same pattern, matching heading_id against HeadingTableInfo.HeadingId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                var otherInfo = TablesInfo.GetHeadingTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(otherInfo.HeadingId));
            }
        }
        
        /// <summary>
        /// Matches registered_associate_id against AssociateTableInfo.AssociateId. The next
        /// property reaches the same table through the other associate column.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var otherInfo = TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(otherInfo.AssociateId));
            }
        }
        
        /// <summary>
        /// Same construction on updated_associate_id, so a query can pick which of the two
        /// associate columns leads to Associate.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var otherInfo = TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(otherInfo.AssociateId));
            }
        }
    }
}
