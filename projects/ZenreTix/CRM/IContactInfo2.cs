namespace ZenreTix.CRM
{
    /// <summary>
    /// Contact view for templates, with the contact's support person.
    /// </summary>
    public interface IContactInfo2 : IContactInfo
    {
        /// <summary>
        /// Id of the person who is the contact's support person, 0 if none.
        /// </summary>
        int SupportPersonId { get; }
    }
}
