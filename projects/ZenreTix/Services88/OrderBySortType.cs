namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="OrderBySortType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum OrderBySortType
    {
        [EnumMember]
        ASC = 0,
        [EnumMember]
        DESC = 1
    }
}
