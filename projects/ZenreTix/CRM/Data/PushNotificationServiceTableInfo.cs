/*
 * Describes the PushNotificationService table as typed column objects for building SQL. The
 * internal constructor creates one field object per column and passes them all to RegisterFields,
 * and the read-only properties return those same instances. Three navigator properties build inner
 * joins from this table's associate id columns to the Associate table's AssociateId. The
 * dictionary definition is fetched from QuadaDor.GetCurrent() on the first read of Definition and
 * then cached in _definition, and DictionaryTableNumber reads through it.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Timing;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// ZenreTix.CRM.Data.PushNotificationServiceTableInfo
    /// This class wraps database table PushNotificationService
    /// </summary>
    [DatabaseTable("PushNotificationService")]
    [ExcludeFromCodeCoverage]
    public class PushNotificationServiceTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        #region Constructor
        
        /// <summary>
        /// The constructor is internal, so instances can only be created by code in this assembly.
        /// The name passed to the base, the DatabaseTable attribute and DictionaryTableName all use
        /// the same literal.
        /// </summary>
        internal PushNotificationServiceTableInfo() : base("PushNotificationService")
        {
            // Each column is built from its owning table, a storage type and its database name.
            // The name string here matches the DatabaseField attribute on the backing field below
            // and has to stay identical to it.
            _pushNotificationServiceId = new Int32FieldInfo(this, FieldDataType.Int, "pushnotificationservice_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.Int, "AssociateId");
            _deviceIdentifier = new StringFieldInfo(this, FieldDataType.Text, "DeviceIdentifier");
            _deviceDisplayName = new StringFieldInfo(this, FieldDataType.Text, "DeviceDisplayName");
            // DevicePlatform uses the dedicated NotificationPlatformFieldInfo wrapper rather than
            // a plain numeric one, while still declaring UShort as its storage type.
            _devicePlatform = new NotificationPlatformFieldInfo(this, FieldDataType.UShort, "DevicePlatform");
            _pNSHandle = new StringFieldInfo(this, FieldDataType.Text, "PNSHandle");
            _tags = new StringFieldInfo(this, FieldDataType.Text, "Tags");
            // PNSHandleUpdateDate and LastNotificationDate are declared as DateTime, whereas
            // registered and updated further down use Date. Both kinds are wrapped in
            // DateTimeFieldInfo.
            _pNSHandleUpdateDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "PNSHandleUpdateDate");
            _lastNotificationDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "LastNotificationDate");
            // TotalNotificationCount and TimeZoneId use FieldDataType.Integer, while the id
            // columns use FieldDataType.Int; these are two distinct enum members.
            _totalNotificationCount = new Int32FieldInfo(this, FieldDataType.Integer, "TotalNotificationCount");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            // updatedCount is an unsigned 16-bit column, so its values range from 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
            _language = new StringFieldInfo(this, FieldDataType.Text, "Language");
            _pocketVersion = new StringFieldInfo(this, FieldDataType.Text, "PocketVersion");
            _oSVersion = new StringFieldInfo(this, FieldDataType.Text, "OSVersion");
            _timeZoneId = new Int32FieldInfo(this, FieldDataType.Integer, "TimeZoneId");
            // Registration comes after every field exists, because the call receives the field
            // objects themselves. A column created above but left out of this list is never handed
            // to the base class.
            RegisterFields(
                 _pushNotificationServiceId,
                 _associateId,
                 _deviceIdentifier,
                 _deviceDisplayName,
                 _devicePlatform,
                 _pNSHandle,
                 _tags,
                 _pNSHandleUpdateDate,
                 _lastNotificationDate,
                 _totalNotificationCount,
                 _registered,
                 _registeredAssociateId,
                 _updated,
                 _updatedAssociateId,
                 _updatedCount,
                 _language,
                 _pocketVersion,
                 _oSVersion,
                 _timeZoneId
            );
        }
        #endregion

        #region Fields
        /// <summary>
        /// Each backing field is readonly and assigned once in the constructor, so the objects
        /// returned by the properties stay the same for the life of this instance.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("pushnotificationservice_id")]
        private readonly Int32FieldInfo _pushNotificationServiceId;

        [ZenreTix.Data.SQL.DatabaseField("AssociateId")]
        private readonly Int32FieldInfo _associateId;

        [ZenreTix.Data.SQL.DatabaseField("DeviceIdentifier")]
        private readonly StringFieldInfo _deviceIdentifier;

        [ZenreTix.Data.SQL.DatabaseField("DeviceDisplayName")]
        private readonly StringFieldInfo _deviceDisplayName;

        [ZenreTix.Data.SQL.DatabaseField("DevicePlatform")]
        private readonly NotificationPlatformFieldInfo _devicePlatform;

        [ZenreTix.Data.SQL.DatabaseField("PNSHandle")]
        private readonly StringFieldInfo _pNSHandle;

        [ZenreTix.Data.SQL.DatabaseField("Tags")]
        private readonly StringFieldInfo _tags;

        [ZenreTix.Data.SQL.DatabaseField("PNSHandleUpdateDate")]
        private readonly DateTimeFieldInfo _pNSHandleUpdateDate;

        [ZenreTix.Data.SQL.DatabaseField("LastNotificationDate")]
        private readonly DateTimeFieldInfo _lastNotificationDate;

        [ZenreTix.Data.SQL.DatabaseField("TotalNotificationCount")]
        private readonly Int32FieldInfo _totalNotificationCount;

        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        [ZenreTix.Data.SQL.DatabaseField("Language")]
        private readonly StringFieldInfo _language;

        [ZenreTix.Data.SQL.DatabaseField("PocketVersion")]
        private readonly StringFieldInfo _pocketVersion;

        [ZenreTix.Data.SQL.DatabaseField("OSVersion")]
        private readonly StringFieldInfo _oSVersion;

        [ZenreTix.Data.SQL.DatabaseField("TimeZoneId")]
        private readonly Int32FieldInfo _timeZoneId;

        #endregion

        #region Properties

        /// <summary>
        /// The properties hand out the stored field instances, so query code built from this table
        /// refers to the exact objects that were registered.
        /// </summary>
        public Int32FieldInfo PushNotificationServiceId { get { return _pushNotificationServiceId;}}
        public Int32FieldInfo AssociateId { get { return _associateId;}}
        public StringFieldInfo DeviceIdentifier { get { return _deviceIdentifier;}}
        public StringFieldInfo DeviceDisplayName { get { return _deviceDisplayName;}}
        public NotificationPlatformFieldInfo DevicePlatform { get { return _devicePlatform;}}
        public StringFieldInfo PNSHandle { get { return _pNSHandle;}}
        public StringFieldInfo Tags { get { return _tags;}}
        public DateTimeFieldInfo PNSHandleUpdateDate { get { return _pNSHandleUpdateDate;}}
        public DateTimeFieldInfo LastNotificationDate { get { return _lastNotificationDate;}}
        public Int32FieldInfo TotalNotificationCount { get { return _totalNotificationCount;}}
        public DateTimeFieldInfo Registered { get { return _registered;}}
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId;}}
        public DateTimeFieldInfo Updated { get { return _updated;}}
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId;}}
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount;}}
        public StringFieldInfo Language { get { return _language;}}
        public StringFieldInfo PocketVersion { get { return _pocketVersion;}}
        public StringFieldInfo OSVersion { get { return _oSVersion;}}
        public Int32FieldInfo TimeZoneId { get { return _timeZoneId;}}

        #endregion

        #region Navigators

        /// <summary>
        /// Each read calls TablesInfo.GetAssociateTableInfo and builds a new join whose condition
        /// is this table's AssociateId equal to the Associate table's AssociateId. Nothing is
        /// cached between reads.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = AssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }

        /// <summary>
        /// This navigator follows the same pattern but compares registered_associate_id instead.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = RegisteredAssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }

        /// <summary>
        /// This one compares updated_associate_id against the same Associate column, so the three
        /// navigators differ only in which local column they use.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo>  UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo() ;
                Equal onExpression = UpdatedAssociateId.Equal( targetTable.AssociateId );
                return new TargetedInnerJoin<AssociateTableInfo>( onExpression );
            }
        }
        #endregion

        #region Dictionary

        /// <summary>
        /// This lock object guards the assignment of _definition. It is per instance, so separate
        /// instances each do their own lookup.
        /// </summary>
        private object _defLock = new object();

        public const string DictionaryTableName = "PushNotificationService";

        private SoTable _definition;

        /// <summary>
        /// Reading this forces Definition, so the first access performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// This is marked obsolete with error set to true, so any code that references it fails to
        /// compile. It does a fresh lookup on every call and ignores the cached _definition.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // After the first assignment this check is false, and the getter returns the
                // stored value without taking the lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The definition comes from the current QuadaDor's dictionary at first
                        // access and is then kept for the life of this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion Dictionary
         
    }//class
}//namespace
