/*
 * Describes the PaymentType table for the SQL query layer: id, name, rank, tooltip and deleted
 * columns plus the registered and updated audit columns. The constructor builds ten typed
 * descriptors bound to this instance and registers them with the TableInfo base, and properties
 * expose them for conditions and joins. Definition resolves the table's dictionary entry once from
 * the current database. Besides inner joins to Associate, it offers left outer joins from
 * paymenttype_id to the two link tables, which refer back to this table through their own
 * paymenttype_id columns.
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
    ///<summary>DatabaseTable: 'PaymentType'</summary>
    [ZenreTix.Data.SQL.DatabaseTable("PaymentType")]
    [ExcludeFromCodeCoverage]
    public class PaymentTypeTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// PaymentType id
        /// </summary>
        [DatabaseField("paymenttype_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTypeId;
        
        
        /// <summary>
        /// Name
        /// </summary>
        [DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;
        
        
        /// <summary>
        /// Rank
        /// </summary>
        [DatabaseField("rank")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _rank;
        
        
        /// <summary>
        /// Tooltip
        /// </summary>
        [DatabaseField("tooltip")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _tooltip;
        
        
        /// <summary>
        /// Deleted
        /// </summary>
        [DatabaseField("deleted")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _deleted;
        
        
        /// <summary>
        /// DateTime column whose associate column, registered_associate_id, joins to Associate.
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
        /// DateTime column paired with updated_associate_id.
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
        /// UInt16 descriptor, values 0 to 65535, with a camel-case column text.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        
        
        /// <summary>
        /// Name of dictionary table
        /// </summary>
        public const string DictionaryTableName = "PaymentType";
        
        /// <summary>
        /// Calls Definition, so the first read performs and caches the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Obsolete with error true, so referencing it does not compile. It would look the table up
        /// on every read.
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
        /// Null until Definition first runs, then holds the resolved entry.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Resolves on first read and reuses the stored entry afterwards, tying this instance to
        /// the database that was current at that first read.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The lock is only taken while the entry is still null.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Looks up DictionaryTableName in the dictionary of the database returned
                        // by QuadaDor.GetCurrent().
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Per-instance lock, used only by Definition.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal, so it is created only within this assembly. The ten descriptors each take this
        /// instance, their FieldDataType (String for name and tooltip, UInt16 for rank, deleted and
        /// updatedCount) and the column text from their DatabaseField attribute.
        /// </summary>
        internal PaymentTypeTableInfo() : base(DictionaryTableName)
        {
            _paymentTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttype_id");
            _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _rank = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "rank");
            _tooltip = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "tooltip");
            _deleted = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "deleted");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // Registers all ten descriptors in declaration order. A column added above must also
            // be added here.
            this.RegisterFields(_paymentTypeId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }
        
        /// <summary>
        /// PaymentType id
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTypeId
        {
            get
            {
                return _paymentTypeId ;
            }
        }
        
        /// <summary>
        /// Name
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name ;
            }
        }
        
        /// <summary>
        /// Rank
        /// </summary>
        public ZenreTix.Data.SQL.UInt16FieldInfo Rank
        {
            get
            {
                return _rank ;
            }
        }
        
        /// <summary>
        /// Tooltip
        /// </summary>
        public ZenreTix.Data.SQL.StringFieldInfo Tooltip
        {
            get
            {
                return _tooltip ;
            }
        }
        
        /// <summary>
        /// Deleted
        /// </summary>
        public ZenreTix.Data.SQL.UInt16FieldInfo Deleted
        {
            get
            {
                return _deleted ;
            }
        }
        
        /// <summary>
        /// Returns the readonly descriptor built in the constructor, the same object each time.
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
        /// New inner join per read, matching registered_associate_id against
        /// AssociateTableInfo.AssociateId.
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
        /// Matches updated_associate_id against AssociateTableInfo.AssociateId, giving the second
        /// associate column its own join.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var otherInfo = TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(otherInfo.AssociateId));
            }
        }
        
        /// <summary>
        /// Left outer join on paymenttype_id = PaymentTypeGroupLinkTableInfo.PaymentTypeId, so
        /// payment types with no link rows are kept, with null link columns. For example, a type
        /// linked to three groups yields three rows, and an unlinked type yields one.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo> LeftOuterJoin_PaymentTypeGroupLink_PaymentTypeId
        {
            get
            {
                var otherInfo = TablesInfo.GetPaymentTypeGroupLinkTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>(PaymentTypeId.Equal(otherInfo.PaymentTypeId));
            }
        }
        
        /// <summary>
        /// Same left outer join pattern against PaymentTypeHeadingLinkTableInfo.PaymentTypeId,
        /// built fresh on each read. A type with no heading links still appears once.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo> LeftOuterJoin_PaymentTypeHeadingLink_PaymentTypeId
        {
            get
            {
                var otherInfo = TablesInfo.GetPaymentTypeHeadingLinkTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo>(PaymentTypeId.Equal(otherInfo.PaymentTypeId));
            }
        }
    }
}
