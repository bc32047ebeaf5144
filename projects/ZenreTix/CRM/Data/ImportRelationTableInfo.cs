/*
 * Describes the ImportRelation table to the query layer, with one typed field object per column
 * and join helpers that link the source and target columns to ImportObject rows and the registered
 * and updated associate columns to Associate rows. The constructor builds every field object and
 * passes the full list to the base class through RegisterFields, so the read-only properties
 * afterwards return those same instances. Definition looks up the table's dictionary entry from
 * the current database on first use and keeps it, and DictionaryTableNumber reads through it. Each
 * join property builds a new join condition every time it is read.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("ImportRelation")]
    [ExcludeFromCodeCoverage]
    public class ImportRelationTableInfo : TableInfo
    {
        public const string DictionaryTableName = "ImportRelation";

        /// <summary>
        /// Goes through Definition, so the first read runs the dictionary lookup and depends on
        /// QuadaDor.GetCurrent returning a database at that moment.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with the error flag set to true, so any code that references it fails to
        /// compile. Unlike Definition, it repeats the dictionary lookup on each read and caches
        /// nothing.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ImportRelationTableInfo.DictionaryTableName]; }
        }

        /// <summary>
        /// Cached dictionary entry, null until Definition is first read. _defLock is the object
        /// that the assignment locks on.
        /// </summary>
        SoTable _definition;
        object _defLock = new object();
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // This reads whichever database QuadaDor.GetCurrent returns at first
                        // access. After that the cached table is returned even if the current
                        // database changes.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ImportRelationTableInfo.DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// ImportRelation_id, source, target, foreignKey and the two associate ids are declared
        /// Dynint. edgeColour, forcePrimary, updatedCount and isBuiltin are UInt16, and registered
        /// and updated are DateTime, which makes twelve columns in all.
        /// </summary>
        [DatabaseField("ImportRelation_id")]
        private readonly Int32FieldInfo _importRelationId;

        [DatabaseField("source")]
        private readonly Int32FieldInfo _source;

        [DatabaseField("target")]
        private readonly Int32FieldInfo _target;

        [DatabaseField("edgeColour")]
        private readonly UInt16FieldInfo _edgeColour;

        [DatabaseField("foreignKey")]
        private readonly Int32FieldInfo _foreignKey;

        [DatabaseField("forcePrimary")]
        private readonly UInt16FieldInfo _forcePrimary;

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

        [DatabaseField("isBuiltin")]
        private readonly UInt16FieldInfo _isBuiltin;

        /// <summary>
        /// Internal, so instances can only be created inside this assembly. Each field is bound to
        /// this table by passing this, and the column name string repeats the one in its
        /// DatabaseField attribute.
        /// </summary>
        internal ImportRelationTableInfo()
            : base(ImportRelationTableInfo.DictionaryTableName)
        {
            _importRelationId = new Int32FieldInfo(this, FieldDataType.Dynint, "ImportRelation_id");
            _source = new Int32FieldInfo(this, FieldDataType.Dynint, "source");
            _target = new Int32FieldInfo(this, FieldDataType.Dynint, "target");
            _edgeColour = new UInt16FieldInfo(this, FieldDataType.UInt16, "edgeColour");
            _foreignKey = new Int32FieldInfo(this, FieldDataType.Dynint, "foreignKey");
            _forcePrimary = new UInt16FieldInfo(this, FieldDataType.UInt16, "forcePrimary");
            // registered and updated are declared as DateTime, keeping the time of day.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Dynint, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Dynint, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");
            // Hands all twelve field objects to the base class in the same order as the field
            // declarations above.
            RegisterFields(new FieldInfo[]
                {
                    _importRelationId,
                    _source,
                    _target,
                    _edgeColour,
                    _foreignKey,
                    _forcePrimary,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _updatedCount,
                    _isBuiltin
                });
        }

        #pragma warning disable 1591
        /// <summary>
        /// Each property returns the field object built in the constructor, so repeated reads yield
        /// the same instance.
        /// </summary>
        public Int32FieldInfo ImportRelationId
        {
            get { return _importRelationId; }
        }

        public Int32FieldInfo Source
        {
            get { return _source; }
        }

        public Int32FieldInfo Target
        {
            get { return _target; }
        }

        public UInt16FieldInfo EdgeColour
        {
            get { return _edgeColour; }
        }

        public Int32FieldInfo ForeignKey
        {
            get { return _foreignKey; }
        }

        public UInt16FieldInfo ForcePrimary
        {
            get { return _forcePrimary; }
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

        public UInt16FieldInfo IsBuiltin
        {
            get { return _isBuiltin; }
        }

        #pragma warning restore 1591

        #region Explicit references
        /// <summary>
        /// Inner join on source = ImportObject.ImportObjectId, so a query that uses it drops
        /// relation rows whose source has no matching ImportObject row. The ImportObject table info
        /// is fetched from TablesInfo on every read.
        /// </summary>
        public TargetedInnerJoin<ImportObjectTableInfo> Source_InnerJoin_ImportObject
        {
            get
            {
                ImportObjectTableInfo importObject = ZenreTix.Data.TablesInfo.GetImportObjectTableInfo();
                return new TargetedInnerJoin<ImportObjectTableInfo>(this.Source.Equal(importObject.ImportObjectId));
            }
        }

        /// <summary>
        /// Mirrors the source join but matches the target column, so it selects the ImportObject
        /// rows named by target instead of source.
        /// </summary>
        public TargetedInnerJoin<ImportObjectTableInfo> Target_InnerJoin_ImportObject
        {
            get
            {
                ImportObjectTableInfo importObject = ZenreTix.Data.TablesInfo.GetImportObjectTableInfo();
                return new TargetedInnerJoin<ImportObjectTableInfo>(this.Target.Equal(importObject.ImportObjectId));
            }
        }

        /// <summary>
        /// Inner join on registered_associate_id = Associate.AssociateId, so rows whose registering
        /// associate id has no Associate row are dropped from the results.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
            }
        }

        /// <summary>
        /// Same inner-join form, applied to the updated_associate_id column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
            }
        }

        #endregion
    }
}
