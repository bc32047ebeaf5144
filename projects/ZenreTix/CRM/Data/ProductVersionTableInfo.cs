/*
 * Describes the ProductVersion table to the data layer. The constructor creates eleven column
 * descriptors: an integer key, five string columns and a set of registered and updated columns,
 * and registers them all with the TableInfo base. Accessor properties return those descriptors.
 * Two join properties link the registered and updated associate columns to AssociateTableInfo.
 * Definition resolves the table's dictionary entry through QuadaDor.GetCurrent() on its first read
 * and keeps it for later reads.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// DatabaseTable carries the same "ProductVersion" string as DictionaryTableName. That constant
    /// is the key used in the dictionary lookup below.
    /// </summary>
    [DatabaseTable("ProductVersion")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductVersionTableInfo : TableInfo
    {
        public const string                           DictionaryTableName = "ProductVersion";
        /// <summary>
        /// Needs a current QuadaDor on the first read, since it goes through Definition.
        /// </summary>
        public int                                    DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete with the error flag on, so no code can compile against it. Each read
        /// would also perform a new lookup on the current QuadaDor instead of using the cached
        /// entry.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Null until the first read of Definition, after which it holds the dictionary entry for
        /// this instance.
        /// </summary>
        private SoTable _definition;

        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // The emptiness test is done before taking the lock. Once the field is set, reads
                // return it directly without locking.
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

        #region Field definitions declaration

        /// <summary>
        /// The key column is spelled "ProductVersion_id" with a capital P and V, both here and in
        /// the constructor, while the other columns use lowercase or camelCase names.
        /// </summary>
        [DatabaseField("ProductVersion_id")]
        private readonly Int32FieldInfo                 _productVersionId;

        [DatabaseField("ownerName")]
        private readonly StringFieldInfo                _ownerName;

        [DatabaseField("codeName")]
        private readonly StringFieldInfo                _codeName;

        [DatabaseField("version")]
        private readonly StringFieldInfo                _version;

        [DatabaseField("comment")]
        private readonly StringFieldInfo                _comment;

        [DatabaseField("updatePath")]
        private readonly StringFieldInfo                _updatePath;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo              _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo                 _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo              _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo                 _updatedAssociateId;

        /// <summary>
        /// The descriptor is typed UInt16, so the values it holds fit in 0 to 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo                _updatedCount;

        #endregion Field definitions declaration

        #region Constructors

        /// <summary>
        /// The constructor is internal, so instances can only be created from within this assembly.
        /// Every descriptor gets this table as its owner, and its column name repeats its
        /// DatabaseField string exactly. All five text columns are declared as
        /// FieldDataType.String.
        /// </summary>
        internal ProductVersionTableInfo() : base(DictionaryTableName)
        {

            this._productVersionId              = new Int32FieldInfo(this, FieldDataType.Int32, "ProductVersion_id");
            this._ownerName                     = new StringFieldInfo(this, FieldDataType.String, "ownerName");
            this._codeName                      = new StringFieldInfo(this, FieldDataType.String, "codeName");
            this._version                       = new StringFieldInfo(this, FieldDataType.String, "version");
            this._comment                       = new StringFieldInfo(this, FieldDataType.String, "comment");
            this._updatePath                    = new StringFieldInfo(this, FieldDataType.String, "updatePath");
            this._registered                    = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId         = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            this._updated                       = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId            = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            this._updatedCount                  = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Lists all eleven descriptors in the order they are declared. Adding a column means
            // creating its descriptor above and also naming it in this call.
            this.RegisterFields(_productVersionId, _ownerName, _codeName, _version, _comment, _updatePath, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #endregion Constructors

        #region Field property accessors

        public Int32FieldInfo                         ProductVersionId
        {
            get { return _productVersionId; }
        }
        public StringFieldInfo                        OwnerName
        {
            get { return _ownerName; }
        }
        public StringFieldInfo                        CodeName
        {
            get { return _codeName; }
        }
        public StringFieldInfo                        Version
        {
            get { return _version; }
        }
        public StringFieldInfo                        Comment
        {
            get { return _comment; }
        }
        public StringFieldInfo                        UpdatePath
        {
            get { return _updatePath; }
        }
        public DateTimeFieldInfo                      Registered
        {
            get { return _registered; }
        }
        public Int32FieldInfo                         RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }
        public DateTimeFieldInfo                      Updated
        {
            get { return _updated; }
        }
        public Int32FieldInfo                         UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }
        public UInt16FieldInfo                        UpdatedCount
        {
            get { return _updatedCount; }
        }

        #endregion Field property accessors

        #region Joins to this table
        
        /// <summary>
        /// Each read asks TablesInfo for the Associate descriptor and builds a fresh inner join on
        /// registered_associate_id equal to Associate's AssociateId. For example, a version row
        /// with registered_associate_id 12 joins the associate whose id is 12.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        /// <summary>
        /// Targets the same Associate table as the join above, but through updated_associate_id.
        /// Using both in one query therefore reaches Associate along two different columns.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

        #endregion Joins to this table
    }
}
