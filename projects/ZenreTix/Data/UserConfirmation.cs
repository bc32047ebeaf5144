namespace ZenreTix.Data
{
    /// <summary>
    /// Values of the user_confirmation column of an automated category update rule: whether the
    /// rule is applied at once or left for the user to confirm.
    /// </summary>
    public enum UserConfirmation : short
    {
        /// <summary>
        /// The rule is applied automatically, with no question to the user
        /// </summary>
        None = 0,

        /// <summary>
        /// The rule needs user confirmation, so it is never applied automatically
        /// </summary>
        AskForConfirmation = 1
    }
}
