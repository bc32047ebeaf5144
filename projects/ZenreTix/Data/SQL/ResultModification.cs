namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Base class for result modification ("resultmodification.data.cs").
    /// </summary>
    public abstract class ResultModification : Argument
    {
        private readonly FieldInfo _mainField;

        /// <summary>
        /// ResultModifications are all attached to a main field.
        /// </summary>
        public ResultModification(FieldInfo fieldInfo)
            : base(fieldInfo.DataType, fieldInfo.Definition.Length)
        {
            // The base call reads fieldInfo.DataType before this line runs, so a null field throws
            // there first.
            _mainField = fieldInfo;
        }

        /// <summary>
        /// Returns the primary field in this modification
        /// </summary>
        public override FieldInfo GetMainField()
        {
            return _mainField;
        }
    }
}
