using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Information about ResourceOverride table
    /// </summary>
    [DatabaseTable("ResourceOverride")]
    [ExcludeFromCodeCoverage]
    public class ResourceOverrideTableInfo : TableInfo {
        /// <summary>
        /// The DatabaseField names must match the column names passed to the field constructors
        /// below, or the attribute and the registered field describe different columns.
        /// </summary>
        [DatabaseField("resourceoverride_id")]
        private Int32FieldInfo _resourceOverrideId;

        [DatabaseField("ResourceName")]
        private StringFieldInfo _resourceName;

        [DatabaseField("Culture")]
        private StringFieldInfo _culture;

        [DatabaseField("ResourceValue")]
        private StringFieldInfo _resourceValue;

        [DatabaseField("IsActive")]
        private UInt16FieldInfo _isActive;

        [DatabaseField("registered")]
        private DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Must equal the name passed to the base constructor; Definition looks the table up in the
        /// current dictionary by this key.
        /// </summary>
        public const string DictionaryTableName = "ResourceOverride";

        public int DictionaryTableNumber {
            // Resolves Definition, so the first read needs a current database with this table in
            // its dictionary.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked as an error, so any caller fails to compile; it reads the current database on
        /// each call instead of caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// Cached after the first successful lookup. The null check is outside the lock, so two
        /// threads may both look the table up; each stores the same dictionary entry. A null lookup
        /// result is not cached and is retried on the next read.
        /// </summary>
        public override SoTable Definition {
            get {
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Internal so instances come from TablesInfo rather than callers constructing their own.
        /// </summary>
        internal ResourceOverrideTableInfo() : base("ResourceOverride")
        {
            _resourceOverrideId = new Int32FieldInfo(this, FieldDataType.Int32, "resourceoverride_id");
            _resourceName = new StringFieldInfo(this, FieldDataType.String, "ResourceName");
            _culture = new StringFieldInfo(this, FieldDataType.String, "Culture");
            _resourceValue = new StringFieldInfo(this, FieldDataType.String, "ResourceValue");
            _isActive = new UInt16FieldInfo(this, FieldDataType.UInt16, "IsActive");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // Every field built above must be listed here; a field left out is not registered with
            // the table.
            RegisterFields(new FieldInfo[] {
                _resourceOverrideId,
                _resourceName,
                _culture,
                _resourceValue,
                _isActive,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }
        
        /// <summary>
        /// Information about resourceoverride_id field
        /// <para>
        /// Description: Unique column resourceoverride_id
        /// </para>
        /// </summary>
        public Int32FieldInfo ResourceOverrideId { get { return _resourceOverrideId; } }
        
        /// <summary>
        /// Information about ResourceName field
        /// <para>
        /// Description: EJResource Resource Name
        /// </para>
        /// </summary>
        public StringFieldInfo ResourceName { get { return _resourceName; } }

        /// <summary>
        /// Information about Culture field
        /// <para>
        /// Description: Culture value en-GB
        /// </para>
        /// </summary>
        public StringFieldInfo Culture { get { return _culture; } }
        
        /// <summary>
        /// Information about ResourceValue field
        /// <para>
        /// Description: Resource Value
        /// </para>
        /// </summary>
        public StringFieldInfo ResourceValue { get { return _resourceValue; } }
        
        /// <summary>
        /// Information about IsActive field
        /// <para>
        /// Description: Status of the record (deleted, new, active, disables, etc.)
        /// </para>
        /// </summary>
        public UInt16FieldInfo IsActive { get { return _isActive; } }
        
        /// <summary>
        /// Information about registered field
        /// <para>
        /// Description: Time enty was registered
        /// </para>
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        
        /// <summary>
        /// Information about registered_associate_id field
        /// <para>
        /// Description: ID of the user that registerd the ejreourceOverride (-1 = local, -2 = sync)
        /// </para>
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        
        /// <summary>
        /// Information about updated field
        /// <para>
        /// Description: Time of last change to the record
        /// </para>
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        
        /// <summary>
        /// Information about updated_associate_id field
        /// <para>
        /// Description: Associate id of user that updated the record (-1 = local, -2 = sync)
        /// </para>
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        
        /// <summary>
        /// Information about updatedCount field
        /// <para>
        /// Description: Count of times this record have been saved.
        /// </para>
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Inner join, so rows whose registered_associate_id has no associate row (such as the -1
        /// and -2 markers) drop out of the result.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId));
            }
        }

        /// <summary>
        /// Same as the registered join, keyed on updated_associate_id instead.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId));
            }
        }

        /// <summary>
        /// The name goes in as a parameter rather than as SQL text; a null name is passed through
        /// as is.
        /// </summary>
        public Restriction IdxResourceName(string resourceName)
        {
            return ResourceName.Equal(S.Parameter(resourceName));
        }
    }
}
