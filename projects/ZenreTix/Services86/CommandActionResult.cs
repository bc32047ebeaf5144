namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="CommandActionResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum CommandActionResult
    {
        [EnumMember]
        Implicit = 0,
        [EnumMember]
        Yes = 1,
        [EnumMember]
        Ok = 2,
        [EnumMember]
        No = 3,
        [EnumMember]
        Cancel = 4
    }
}
