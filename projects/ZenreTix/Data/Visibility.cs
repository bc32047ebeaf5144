namespace ZenreTix.Data
{
    /// <summary>
    /// All is 0 and is the default when no visibility is set.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum Visibility : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Associate = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 2,

        // Private to the owner, as the appointment code of another version uses it; this version
        // stores no value for it (not part of the data contract; kept clear of the stored ones).
        Personal = 101,
    }
}
