namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    public enum SaintTarget
    {
        /// <summary>
        /// Implicit values from position: Contact 0 through Person 3.
        /// </summary>
        Contact,
        Project,
        Sale,
        Person
    }
}
