namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// EjselResultSetTable metatable. Defines the table ejsel_result_set.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("ejsel_result_set")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjselResultSetTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "ejsel_result_set";

        /// <summary>
        /// Gets the table number of the table with name EjselResultSet in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading the table number triggers the cached lookup of "ejsel_result_set".
            get
            {
                return this.Definition.TableNumber;
            }
        }
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejselResultSetId;
        [global::ZenreTix.Data.SQL.DatabaseField("meta_result")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _metaResult;
        /// <summary>
        /// ref_id is typed Enum in the dictionary but read through a 32-bit integer field.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("ref_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _refId;

        /// <summary>
        /// This is filled by the first read of Definition and reused afterwards.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete as an error, so any use fails to compile. It performs a fresh lookup
            // on every read.
            get
            {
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
                if (_definition == null)
                {
                    // The lock serialises the lookup against the database current at first access.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new object();

        internal EjselResultSetTableInfo()
        : base(DictionaryTableName)
        {
            _ejselResultSetId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            _metaResult = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "meta_result");
            _refId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "ref_id");

            // The registration order follows the declaration order of the fields above.
            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _ejselResultSetId,
                _metaResult,
                _refId});
        }


        /// <summary>
        /// The ejsel_result_set.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo EjselResultSetId
        {
            get
            {
                return _ejselResultSetId;
            }
        }

        /// <summary>
        /// The ejsel_result_set.meta_result field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo MetaResult
        {
            get
            {
                return _metaResult;
            }
        }

        /// <summary>
        /// The ejsel_result_set.ref_id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo RefId
        {
            get
            {
                return _refId;
            }
        }
        /// <summary>
        /// InnerJoin between the field ejsel_result_set.meta_result and the field ejsel_meta_result.id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjselMetaResultTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselMetaResultTableInfo> MetaResult_InnerJoin_EjselMetaResult
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselMetaResultTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselMetaResultTableInfo();
                // An inner join keeps only rows whose meta_result matches an ejsel_meta_result id.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselMetaResultTableInfo>(MetaResult.Equal(t.EjselMetaResultId));
            }
        }
    }
}
