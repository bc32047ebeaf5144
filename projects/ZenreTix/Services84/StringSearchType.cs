namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="StringSearchType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum StringSearchType
    {
        [EnumMember]
        Exact = 0,
        [EnumMember]
        BeginsWith = 1,
        [EnumMember]
        EndsWith = 2,
        [EnumMember]
        Contains = 3
    }
}
