namespace ZenreTix.Data
{
    /// <summary>
    /// Keys of user preferences that the data layer reads itself.
    /// </summary>
    public static class UserPreferenceConstants
    {
        /// <summary>
        /// Key in the System section: "1" makes the selection and selectionmember tables replicate.
        /// </summary>
        public const string REPLICATE_SELECTION_KEY = "ReplicateSelection";
    }
}
