/*
 * Describes the TrayApp table to the ZenreTix.Data query layer. The constructor builds field-info
 * objects for the eleven columns and registers them with the TableInfo base, and the getters
 * return those same objects. Definition caches the runtime SoTable after its first lookup in the
 * current QuadaDor dictionary. The three join properties each link one associate column to
 * Associate.AssociateId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Events;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
#region Table Definitions
#pragma warning disable 1591
    /// <exclude />
    [DatabaseTable("TrayApp")]
    [ExcludeFromCodeCoverage]
    public class TrayAppTableInfo : TableInfo
    {
        /// <summary>
        /// Internal. The mixed-case name "TrayApp" appears identically in the attribute, in this
        /// base call and in DictionaryTableName.
        /// </summary>
        internal TrayAppTableInfo()
            : base("TrayApp")
        {
            _trayAppId = new Int32FieldInfo(this, FieldDataType.UInt, "TrayApp_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.UInt, "associateId");
            _pageGenerated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "pageGenerated");
            _presenceDetected = new DateTimeFieldInfo(this, FieldDataType.DateTime, "presenceDetected");
            // guid is held as a string column, not as a System.Guid value.
            _guid = new StringFieldInfo(this, FieldDataType.String, "guid");
            _lcid = new Int32FieldInfo(this, FieldDataType.UInt, "lcid");
            _registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.UInt, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.UInt, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
            // The eleven fields are registered in construction order. A new column needs a field,
            // a constructor call, an entry here and a getter.
            RegisterFields(new FieldInfo[] { _trayAppId, _associateId, _pageGenerated, _presenceDetected, _guid, _lcid, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        #region Fields
        /// <summary>
        /// The attribute names match the constructor's column names exactly, including the case in
        /// TrayApp_id and associateId.
        /// </summary>
        [DatabaseField("TrayApp_id")]
        private readonly Int32FieldInfo _trayAppId;
        [DatabaseField("associateId")]
        private readonly Int32FieldInfo _associateId;
        [DatabaseField("pageGenerated")]
        private readonly DateTimeFieldInfo _pageGenerated;
        [DatabaseField("presenceDetected")]
        private readonly DateTimeFieldInfo _presenceDetected;
        [DatabaseField("guid")]
        private readonly StringFieldInfo _guid;
        [DatabaseField("lcid")]
        private readonly Int32FieldInfo _lcid;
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
        #endregion Fields

        /// <summary>
        /// Used as-is for the dictionary lookup, so its case must match the table's entry in the
        /// dictionary.
        /// </summary>
        public const string DictionaryTableName = "TrayApp";

        /// <summary>
        /// Reads through Definition, so the first read performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so referring to it does not compile. It would
        /// look the table up on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get 
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        private SoTable _definition;

        private object _defLock = new object();

        /// <summary>
        /// Gets the table runtime dictionary information.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The lookup and lock run only while the cache is null; afterwards the stored
                // SoTable is returned directly.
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

        #region Public Field/Property/Child/ForeignKey/IndexMember(s)
        public Int32FieldInfo TrayAppId
        {
            get { return _trayAppId; }
        }
        public Int32FieldInfo AssociateId
        {
            get { return _associateId; }
        }
        public DateTimeFieldInfo PageGenerated
        {
            get { return _pageGenerated; }
        }
        public DateTimeFieldInfo PresenceDetected
        {
            get { return _presenceDetected; }
        }
        public StringFieldInfo Guid
        {
            get { return _guid; }
        }
        public Int32FieldInfo Lcid
        {
            get { return _lcid; }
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
        /// AssociateId_InnerJoin_Associate
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get 
            {
                var right = TablesInfo.GetAssociateTableInfo();
                // Joins on associateId, a column spelled without the underscore used by the
                // registered and updated associate columns, against Associate.AssociateId.
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(right.AssociateId));
            }
        }
        /// <summary>
        /// RegisteredAssociateId_InnerJoin_Associate
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            {
                var right = TablesInfo.GetAssociateTableInfo();
                // Same join shape as above, this time using the registering associate column.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(right.AssociateId));
            }
        }
        /// <summary>
        /// UpdatedAssociateId_InnerJoin_Associate
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            {
                var right = TablesInfo.GetAssociateTableInfo();
                // Same join shape again, using the updating associate column.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(right.AssociateId));
            }
        }
        #endregion Public Field/Property/Child/ForeignKey/IndexMember(s)

    }
#pragma warning restore 1591
#endregion Table Definitions

}
