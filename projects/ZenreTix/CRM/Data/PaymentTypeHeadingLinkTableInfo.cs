/*
 * Describes the PaymentTypeHeadingLink table, pairing payment type ids with heading ids, as typed
 * column descriptors for the SQL layer. The constructor creates and registers the eight
 * descriptors with the TableInfo base, and read-only properties hand them out. Definition fetches
 * the table's dictionary entry from the current database on first use and keeps it. The join
 * properties connect the two link columns and the two associate columns to PaymentType, Heading
 * and Associate via table infos obtained from TablesInfo.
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
    ///<summary>DatabaseTable: 'PaymentTypeHeadingLink'</summary>
    [ZenreTix.Data.SQL.DatabaseTable("PaymentTypeHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class PaymentTypeHeadingLinkTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// PaymentTypeHeadingLink id
        /// </summary>
        [DatabaseField("paymenttypeheadinglink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTypeHeadingLinkId;
        
        
        /// <summary>
        /// Relation to PaymentType table
        /// </summary>
        [DatabaseField("paymenttype_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTypeId;
        
        
        /// <summary>
        /// Relation to HeadingTable
        /// </summary>
        [DatabaseField("heading_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _headingId;
        
        
        /// <summary>
        /// DateTime column. Its associate column, registered_associate_id, joins to Associate.
        /// </summary>
        [DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        
        
        /// <summary>
        /// Int32 column used by RegisteredAssociateId_InnerJoin_Associate against
        /// AssociateTableInfo.AssociateId.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        
        
        /// <summary>
        /// DateTime column, paired with updated_associate_id.
        /// </summary>
        [DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        
        
        /// <summary>
        /// Int32 column used by UpdatedAssociateId_InnerJoin_Associate against
        /// AssociateTableInfo.AssociateId.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        
        
        /// <summary>
        /// UInt16, so 0 to 65535. The column text is camel-case, unlike the snake_case columns
        /// above.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        
        
        /// <summary>
        /// Name of dictionary table
        /// </summary>
        public const string DictionaryTableName = "PaymentTypeHeadingLink";
        
        /// <summary>
        /// Comes from the cached Definition, so it reflects the database that was current when
        /// Definition was first read.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Because the Obsolete error flag is true, referencing it is a compile error. Each read
        /// repeats the dictionary lookup.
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
        /// Backing store for Definition, null until first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Fills _definition on the first read and returns the stored entry afterwards. A later
        /// change of QuadaDor.GetCurrent() does not affect an instance that has already resolved.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Tested before taking the lock, so the common path after the first read does no
                // locking.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Dictionary lookup by DictionaryTableName on the database current at this
                        // moment.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Lock object per instance, used only inside Definition.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal constructor. It hands DictionaryTableName to the base, then binds each
        /// descriptor to this instance with its FieldDataType and the column text that matches its
        /// DatabaseField attribute.
        /// </summary>
        internal PaymentTypeHeadingLinkTableInfo() : base(DictionaryTableName)
        {
            _paymentTypeHeadingLinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttypeheadinglink_id");
            _paymentTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttype_id");
            _headingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "heading_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // Registers the eight descriptors in declaration order. A new column also needs its
            // own entry here.
            this.RegisterFields(_paymentTypeHeadingLinkId, _paymentTypeId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }
        
        /// <summary>
        /// PaymentTypeHeadingLink id
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTypeHeadingLinkId
        {
            get
            {
                return _paymentTypeHeadingLinkId ;
            }
        }
        
        /// <summary>
        /// Relation to PaymentType table
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTypeId
        {
            get
            {
                return _paymentTypeId ;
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
        /// Hands out the readonly descriptor created in the constructor, the same object on each
        /// read.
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
        /// Builds a new inner join on each read, with the condition paymenttype_id =
        /// PaymentTypeTableInfo.PaymentTypeId. PaymentTypeTableInfo has the mirror left outer join
        /// back to this table.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<PaymentTypeTableInfo> PaymentTypeId_InnerJoin_PaymentType
        {
            get
            {
                var otherInfo = TablesInfo.GetPaymentTypeTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<PaymentTypeTableInfo>(PaymentTypeId.Equal(otherInfo.PaymentTypeId));
            }
        }
        
        /// <summary>
        /// Matches heading_id against HeadingTableInfo.HeadingId, taken from TablesInfo.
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
        /// Matches registered_associate_id against AssociateTableInfo.AssociateId.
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
        /// Matches updated_associate_id against AssociateTableInfo.AssociateId. This is the second,
        /// separate route to Associate.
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
