/*
 * Describes the ejpackage_item table as typed field objects bound to this table, plus join
 * conditions to its package and to its own parent item. The constructor builds the seven fields
 * and registers them with the TableInfo base, and the read-only properties return those same
 * instances. Definition looks up the table's dictionary entry from the current QuadaDor on first
 * use and keeps it. The join getters ask TablesInfo for the target table's description on every
 * read and build a fresh equality condition each time.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Must match DictionaryTableName, which drives the dictionary lookup in Definition.
    /// </summary>
    [DatabaseTable("ejpackage_item")]
    [ExcludeFromCodeCoverage]
    public class EjpackageItemTableInfo : TableInfo
    {
        [DatabaseField("id")] private readonly Int32FieldInfo _ejpackageItemId;
        [DatabaseField("ejpackage")] private readonly Int32FieldInfo _ejpackage;
        [DatabaseField("idx")] private readonly Int32FieldInfo _idx;
        /// <summary>
        /// domain and item_id are plain Integer columns, not ID columns, and they have no join
        /// properties here.
        /// </summary>
        [DatabaseField("domain")] private readonly Int32FieldInfo _domain;
        [DatabaseField("item_id")] private readonly Int32FieldInfo _itemId;
        [DatabaseField("ref_name")] private readonly StringFieldInfo _refName;
        [DatabaseField("parent_id")] private readonly Int32FieldInfo _parentId;
        #region Creation
        private SoTable _definition;
        public const string DictionaryTableName = "ejpackage_item";
        /// <summary>
        /// Goes through Definition, so reading it first performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// Marked obsolete with error set, so any use fails to compile. Its body repeats the lookup
        /// on each call instead of caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                QuadaDor db = QuadaDor.GetCurrent();
                ZenreTix.Data.Dictionary.SoDictionary dict = db.Dictionary;

                return dict[DictionaryTableName];
            }
        }

        public override SoTable Definition
        {
            get {
                // Skips the lookup once a definition has been stored, so later calls are cheap.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Uses the QuadaDor current at first access, and the result is kept for
                        // the life of this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Initialized before the base constructor runs, so it is never null when Definition is
        /// entered.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Each field gets this table as owner, a FieldDataType and the column name that repeats
        /// its DatabaseField attribute.
        /// </summary>
        internal EjpackageItemTableInfo()
            :base(DictionaryTableName)
        {
            _ejpackageItemId = new Int32FieldInfo(this, FieldDataType.ID, "id");
            _ejpackage = new Int32FieldInfo(this, FieldDataType.ID, "ejpackage");
            _idx = new Int32FieldInfo(this, FieldDataType.Integer, "idx");
            _domain = new Int32FieldInfo(this, FieldDataType.Integer, "domain");
            _itemId = new Int32FieldInfo(this, FieldDataType.Integer, "item_id");
            _refName = new StringFieldInfo(this, FieldDataType.UnicodeString255, "ref_name");
            _parentId = new Int32FieldInfo(this, FieldDataType.ID, "parent_id");

            // Registers the same objects the properties expose, so conditions built from a
            // property refer to a registered column.
            RegisterFields(new FieldInfo[] {_ejpackageItemId
                ,_ejpackage
                ,_idx
                ,_domain
                ,_itemId
                ,_refName
                ,_parentId
                });
        }
        #endregion

        #region Properties
        public Int32FieldInfo EjpackageItemId { get { return _ejpackageItemId; } }
        public Int32FieldInfo Ejpackage { get { return _ejpackage; } }
        public Int32FieldInfo Idx { get { return _idx; } }
        public Int32FieldInfo Domain { get { return _domain; } }
        public Int32FieldInfo ItemId { get { return _itemId; } }
        public StringFieldInfo RefName { get { return _refName; } }
        public Int32FieldInfo ParentId { get { return _parentId; } }
        #endregion

        #region Joins
        /// <summary>
        /// Inner join from Ejpackage to EjpackageTableInfo.EjpackageId, so items whose package row
        /// is missing are dropped.
        /// </summary>
        public TargetedInnerJoin<EjpackageTableInfo> Ejpackage_InnerJoin_Ejpackage
        {
            get {
                EjpackageTableInfo tableInfo = TablesInfo.GetEjpackageTableInfo();
                return new TargetedInnerJoin<EjpackageTableInfo>(Ejpackage.Equal(tableInfo.EjpackageId));
            }
            
        }
        /// <summary>
        /// Self-join matching ParentId to the EjpackageItemId of another ejpackage_item row.
        /// Because it is an inner join, items whose parent_id matches no row are excluded.
        /// </summary>
        public TargetedInnerJoin<EjpackageItemTableInfo> ParentId_InnerJoin_EjpackageItem
        {
            get {
                EjpackageItemTableInfo tableInfo = TablesInfo.GetEjpackageItemTableInfo();
                return new TargetedInnerJoin<EjpackageItemTableInfo>(ParentId.Equal(tableInfo.EjpackageItemId));
            }
            
        }

        #endregion


    }
}
