namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplQuoteType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum DocTmplQuoteType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        MailBody = 1,
        [EnumMember]
        MainDocument = 2,
        [EnumMember]
        QuoteLines = 3,
        [EnumMember]
        ConfirmationMailBody = 4,
        [EnumMember]
        ConfirmationLines = 5
    }
}
