namespace ZenreTix.WebApi
{
    /// <summary>
    /// This class represents a strongly-typed "bag" of <see cref="HttpContext"/> item keys to be used as a common place
    /// for all values needed to exchange data between several classes, or to avoid using unsafe literal strings.
    /// </summary>
    public class HttpContextItem
    {
        /// <summary>
        /// Key for a boolean item.
        /// If the value for this key is NOT null, request's Success value will be overridden using that boolean value.
        /// </summary>
        public const string SuccessOverride = nameof(SuccessOverride);

        /// <summary>
        /// Key for a string item.
        /// </summary>
        public const string TelemetryOperationName = nameof(TelemetryOperationName);
        /// <summary>
        /// Key under which the request's tenant context identifier is stored in the items bag.
        /// </summary>
        public const string ContextIdentifier = nameof(ContextIdentifier);
    }
}
