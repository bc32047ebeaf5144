/*
 * Describes the PaymentTypeGroupLink table, which links payment type ids to group ids, for the SQL
 * query layer. The constructor creates one typed descriptor per column, bound to this instance,
 * and registers them with the TableInfo base. Properties expose the descriptors for use in
 * conditions. Definition resolves the table's dictionary entry from the current database once and
 * caches it. Join properties combine this table's id columns with keys of PaymentType, UserGroup
 * and Associate taken from TablesInfo.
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
    ///<summary>DatabaseTable: 'PaymentTypeGroupLink'</summary>
    [ZenreTix.Data.SQL.DatabaseTable("PaymentTypeGroupLink")]
    [ExcludeFromCodeCoverage]
    public class PaymentTypeGroupLinkTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// PaymentTypeGroupLink id
        /// </summary>
        [DatabaseField("paymenttypegrouplink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTypeGroupLinkId;
        
        
        /// <summary>
        /// Relation to PaymentType table
        /// </summary>
        [DatabaseField("paymenttype_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _paymentTypeId;
        
        
        /// <summary>
        /// Relation to GroupTable
        /// </summary>
        [DatabaseField("group_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;
        
        
        /// <summary>
        /// DateTime column 'registered', paired with registered_associate_id, which joins to
        /// Associate.
        /// </summary>
        [DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        
        
        /// <summary>
        /// Int32 column joined to AssociateTableInfo.AssociateId by
        /// RegisteredAssociateId_InnerJoin_Associate.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        
        
        /// <summary>
        /// DateTime column 'updated', paired with updated_associate_id.
        /// </summary>
        [DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        
        
        /// <summary>
        /// Int32 column joined to AssociateTableInfo.AssociateId by
        /// UpdatedAssociateId_InnerJoin_Associate.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        
        
        /// <summary>
        /// UInt16 descriptor, so the column holds 0 to 65535. The column text is camel-case, unlike
        /// the others.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        
        
        /// <summary>
        /// Name of dictionary table
        /// </summary>
        public const string DictionaryTableName = "PaymentTypeGroupLink";
        
        /// <summary>
        /// Reads through Definition, so calling this first performs the dictionary lookup as a side
        /// effect.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// With the error flag set to true, any reference to this member fails to compile. It
        /// queries the dictionary again on every read rather than caching.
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
        /// Cache for Definition. It stays null until the first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Resolves the dictionary entry on first read and keeps it on this instance. Later reads
        /// return the kept entry even if QuadaDor.GetCurrent() would now return another database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The check runs without the lock, so reads after the entry is set never wait on
                // _defLock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Looks up DictionaryTableName in the dictionary of whichever database
                        // QuadaDor.GetCurrent() returns at first read.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Instance-level lock object, used only by the Definition getter.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Only code in this assembly can construct it. Each descriptor gets this instance as
        /// owner, a FieldDataType that matches its class, and the column text that also appears on
        /// its DatabaseField attribute.
        /// </summary>
        internal PaymentTypeGroupLinkTableInfo() : base(DictionaryTableName)
        {
            _paymentTypeGroupLinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttypegrouplink_id");
            _paymentTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "paymenttype_id");
            _groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // All eight descriptors go to the base in the order the fields are declared. A column
            // left out of this call is not registered with the base.
            this.RegisterFields(_paymentTypeGroupLinkId, _paymentTypeId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }
        
        /// <summary>
        /// PaymentTypeGroupLink id
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo PaymentTypeGroupLinkId
        {
            get
            {
                return _paymentTypeGroupLinkId ;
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
        /// Relation to GroupTable
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo GroupId
        {
            get
            {
                return _groupId ;
            }
        }
        
        /// <summary>
        /// Returns the readonly descriptor built in the constructor. The same instance comes back
        /// on every read.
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
        /// Each read creates a new join. It gets the PaymentType table info from TablesInfo and
        /// wraps paymenttype_id = PaymentTypeTableInfo.PaymentTypeId as an inner join on that
        /// table.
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
        /// Targets UserGroupTableInfo, not a table named Group. The group_id column is matched
        /// against UserGroupTableInfo.UserGroupId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                var otherInfo = TablesInfo.GetUserGroupTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(otherInfo.UserGroupId));
            }
        }
        
        /// <summary>
        /// Matches registered_associate_id against AssociateTableInfo.AssociateId, built fresh on
        /// each read.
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
        /// Same as the previous join, but through updated_associate_id, so each associate column
        /// reaches Associate through its own join.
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
