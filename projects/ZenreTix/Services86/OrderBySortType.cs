namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="OrderBySortType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum OrderBySortType
    {
        [EnumMember]
        ASC = 0,
        [EnumMember]
        DESC = 1
    }
}
