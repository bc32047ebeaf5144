namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="CommandAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
