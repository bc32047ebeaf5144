namespace ZenreTix.Data
{
    using System.Diagnostics;


    /// <summary>
    /// One cell: the value together with its declared type, which is used as the column type.
    /// </summary>
    [DebuggerDisplay("{Type.Name}: {Value}")]
    public class RecordValue
    {
        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the Type
        /// </summary>
        public System.Type Type { get; set; }
    }


}
