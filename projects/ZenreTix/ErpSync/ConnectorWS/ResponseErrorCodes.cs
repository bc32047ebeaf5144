namespace ZenreTix.ErpSync.ConnectorWS
{
    /// <summary>
    /// for use within the ErpConnector WebService.
    /// Defines the errorcodes that can be returned as messageKey from the responsestatus.
    /// </summary>
    public static class ResponseErrorCodes
    {
        /// <summary>
        ///  The supplied configurationId could not be resolved to a configuration; there is nothing known about the given id
        /// </summary>
        public const string UNKNOWN_CONNECTION_ID = "UNKNOWN_CONNECTION_ID";

        /// <summary>
        /// Used when a fieldkey supplied in the call is not known in this particular connector implementation
        /// </summary>
        public const string UNKNOWN_FIELDKEY = "UNKOWN_FIELDKEY";

        /// <summary>
        /// Used when a list uses an id that is not known by the supplied connection configuration
        /// </summary>
        public const string UNKNOWN_LISTITEM_ID = "UNKOWN_LISTITEM_ID";
    }
}
