/*
 * Describes the traveller table to the ZenreTix.Data query layer. The constructor creates one
 * field-info object for each of the eighteen columns and registers them all with the TableInfo
 * base, and the getters expose those same objects for building queries. Definition looks up the
 * runtime SoTable in the current QuadaDor dictionary on its first read and caches it per instance.
 * The join properties link the last record and playback numbers to traveltransactionlog ids, the
 * travel id and the registered and updated associate columns to Associate, and the traveller id to
 * RefCountRange. Unlike the transaction log table, this class defines no Idx restriction methods.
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
    [DatabaseTable("traveller")]
    [ExcludeFromCodeCoverage]
    public class TravellerTableInfo : TableInfo
    {
        /// <summary>
        /// Internal. The join getters of TravelTransactionLogTableInfo obtain instances through
        /// TablesInfo.GetTravellerTableInfo, and the base receives the same name as
        /// DictionaryTableName.
        /// </summary>
        internal TravellerTableInfo()
            : base("traveller")
        {
            _travellerId = new Int32FieldInfo(this, FieldDataType.UInt, "traveller_id");
            _systemlevel = new UInt16FieldInfo(this, FieldDataType.UShort, "systemlevel");
            _travelId = new Int32FieldInfo(this, FieldDataType.UInt, "travel_id");
            _areaId = new Int32FieldInfo(this, FieldDataType.UInt, "area_id");
            _generatedtime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "generatedtime");
            _lastRecordtime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_recordtime");
            _lastRecordnumber = new Int32FieldInfo(this, FieldDataType.UInt, "last_recordnumber");
            _lastPlaybacktime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_playbacktime");
            _lastPlaybacknumber = new Int32FieldInfo(this, FieldDataType.UInt, "last_playbacknumber");
            _databasetype = new UInt16FieldInfo(this, FieldDataType.UShort, "databasetype");
            // encryptedComm has its own field-info type, TravelEncryptionChildFieldInfo, rather
            // than UInt16FieldInfo, although it is stored as UShort like the short columns around
            // it.
            _encryptedComm = new TravelEncryptionChildFieldInfo(this, FieldDataType.UShort, "encryptedComm");
            // dbTag is the only string column in this table.
            _dbTag = new StringFieldInfo(this, FieldDataType.String, "dbTag");
            _defaultMakeReturn = new UInt16FieldInfo(this, FieldDataType.UShort, "defaultMakeReturn");
            // registered and updated are declared as UtcDateTime, whereas generatedtime,
            // last_recordtime and last_playbacktime use DateTime; all of them are still exposed as
            // DateTimeFieldInfo.
            _registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.UInt, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.UInt, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
            // All eighteen fields built above are registered, in construction order. A new column
            // needs a declared field, a constructor call, an entry here and a getter.
            RegisterFields(new FieldInfo[] { _travellerId, _systemlevel, _travelId, _areaId, _generatedtime, _lastRecordtime, _lastRecordnumber, _lastPlaybacktime, _lastPlaybacknumber, _databasetype, _encryptedComm, _dbTag, _defaultMakeReturn, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        #region Fields
        /// <summary>
        /// The column names in these attributes repeat the constructor's names, including the
        /// camel-case ones such as encryptedComm, dbTag, defaultMakeReturn and updatedCount, so
        /// rename both together.
        /// </summary>
        [DatabaseField("traveller_id")]
        private readonly Int32FieldInfo _travellerId;
        [DatabaseField("systemlevel")]
        private readonly UInt16FieldInfo _systemlevel;
        [DatabaseField("travel_id")]
        private readonly Int32FieldInfo _travelId;
        [DatabaseField("area_id")]
        private readonly Int32FieldInfo _areaId;
        [DatabaseField("generatedtime")]
        private readonly DateTimeFieldInfo _generatedtime;
        [DatabaseField("last_recordtime")]
        private readonly DateTimeFieldInfo _lastRecordtime;
        [DatabaseField("last_recordnumber")]
        private readonly Int32FieldInfo _lastRecordnumber;
        [DatabaseField("last_playbacktime")]
        private readonly DateTimeFieldInfo _lastPlaybacktime;
        [DatabaseField("last_playbacknumber")]
        private readonly Int32FieldInfo _lastPlaybacknumber;
        [DatabaseField("databasetype")]
        private readonly UInt16FieldInfo _databasetype;
        [DatabaseField("encryptedComm")]
        private readonly TravelEncryptionChildFieldInfo _encryptedComm;
        [DatabaseField("dbTag")]
        private readonly StringFieldInfo _dbTag;
        [DatabaseField("defaultMakeReturn")]
        private readonly UInt16FieldInfo _defaultMakeReturn;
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
        /// Key for the dictionary lookups in Definition and RuntimeDefinition; it must match the
        /// name under which the dictionary holds the table.
        /// </summary>
        public const string DictionaryTableName = "traveller";

        /// <summary>
        /// Reading this loads Definition, so it needs a current QuadaDor context the first time it
        /// is read.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Using this property is a compile error because the Obsolete error flag is true. Unlike
        /// Definition, it also does a fresh lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get 
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Holds the SoTable after the first successful read of Definition; it is null before that.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Lock object private to this instance and used only by Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Gets the table runtime dictionary information.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Reads after the cache is filled skip the lock and the lookup entirely, so the
                // cost of the dictionary access falls on the first read alone.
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
        public Int32FieldInfo TravellerId
        {
            get { return _travellerId; }
        }
        public UInt16FieldInfo Systemlevel
        {
            get { return _systemlevel; }
        }
        public Int32FieldInfo TravelId
        {
            get { return _travelId; }
        }
        public Int32FieldInfo AreaId
        {
            get { return _areaId; }
        }
        public DateTimeFieldInfo Generatedtime
        {
            get { return _generatedtime; }
        }
        public DateTimeFieldInfo LastRecordtime
        {
            get { return _lastRecordtime; }
        }
        public Int32FieldInfo LastRecordnumber
        {
            get { return _lastRecordnumber; }
        }
        public DateTimeFieldInfo LastPlaybacktime
        {
            get { return _lastPlaybacktime; }
        }
        public Int32FieldInfo LastPlaybacknumber
        {
            get { return _lastPlaybacknumber; }
        }
        public UInt16FieldInfo Databasetype
        {
            get { return _databasetype; }
        }
        public TravelEncryptionChildFieldInfo EncryptedComm
        {
            get { return _encryptedComm; }
        }
        public StringFieldInfo DbTag
        {
            get { return _dbTag; }
        }
        public UInt16FieldInfo DefaultMakeReturn
        {
            get { return _defaultMakeReturn; }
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
        /// TravelId_InnerJoin_Associate
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> TravelId_InnerJoin_Associate
        {
            get 
            {
                var right = TablesInfo.GetAssociateTableInfo();
                // The condition matches TravelId, as the property name says, against
                // Associate.AssociateId. Each read builds a new join object.
                return new TargetedInnerJoin<AssociateTableInfo>(TravelId.Equal(right.AssociateId));
            }
        }
        /// <summary>
        /// LastRecordnumber_InnerJoin_TravelTransactionLog
        /// </summary>
        public TargetedInnerJoin<TravelTransactionLogTableInfo> LastRecordnumber_InnerJoin_TravelTransactionLog
        {
            get 
            {
                var right = TablesInfo.GetTravelTransactionLogTableInfo();
                // Inner join on LastRecordnumber against the log id, so a query through it keeps
                // only travellers that have a matching traveltransactionlog row. The log table
                // offers the reverse direction as a left outer join.
                return new TargetedInnerJoin<TravelTransactionLogTableInfo>(LastRecordnumber.Equal(right.TraveltransactionlogId));
            }
        }
        /// <summary>
        /// LastPlaybacknumber_InnerJoin_TravelTransactionLog
        /// </summary>
        public TargetedInnerJoin<TravelTransactionLogTableInfo> LastPlaybacknumber_InnerJoin_TravelTransactionLog
        {
            get 
            {
                var right = TablesInfo.GetTravelTransactionLogTableInfo();
                // Same pattern as the join above, applied to LastPlaybacknumber. Its reverse is
                // TravelTransactionLogTableInfo.LeftOuterJoin_Traveller_LastPlaybacknumber.
                return new TargetedInnerJoin<TravelTransactionLogTableInfo>(LastPlaybacknumber.Equal(right.TraveltransactionlogId));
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
                // Links the registering associate. The next property does the same for the
                // updating associate through UpdatedAssociateId.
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
                // Matches UpdatedAssociateId against Associate.AssociateId, in the same shape as
                // the registered join.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(right.AssociateId));
            }
        }
        /// <summary>
        /// LeftOuterJoin_RefCountRange_TravellerId
        /// </summary>
        public TargetedLeftOuterJoin<RefCountRangeTableInfo> LeftOuterJoin_RefCountRange_TravellerId
        {
            get
            {
                var right = TablesInfo.GetRefCountRangeTableInfo();
                // Matches TravellerId with the RefCountRange column of the same name. As a left
                // outer join, it keeps the traveller side even when no range row matches.
                return new TargetedLeftOuterJoin<RefCountRangeTableInfo>(TravellerId.Equal(right.TravellerId));
            }
        }
        #endregion Public Field/Property/Child/ForeignKey/IndexMember(s)

    }
#pragma warning restore 1591
#endregion Table Definitions

}
