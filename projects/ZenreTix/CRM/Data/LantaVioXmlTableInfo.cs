namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// LantaVioXmlTable metatable. Defines the table lantavio_xml.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("lantavio_xml")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LantaVioXmlTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "lantavio_xml";

        /// <summary>
        /// Gets the table number of the table with name LantaVioXml in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading the table number triggers the cached lookup of "lantavio_xml".
            get
            {
                return this.Definition.TableNumber;
            }
        }
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _lantaVioXmlId;
        [global::ZenreTix.Data.SQL.DatabaseField("xml_data")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _xmlData;

        /// <summary>
        /// This is set on the first read of Definition and is not refreshed afterwards.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete as an error, so references fail to compile. It bypasses the
            // per-instance cache.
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
                    // The lock guards the one-time lookup; the result is tied to the database
                    // current at first access.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new object();

        internal LantaVioXmlTableInfo()
        : base(DictionaryTableName)
        {
            _lantaVioXmlId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            // xml_data is declared Memo and held as a string field, with no XML parsing at this
            // level.
            _xmlData = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.Memo, "xml_data");

            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _lantaVioXmlId,
                _xmlData});
        }


        /// <summary>
        /// The lantavio_xml.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LantaVioXmlId
        {
            get
            {
                return _lantaVioXmlId;
            }
        }

        /// <summary>
        /// The lantavio_xml.xml_data field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo XmlData
        {
            get
            {
                return _xmlData;
            }
        }
    }
}
