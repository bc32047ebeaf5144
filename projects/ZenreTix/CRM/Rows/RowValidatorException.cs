using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Encapsulates the details of row validation.
    /// </summary>
    public sealed class RowValidatorException : SoException
    {
        /// <summary>
        /// Kept so callers can inspect every failed field, not just the message text.
        /// </summary>
        private readonly RowValidator _rowValidator;

        /// <summary>
        /// Construct an exception from a row validator.
        /// </summary>
        /// <param name="rowValidator">The row validator used.</param>
        public RowValidatorException(RowValidator rowValidator)
            : base("Validation failed", true)
        {
            _rowValidator = rowValidator;
        }

        /// <summary>
        /// Returns the row validator.
        /// </summary>
        public RowValidator RowValidator => _rowValidator;

        /// <summary>
        /// Gets the text message with validation details.
        /// </summary>
        public override string Message
        {
            get
            {
                string messageString = "Failed to validate fields:";
                // Each entry's key is a field name that failed; the message lists them in
                // enumeration order, so an empty validator yields only the prefix text.
                foreach (System.Collections.DictionaryEntry validatorField in _rowValidator)
                {
                    messageString += " <" + validatorField.Key + ">";
                }

                return messageString;
            }
        }
    }
}
