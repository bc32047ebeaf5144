/*
 * Describes the s_picture_folder table for the SQL layer. The constructor builds one typed field
 * object per column and registers them, and the read-only properties hand out those same objects
 * for building restrictions and joins. The table's dictionary definition is looked up from the
 * current QuadaDor on the first read of Definition and then cached on the instance. The join
 * properties pair this table's id columns with key columns of the associate and form tables taken
 * from TablesInfo, and IdxParentId builds a parameterised filter on parent_id.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///  Data object for table 's_picture_folder'
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("s_picture_folder")]
    [ExcludeFromCodeCoverage]
    public class SPictureFolderTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Per-instance lock around the assignment of _definition.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// Stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;

        public const string DictionaryTableName = "s_picture_folder";
        /// <summary>
        /// Reading this property resolves Definition, which needs a current QuadaDor.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Use instance property  'Definition' or static member DictionaryTableNumber
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Marked obsolete with the error flag set, so any reference to this property fails to
            // compile.
            get => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }

        ///<inheritDoc />
        public override SoTable Definition {
            get {
                // Once set, the cached value is returned without calling QuadaDor again, so this
                // instance keeps the first definition it resolved.
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// These attribute names repeat the column names passed to the field constructors below, so
        /// a renamed column has to change in both places.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sPictureFolderId;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("parent_id")]
        private readonly Int32FieldInfo _parentId;
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        [DatabaseField("folder_type")]
        private readonly Int16FieldInfo _folderType;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// Unsigned 16-bit, so the counter ranges from 0 to 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;


        /// <summary>
        /// Internal, so only code in this assembly can create instances.
        /// </summary>
        internal SPictureFolderTableInfo() : base("s_picture_folder")
        {
            // Each field gets this table, a data type and its column name. parent_id is typed Int,
            // while the other reference columns are typed Id.
            _sPictureFolderId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "id");
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _parentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "parent_id");
            _description = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "description");
            _folderType = new Int16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "folder_type");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "updatedCount");
            // All ten fields go in, in column order, and a field built above but left out of this
            // array is not part of the registered set.
            RegisterFields(new FieldInfo[] { _sPictureFolderId, _name, _parentId, _description, _folderType, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        public Int32FieldInfo SPictureFolderId => _sPictureFolderId;

        public StringFieldInfo Name => _name;

        public Int32FieldInfo ParentId => _parentId;

        public StringFieldInfo Description => _description;

        public Int16FieldInfo FolderType => _folderType;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// AssociateTableInfo.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            {
                // Each read fetches the associate table info and builds a new join object.
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(valueColumnInfo.AssociateId));
            }
        }

        /// <summary>
        /// AssociateTableInfo.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            {
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                // Same pattern as the join above, matching updated_associate_id instead of
                // registered_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(valueColumnInfo.AssociateId));
            }
        }

        /// <summary>
        /// FormTableInfo.FolderId
        /// </summary>
        public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_FolderId
        {
            get 
            {
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetFormTableInfo();
                // A left outer join keeps folders that have no matching form row, with the form
                // columns null for them.
                return new TargetedLeftOuterJoin<FormTableInfo>(SPictureFolderId.Equal(valueColumnInfo.FolderId));
            }
        }

        public Restriction IdxParentId(int parentId)
        {
		    // The value goes in as a parameter. For example, IdxParentId(5) yields the restriction
		    // parent_id = a parameter holding 5.
		    return ParentId.Equal(ZenreTix.Data.S.Parameter(parentId));
        }

    }
}
