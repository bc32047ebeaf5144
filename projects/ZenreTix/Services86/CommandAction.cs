namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="CommandAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum CommandAction
    {
        [EnumMember]
        Implicit = 0,
        [EnumMember]
        YesNo = 1,
        [EnumMember]
        OkCancel = 2,
        [EnumMember]
        Ok = 3
    }
}
