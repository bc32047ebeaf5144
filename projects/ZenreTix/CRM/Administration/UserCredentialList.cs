namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// Users found in a credential source, with the headings of the columns each user carries.
    /// </summary>
    public class UserCredentialList
    {
        public string[] Headings { get; set; }

        public UserCredentialInfo[] Users { get; set; }
    }
}
