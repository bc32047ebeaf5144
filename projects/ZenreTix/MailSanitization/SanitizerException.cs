using ZenreTix.Exceptions;

namespace ZenreTix.MailSanitization
{
    /// <summary>
    /// Exception thrown in case of an error during sanitization.
    /// </summary>
    public class SanitizerException: SoException
    {
        /// <inheritdoc/>
        public SanitizerException(string message, bool logAsException = true)
            : base(message, logAsException) { }
    }
}
