/*
 * Describes the ejsel_meta_result table to the SQL layer. The constructor builds descriptors for
 * id, ejselection, owner and created_at and registers them, read-only properties expose them, and
 * three join properties build conditions toward related tables. Each row points at one ejselection
 * and one ejuser, while ejsel_result_set rows point back at it through their meta_result column.
 * Definition resolves the table by name in the current dictionary on first read and keeps that
 * result on the instance.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// EjselMetaResultTable metatable. Defines the table ejsel_meta_result.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("ejsel_meta_result")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjselMetaResultTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "ejsel_meta_result";

        /// <summary>
        /// Gets the table number of the table with name EjselMetaResult in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Derived from Definition, so the first read here triggers the cached dictionary
                // lookup.
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        /// For each column, the attribute name and the string passed to the field constructor must
        /// stay equal.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejselMetaResultId;
        [global::ZenreTix.Data.SQL.DatabaseField("ejselection")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejselection;
        [global::ZenreTix.Data.SQL.DatabaseField("owner")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _owner;
        /// <summary>
        /// created_at is the only non-integer column here; it is a DateTimeFieldInfo registered
        /// with FieldDataType.Time.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("created_at")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _createdAt;

        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                // Obsolete with error set to true, so it cannot be referenced in compiled code. It
                // would also repeat the dictionary lookup on each read instead of using the
                // instance cache.
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Once _definition is set, the dictionary is not consulted again, so this instance
                // keeps the table entry it found on its first read.
                if (_definition == null)
                {
                    // The field initializer for _defLock has already run before any constructor
                    // code, so the lock object is non-null here despite being declared further
                    // down.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // A null result from the dictionary leaves the cache empty, so the next read looks
                // the table up again.
                return _definition;
            }
        }

        private object _defLock = new object();

        /// <summary>
        /// Internal; other code reaches an instance through TablesInfo.GetEjselMetaResultTableInfo,
        /// as EjselResultSetTableInfo does in its join property.
        /// </summary>
        internal EjselMetaResultTableInfo()
        : base(DictionaryTableName)
        {
            _ejselMetaResultId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            _ejselection = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "ejselection");
            _owner = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "owner");
            _createdAt = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.Time, "created_at");

            // All four descriptors created above are listed here; a new column needs a field, an
            // assignment and an entry in this array.
            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _ejselMetaResultId,
                _ejselection,
                _owner,
                _createdAt});
        }


        /// <summary>
        /// The ejsel_meta_result.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo EjselMetaResultId
        {
            get
            {
                return _ejselMetaResultId;
            }
        }

        /// <summary>
        /// The ejsel_meta_result.ejselection field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Ejselection
        {
            get
            {
                return _ejselection;
            }
        }

        /// <summary>
        /// The ejsel_meta_result.owner field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Owner
        {
            get
            {
                return _owner;
            }
        }

        /// <summary>
        /// The ejsel_meta_result.created_at field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.DateTimeFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.DateTimeFieldInfo CreatedAt
        {
            get
            {
                return _createdAt;
            }
        }
        /// <summary>
        /// InnerJoin between the field ejsel_meta_result.ejselection and the field ejselection.id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjselectionTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo> Ejselection_InnerJoin_Ejselection
        {
            get
            {
                // A fresh target table info and a new join object are obtained on every read.
                global::ZenreTix.CRM.Data.EjselectionTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselectionTableInfo();
                // The condition is ejselection = ejselection.id, so a meta result row with
                // ejselection 12 pairs with the ejselection row whose id is 12.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo>(Ejselection.Equal(t.EjselectionId));
            }
        }
        /// <summary>
        /// InnerJoin between the field ejsel_meta_result.owner and the field ejuser.ejuser_id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjuserTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjuserTableInfo> Owner_InnerJoin_Ejuser
        {
            get
            {
                global::ZenreTix.CRM.Data.EjuserTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                // owner is matched against the EjuserId descriptor of ejuser rather than against a
                // column named id.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjuserTableInfo>(Owner.Equal(t.EjuserId));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejsel_meta_result.id and the field ejsel_result_set.meta_result
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;EjselResultSetTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselResultSetTableInfo> LeftOuterJoin_EjselResultSet_MetaResult
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselResultSetTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselResultSetTableInfo();
                // Starts from this table's id and targets ejsel_result_set.meta_result, the
                // reverse of EjselResultSetTableInfo.MetaResult_InnerJoin_EjselMetaResult. A meta
                // result with id 5 matches each result set row whose meta_result is 5.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselResultSetTableInfo>(EjselMetaResultId.Equal(t.MetaResult));
            }
        }
    }
}
