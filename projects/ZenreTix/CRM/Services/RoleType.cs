namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Defines the kind of role a logged-in user has.
    /// </summary>
    public enum RoleType
    {
        /// <summary>
        /// Normal log-in as an employee.
        /// </summary>
        Employee,

        /// <summary>
        /// The user is an external user.
        /// </summary>
        ExternalUser,

        /// <summary>
        /// The user has logged in anonymously.
        /// </summary>
        Anonymous,

        /// <summary>
        /// The user has logged in as the system user.
        /// </summary>
        System,
    }
}
