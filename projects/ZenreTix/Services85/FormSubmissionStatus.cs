namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="FormSubmissionStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum FormSubmissionStatus : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        InProgress = 1,
        [EnumMember]
        EmailVerification = 2,
        [EnumMember]
        Submitted = 3,
        [EnumMember]
        Processed = 4,
        [EnumMember]
        Failed = 5
    }
}
