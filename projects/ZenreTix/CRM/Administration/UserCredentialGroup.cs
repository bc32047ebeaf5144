namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// A group in a credential source (for example an Active Directory group): the name the source
    /// knows it by and the name to show.
    /// </summary>
    public class UserCredentialGroup
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }
    }
}
