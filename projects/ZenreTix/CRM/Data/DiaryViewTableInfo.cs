/*
 * Describes the DiaryView table for query building: an owning associate, a name, a rank, a
 * tooltip, a visible-column value, extra text, a time zone location and audit columns. The
 * constructor creates thirteen field objects tied to this instance, registers them and exposes
 * them through read-only properties. The dictionary definition is fetched by name from the current
 * QuadaDor dictionary on first use and then cached. Inner joins link assoc_id and the two audit
 * associate columns to Associate and tzLocationId to TZLocation, and one left outer join reaches
 * DiaryViewRow through the view's own key.
 */
#pragma warning disable 1591
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// DiaryView appears here, in DictionaryTableName and in the base constructor call, and all
    /// three must stay the same.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("DiaryView")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DiaryViewTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// The key column is spelled "DiaryView_id" with capitals, unlike the other columns, and
        /// the constructor argument below repeats that exact spelling.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("DiaryView_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _diaryViewId;
        [ZenreTix.Data.SQL.DatabaseField("assoc_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _assocId;
        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;
        /// <summary>
        /// rank is a SmallInt column read through an unsigned 16-bit field, so its values lie
        /// between 0 and 65535.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("rank")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _rank;
        [ZenreTix.Data.SQL.DatabaseField("tooltip")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _tooltip;
        /// <summary>
        /// visibleColumns uses the same unsigned 16-bit mapping as rank and has the same 0 to 65535
        /// range.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("visibleColumns")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _visibleColumns;
        [ZenreTix.Data.SQL.DatabaseField("extraInfo")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _extraInfo;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Written in camel case as "tzLocationId", and the constructor and the join below depend
        /// on that exact column name.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("tzLocationId")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _tzLocationId;

        /// <summary>
        /// Null until the first successful dictionary lookup through Definition.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

        public const string DictionaryTableName = "DiaryView";

        /// <summary>Gets the dictionary table number.</summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with error set to true, so references fail to compile; it would look the table
        /// up on every read and bypass the cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>Gets the dictionary definition</summary>
        public override SoTable Definition
        {
            get
            {
                // A null result leaves the cache empty, so the lookup is retried on the next read;
                // a cached table is returned without locking.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Instance field initializers run before the base constructor and every constructor body,
        /// so the lock is set before Definition can be reached.
        /// </summary>
        private Object _defLock = new object();

        /// <summary>
        /// Internal, so it can only be constructed within the same assembly; each field object
        /// receives this and belongs to this table instance.
        /// </summary>
        internal DiaryViewTableInfo() : base("DiaryView") 
        {
            _diaryViewId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "DiaryView_id");
            _assocId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "assoc_id");
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.VarChar, "name");
            _rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "rank");
            _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.VarChar, "tooltip");
            _visibleColumns = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "visibleColumns");
            _extraInfo = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.VarChar, "extraInfo");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
            _tzLocationId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "tzLocationId");


            // All thirteen fields are registered in declaration order; a new column needs its
            // attribute, field, constructor line and a place in this list.
            RegisterFields(_diaryViewId, _assocId, _name, _rank, _tooltip, _visibleColumns, _extraInfo, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _tzLocationId);

        }
    
        /// <summary>
        /// These properties return the field objects created in the constructor, never new ones, so
        /// conditions built from them share this instance's columns.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo DiaryViewId {
            get { return _diaryViewId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo AssocId {
            get { return _assocId; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo Name {
            get { return _name; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo Rank {
            get { return _rank; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo Tooltip {
            get { return _tooltip; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo VisibleColumns {
            get { return _visibleColumns; }
        }

        public ZenreTix.Data.SQL.StringFieldInfo ExtraInfo {
            get { return _extraInfo; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered {
            get { return _registered; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId {
            get { return _registeredAssociateId; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated {
            get { return _updated; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId {
            get { return _updatedAssociateId; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount {
            get { return _updatedCount; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo TzLocationId {
            get { return _tzLocationId; }
        }


        /// <summary>
        /// An inner join on AssocId matching onto Associate
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate
        {
            get 
            {
                // assoc_id is matched against the Associate key, so a view whose assoc_id is 12 is
                // kept only if Associate 12 exists.
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(AssocId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// An inner join on RegisteredAssociateId matching onto Associate
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            {
                // Matches the same Associate key as the assoc_id join but through the registering
                // associate's column, so a query using both reaches Associate by two different
                // columns.
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// An inner join on UpdatedAssociateId matching onto Associate
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            {
                // Keyed on updated_associate_id, so after an edit by associate 8 this join finds
                // Associate 8 even when another associate registered the view.
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// An inner join on TzLocationId matching onto TZLocation
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
        {
            get 
            {
                // The target key property is TZLocationId with capitals, while this table's
                // property is TzLocationId; both hold the time zone location id.
                TZLocationTableInfo target = ZenreTix.Data.TablesInfo.GetTZLocationTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<TZLocationTableInfo>(TzLocationId.Equal(target.TZLocationId));
            }
        }


        /// <summary>
        /// A Left Outer Join on DiaryViewId
        /// Returns a TargetedLeftOuterJoin releation
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<DiaryViewRowTableInfo> LeftOuterJoin_DiaryViewRow_DiaryViewId
        {
            get 
            { 
                // Unlike the inner joins above, this one keeps rows without a match: with
                // DiaryView on the left, a view with three DiaryViewRow rows yields three result
                // rows, and a view with none still appears once with empty row columns.
                DiaryViewRowTableInfo target =  ZenreTix.Data.TablesInfo.GetDiaryViewRowTableInfo() ;
                // The condition compares the view's DiaryView_id column with the DiaryViewId field
                // of the row descriptor, and a new join object is built on each read.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<DiaryViewRowTableInfo>(DiaryViewId.Equal(target.DiaryViewId));
            }
        }

    }
}
#pragma warning restore 1591
