namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="GeneratorEncoding", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum GeneratorEncoding
    {
        [EnumMember]
        Text = 0,
        [EnumMember]
        Html = 1,
        [EnumMember]
        Xml = 2,
        [EnumMember]
        MsWord = 3,
        [EnumMember]
        MsExcel = 4,
        [EnumMember]
        MsPowerpoint = 5,
        [EnumMember]
        MsOffice2007 = 6,
        [EnumMember]
        MsOffice2007Xml = 7,
        [EnumMember]
        Url = 8,
        [EnumMember]
        UrlUnicode = 9,
        [EnumMember]
        Pdf = 10,
        [EnumMember]
        Mime = 11,
        [EnumMember]
        OpenDocument = 12,
        [EnumMember]
        OpenDocumentXml = 13,
        [EnumMember]
        MsWord2007 = 14,
        [EnumMember]
        DontExpand = 15
    }
}
