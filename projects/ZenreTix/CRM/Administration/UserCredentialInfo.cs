namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// A user found in a credential source: the credential value stored for the user, the value to
    /// show, one text per heading of its list, and whether a person can be made from the user.
    /// </summary>
    public class UserCredentialInfo
    {
        public string Value { get; set; }

        public string DisplayValue { get; set; }

        public string[] Columns { get; set; }

        public bool CanCreatePerson { get; set; }
    }
}
