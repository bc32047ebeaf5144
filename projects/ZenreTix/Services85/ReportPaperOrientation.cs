namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ReportPaperOrientation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum ReportPaperOrientation
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Portrait = 1,
        [EnumMember]
        Landscape = 2
    }
}
