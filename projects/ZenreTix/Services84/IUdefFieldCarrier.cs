namespace ZenreTix.Services84
{
    /// <summary>
    /// Carrier for user-defined fields as a string dictionary.
    /// </summary>
    public interface IUdefFieldCarrier
	{
        /// <summary>
        /// User defined fields
        /// </summary>
        StringDictionary UserDefinedFields { get; set; }
    }
}
