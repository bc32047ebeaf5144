namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// LantaVioIdlistTable metatable. Defines the table lantavio_idlist.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("lantavio_idlist")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LantaVioIdlistTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "lantavio_idlist";

        /// <summary>
        /// Gets the table number of the table with name LantaVioIdlist in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading the table number triggers the cached lookup of "lantavio_idlist".
            get
            {
                return this.Definition.TableNumber;
            }
        }
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _lantaVioIdlistId;
        [global::ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _name;

        /// <summary>
        /// This is set by the first read of Definition and is not refreshed afterwards.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete as an error, so references fail to compile. It does not use the
            // cache.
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
                    // The lock guards the one-time lookup; later reads return the stored
                    // definition.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new object();

        internal LantaVioIdlistTableInfo()
        : base(DictionaryTableName)
        {
            _lantaVioIdlistId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            _name = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.String, "name");

            // Both columns must be registered here to be known to the base table.
            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _lantaVioIdlistId,
                _name});
        }


        /// <summary>
        /// The lantavio_idlist.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LantaVioIdlistId
        {
            get
            {
                return _lantaVioIdlistId;
            }
        }

        /// <summary>
        /// The lantavio_idlist.name field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
    }
}
