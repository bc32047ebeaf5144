namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="ShowState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    [System.Flags]
    public enum ShowState : short
    {
        [EnumMember]
        Minimized = 0,
        [EnumMember]
        Maximized = 1,
        [EnumMember]
        Default = 2,
        [EnumMember]
        ToolBar = 256,
        [EnumMember]
        AddressBar = 512,
        [EnumMember]
        StatusBar = 1024,
        [EnumMember]
        MenuBar = 2048
    }
}
