namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// The owner a new ticket gets, as the "request"/"defaultOwner" preference holds it
    /// (read by <see cref="TicketEntityImplementation"/> when it creates the default ticket).
    /// </summary>
    public enum DefaultTicketOwnerType
    {
        /// <summary>
        /// The ticket is left unassigned.
        /// </summary>
        UnAssigned = 0,

        /// <summary>
        /// The ticket goes to the queue of its category.
        /// </summary>
        Queue = 1,

        /// <summary>
        /// The ticket is owned by the user who creates it.
        /// </summary>
        CurrentUser = 2
    }
}
