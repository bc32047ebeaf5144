namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// LantaVioScriptTable metatable. Defines the table lantavio_script.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("lantavio_script")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LantaVioScriptTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "lantavio_script";

        /// <summary>
        /// Gets the table number of the table with name LantaVioScript in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading the table number triggers the cached lookup of "lantavio_script".
            get
            {
                return this.Definition.TableNumber;
            }
        }
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _lantaVioScriptId;
        [global::ZenreTix.Data.SQL.DatabaseField("body")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _body;

        /// <summary>
        /// This is filled on the first read of Definition and then kept.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete as an error, so any use fails to compile. It looks up afresh each
            // time.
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
                    // The lock serialises the first lookup against the database current at that
                    // moment.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new object();

        internal LantaVioScriptTableInfo()
        : base(DictionaryTableName)
        {
            _lantaVioScriptId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            // body uses the Memo data type, unlike String columns such as the name column in other
            // tables.
            _body = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.Memo, "body");

            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _lantaVioScriptId,
                _body});
        }


        /// <summary>
        /// The lantavio_script.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LantaVioScriptId
        {
            get
            {
                return _lantaVioScriptId;
            }
        }

        /// <summary>
        /// The lantavio_script.body field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo Body
        {
            get
            {
                return _body;
            }
        }
    }
}
