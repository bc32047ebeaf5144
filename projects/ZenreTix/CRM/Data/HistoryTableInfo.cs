/*
 * Describes the "History" table for query building. The constructor builds seven field
 * descriptors, binds them to this instance and registers them with the base TableInfo, and
 * properties expose them. Definition looks the table up in the dictionary of QuadaDor.GetCurrent()
 * on first read and caches it. AssociateId_InnerJoin_Associate matches associate_id against the
 * associate table's AssociateId. Two helper methods build restrictions for lookups by associate:
 * IdxAssociateId(42) compares associate_id with a value made from 42, and
 * IdxAssociateIdTableId(42, 7) combines that test with a table_id test through And, so both must
 * hold.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Internal;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///   <para>Class that provides runtime access to the database table "History".
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("History")]
    public class HistoryTableInfo : TableInfo
    {
        /// <summary>
        ///   <para>Name in the database of the table "History", through the constant field DictionaryTableName.
        /// </summary>
        public const string DictionaryTableName = "History";
        /// <summary>
        ///   <para>Database table number of "History".</para>
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads go through Definition, so the first read triggers the lookup.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        ///   <para>The runtime definition of the table.</para>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Obsolete with error set to true, so references fail to compile; it bypasses the
            // cache and queries the dictionary on every read.
            get
            {
                return QuadaDor.GetCurrent().Dictionary["History"];
            }
        }
        /// <summary>
        ///   <para>The dictionary definition of the table.</para>
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Unlike the keys in the other table infos, this key is the capitalized "History",
                // matching DictionaryTableName and the base constructor argument.
                if (_definition == null)
                {
                    // The cache is filled once and never reset in this class, so the first
                    // definition fetched is returned from then on.
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary["History"];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock target used only by Definition.
        /// </summary>
        object _defLock = new object();
        SoTable _definition = null;
        /// <summary>
        /// Here the key column keeps its name: history_id maps to HistoryId.
        /// </summary>
        [DatabaseField("history_id")]
        readonly Int32FieldInfo _historyId;
        [DatabaseField("associate_id")]
        readonly Int32FieldInfo _associateId;
        /// <summary>
        /// table_id is the only column typed as FieldDataType.TableNumber and is held in a
        /// UInt16FieldInfo; IdxAssociateIdTableId takes a short for it.
        /// </summary>
        [DatabaseField("table_id")]
        readonly UInt16FieldInfo _tableId;
        /// <summary>
        /// record_id and extra_id are plain Integer columns, and no join or helper in this class is
        /// built on them.
        /// </summary>
        [DatabaseField("record_id")]
        readonly Int32FieldInfo _recordId;
        [DatabaseField("extra_id")]
        readonly Int32FieldInfo _extraId;
        /// <summary>
        /// rank and updatedCount are UInt16FieldInfo typed as FieldDataType.SmallInteger.
        /// </summary>
        [DatabaseField("rank")]
        readonly UInt16FieldInfo _rank;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Internal constructor; the readonly descriptors must be created here, each with this
        /// instance as owner and the column name from its DatabaseField attribute.
        /// </summary>
        internal HistoryTableInfo()
            : base("History")
        {
            this._historyId = new Int32FieldInfo(this, FieldDataType.Integer, "history_id");
            // associate_id is the column that both helper methods and the associate join test.
            this._associateId = new Int32FieldInfo(this, FieldDataType.Integer, "associate_id");
            this._tableId = new UInt16FieldInfo(this, FieldDataType.TableNumber, "table_id");
            this._recordId = new Int32FieldInfo(this, FieldDataType.Integer, "record_id");
            this._extraId = new Int32FieldInfo(this, FieldDataType.Integer, "extra_id");
            this._rank = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "rank");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
            // Registers only after all seven descriptors exist, since the array reads the fields
            // and would otherwise hold nulls.
            this.RegisterFields(new FieldInfo[] {
                    this._historyId,
                    this._associateId,
                    this._tableId,
                    this._recordId,
                    this._extraId,
                    this._rank,
                    this._updatedCount});
        }
        /// <summary>
        ///   <para>Access to the database field "history_id" in the database table "History" through the property HistoryId.</para>
        /// </summary>
        public Int32FieldInfo HistoryId { get { return _historyId; } }
        /// <summary>
        ///   <para>Access to the database field "associate_id" in the database table "History" through the property AssociateId.</para>
        /// </summary>
        public Int32FieldInfo AssociateId { get { return _associateId; } }
        /// <summary>
        ///   <para>Access to the database field "table_id" in the database table "History" through the property TableId.</para>
        /// </summary>
        public UInt16FieldInfo TableId { get { return _tableId; } }
        /// <summary>
        ///   <para>Access to the database field "record_id" in the database table "History" through the property RecordId.</para>
        /// </summary>
        public Int32FieldInfo RecordId { get { return _recordId; } }
        /// <summary>
        ///   <para>Access to the database field "extra_id" in the database table "History" through the property ExtraId.</para>
        /// </summary>
        public Int32FieldInfo ExtraId { get { return _extraId; } }
        /// <summary>
        ///   <para>Access to the database field "rank" in the database table "History" through the property Rank.</para>
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        /// <summary>
        ///   <para>Access to the database field "updatedCount" in the database table "History" through the property UpdatedCount.</para>
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "associate" through the column "associate_id" field "associate_id".</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate { get { AssociateTableInfo tbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(this.AssociateId.Equal(tbl.AssociateId)); } }
        /// <summary>
        ///   <para>Helper method that is used for getting values from indexes.</para>
        /// </summary>
        public Restriction IdxAssociateId(int associateId) { return this.AssociateId.Equal(S.Parameter(associateId)); }
        /// <summary>
        ///   <para>Helper method that is used for getting values from indexes.</para>
        /// </summary>
        public Restriction IdxAssociateIdTableId(int associateId, short tableId) { return this.AssociateId.Equal(S.Parameter(associateId)).And(this.TableId.Equal(S.Parameter(tableId, true))); }
    }
}
