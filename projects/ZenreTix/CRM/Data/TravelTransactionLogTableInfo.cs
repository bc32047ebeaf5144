/*
 * Describes the traveltransactionlog table to the ZenreTix.Data query layer. The constructor
 * builds one field-info object per column and registers them with the TableInfo base, and the
 * public getters hand out those same objects for building queries. Definition fetches the runtime
 * SoTable from the current QuadaDor dictionary on its first read and caches it per instance, and
 * DictionaryTableNumber reads through it. The join properties pair this table's id or associate
 * column with columns of Associate, TravelGeneratedTransaction, Traveller and TravelCurrent. The
 * Idx methods build equality restrictions on type, on tablenumber, or on both.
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
    [DatabaseTable("traveltransactionlog")]
    [ExcludeFromCodeCoverage]
    public class TravelTransactionLogTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so instances are made inside the assembly; other tables' join getters obtain
        /// this one through TablesInfo.GetTravelTransactionLogTableInfo. The name passed to the
        /// base is the same string as DictionaryTableName and the DatabaseTable attribute.
        /// </summary>
        internal TravelTransactionLogTableInfo()
            : base("traveltransactionlog")
        {
            _traveltransactionlogId = new Int32FieldInfo(this, FieldDataType.UInt, "traveltransactionlog_id");
            _ttime = new DateTimeFieldInfo(this, FieldDataType.DateTime, "ttime");
            _prevRecordId = new Int32FieldInfo(this, FieldDataType.UInt, "prev_record_id");
            _type = new TrlogTransTypeFieldInfo(this, FieldDataType.UShort, "type");
            _associateId = new Int32FieldInfo(this, FieldDataType.UInt, "associate_id");
            _tablenumber = new UInt16FieldInfo(this, FieldDataType.Short, "tablenumber");
            _recordId = new Int32FieldInfo(this, FieldDataType.UInt, "record_id");
            _flags = new TtlFlagsFieldInfo(this, FieldDataType.UShort, "flags");
            _applicationId = new Int32FieldInfo(this, FieldDataType.Int, "application_id");
            // Every field built above is passed here, in the order it was built. A new column
            // follows the same pattern: a declared field, a constructor call, an entry in this
            // array, and a getter.
            RegisterFields(new FieldInfo[] { _traveltransactionlogId, _ttime, _prevRecordId, _type, _associateId, _tablenumber, _recordId, _flags, _applicationId });
        }
        
        #region Fields
        /// <summary>
        /// Each DatabaseField attribute carries the same column name as the matching constructor
        /// call, so rename both together.
        /// </summary>
        [DatabaseField("traveltransactionlog_id")]
        private readonly Int32FieldInfo _traveltransactionlogId;
        [DatabaseField("ttime")]
        private readonly DateTimeFieldInfo _ttime;
        [DatabaseField("prev_record_id")]
        private readonly Int32FieldInfo _prevRecordId;
        [DatabaseField("type")]
        private readonly TrlogTransTypeFieldInfo _type;
        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;
        [DatabaseField("tablenumber")]
        private readonly UInt16FieldInfo _tablenumber;
        [DatabaseField("record_id")]
        private readonly Int32FieldInfo _recordId;
        [DatabaseField("flags")]
        private readonly TtlFlagsFieldInfo _flags;
        [DatabaseField("application_id")]
        private readonly Int32FieldInfo _applicationId;
        #endregion Fields

        /// <summary>
        /// Key that Definition and RuntimeDefinition use to look the table up in the dictionary.
        /// </summary>
        public const string DictionaryTableName = "traveltransactionlog";

        /// <summary>
        /// Goes through Definition, so the first read triggers the dictionary lookup and needs a
        /// current QuadaDor context.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The Obsolete error flag is true, so any reference to this property fails to compile.
        /// Unlike Definition, it would also look the table up again on every read.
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
        /// Cache for Definition; it stays null until the first read.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Per-instance lock object, used only by the Definition getter.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Gets the table runtime dictionary information.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // A read reaches the lookup only while the cache is still null. Later reads return
                // the cached SoTable without taking the lock.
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
        public Int32FieldInfo TraveltransactionlogId
        {
            get { return _traveltransactionlogId; }
        }
        public DateTimeFieldInfo Ttime
        {
            get { return _ttime; }
        }
        public Int32FieldInfo PrevRecordId
        {
            get { return _prevRecordId; }
        }
        public TrlogTransTypeFieldInfo Type
        {
            get { return _type; }
        }
        public Int32FieldInfo AssociateId
        {
            get { return _associateId; }
        }
        public UInt16FieldInfo Tablenumber
        {
            get { return _tablenumber; }
        }
        public Int32FieldInfo RecordId
        {
            get { return _recordId; }
        }
        public TtlFlagsFieldInfo Flags
        {
            get { return _flags; }
        }
        public Int32FieldInfo ApplicationId
        {
            get { return _applicationId; }
        }
        /// <summary>
        /// AssociateId_InnerJoin_Associate
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get 
            {
                var right = TablesInfo.GetAssociateTableInfo();
                // Each read builds a new join object. The condition matches this row's AssociateId
                // against Associate.AssociateId, and the right-hand table info comes from
                // TablesInfo.
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(right.AssociateId));
            }
        }
        /// <summary>
        /// LeftOuterJoin_TravelGeneratedTransaction_TranlogfirstId
        /// </summary>
        public TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo> LeftOuterJoin_TravelGeneratedTransaction_TranlogfirstId
        {
            get
            {
                var right = TablesInfo.GetTravelGeneratedTransactionTableInfo();
                // Matches TraveltransactionlogId against
                // TravelGeneratedTransaction.TranlogfirstId. The next property uses TranloglastId
                // instead, so a query can join through either column.
                return new TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo>(TraveltransactionlogId.Equal(right.TranlogfirstId));
            }
        }
        /// <summary>
        /// LeftOuterJoin_TravelGeneratedTransaction_TranloglastId
        /// </summary>
        public TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo> LeftOuterJoin_TravelGeneratedTransaction_TranloglastId
        {
            get
            {
                var right = TablesInfo.GetTravelGeneratedTransactionTableInfo();
                return new TargetedLeftOuterJoin<TravelGeneratedTransactionTableInfo>(TraveltransactionlogId.Equal(right.TranloglastId));
            }
        }
        /// <summary>
        /// LeftOuterJoin_Traveller_LastRecordnumber
        /// </summary>
        public TargetedLeftOuterJoin<TravellerTableInfo> LeftOuterJoin_Traveller_LastRecordnumber
        {
            get
            {
                var right = TablesInfo.GetTravellerTableInfo();
                // Reverse of TravellerTableInfo.LastRecordnumber_InnerJoin_TravelTransactionLog,
                // written from this side as a left outer join on the same two columns.
                return new TargetedLeftOuterJoin<TravellerTableInfo>(TraveltransactionlogId.Equal(right.LastRecordnumber));
            }
        }
        /// <summary>
        /// LeftOuterJoin_Traveller_LastPlaybacknumber
        /// </summary>
        public TargetedLeftOuterJoin<TravellerTableInfo> LeftOuterJoin_Traveller_LastPlaybacknumber
        {
            get
            {
                var right = TablesInfo.GetTravellerTableInfo();
                // Reverse of TravellerTableInfo.LastPlaybacknumber_InnerJoin_TravelTransactionLog,
                // on the same two columns.
                return new TargetedLeftOuterJoin<TravellerTableInfo>(TraveltransactionlogId.Equal(right.LastPlaybacknumber));
            }
        }
        /// <summary>
        /// LeftOuterJoin_TravelCurrent_LastRecordnumber
        /// </summary>
        public TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_LastRecordnumber
        {
            get
            {
                var right = TablesInfo.GetTravelCurrentTableInfo();
                // Matches the same id against TravelCurrent.LastRecordnumber; the property below
                // uses FirstRecordnumber.
                return new TargetedLeftOuterJoin<TravelCurrentTableInfo>(TraveltransactionlogId.Equal(right.LastRecordnumber));
            }
        }
        /// <summary>
        /// LeftOuterJoin_TravelCurrent_FirstRecordnumber
        /// </summary>
        public TargetedLeftOuterJoin<TravelCurrentTableInfo> LeftOuterJoin_TravelCurrent_FirstRecordnumber
        {
            get
            {
                var right = TablesInfo.GetTravelCurrentTableInfo();
                return new TargetedLeftOuterJoin<TravelCurrentTableInfo>(TraveltransactionlogId.Equal(right.FirstRecordnumber));
            }
        }
        #endregion Public Field/Property/Child/ForeignKey/IndexMember(s)

        /// <summary>
        /// Equality restriction on Tablenumber alone. IdxTypeTablenumber builds the same
        /// comparison, so a change here should be mirrored there.
        /// </summary>
        public Restriction IdxTablenumber(short tablenumber)
        {
            return Tablenumber.Equal(S.Parameter(tablenumber, true));
        }
        public Restriction IdxType(TrlogTransType type)
        {
            // Type is cast to Argument before Equal is called, both here and in
            // IdxTypeTablenumber, while the Tablenumber comparisons use the field directly.
            return ((Argument) Type).Equal(S.Parameter(type));
        }
        public Restriction IdxTypeTablenumber(TrlogTransType type, short tablenumber)
        {
            // Combines the two equality restrictions with And, so a row must match both values.
            // For example, a type T with tablenumber 5 selects only rows whose type is T and whose
            // tablenumber is 5.
            return ((Argument) Type).Equal(S.Parameter(type)).And(Tablenumber.Equal(S.Parameter(tablenumber, true)));
        }
    }
#pragma warning restore 1591
#endregion Table Definitions

}
