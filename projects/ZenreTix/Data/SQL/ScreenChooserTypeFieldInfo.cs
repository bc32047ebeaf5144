using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.SQL {
    /// <summary>
    /// A field of type ScreenChooserType and value ApplicationConstants.NAME_SCREEN_CHOOSER
    /// </summary>
    public sealed class ScreenChooserTypeFieldInfo : TypedFieldInfoBase<ScreenChooserType> {
        /// <summary>
        /// A field of type ScreenChooserType and value ApplicationConstants.NAME_SCREEN_CHOOSER
        /// </summary>
        /// <param name="parent">The nternal database name of the table, should be "" (empty string)</param>
        /// <param name="dataType">The Internal database datatype for the field</param>
        /// <param name="name">Screen Chooser</param>
        public ScreenChooserTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) 
            : base(parent, dataType, name)
        {}

        /// <summary>
        /// Copy constructor used by Clone; it takes the same parent, data type and name, so the
        /// clone describes the same field.
        /// </summary>
        private ScreenChooserTypeFieldInfo(ScreenChooserTypeFieldInfo original)
            : this(original._parent, original._dataType, original._name)
        {}

        // Typed get

        public ScreenChooserType GetValue(ISoDataRecord record)
        {
            // The stored value is read as the ScreenChooserType enum through the record.
            return record.GetEnum<ScreenChooserType> (this);
        }

        /// <summary>
        /// Indexer shortcut so a field can be read as field[record].
        /// </summary>
        public ScreenChooserType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        // Clone method

        public override object Clone()
        {
            return new ScreenChooserTypeFieldInfo(this);
        }
    }
}
