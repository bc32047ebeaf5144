namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmtpTestResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SmtpTestResult : Carrier
    {
        [DataMember(Order=10)]
        public bool Success {
            get; set;
        }

        [DataMember(Order=11)]
        public string ErrorMessage {
            get; set;
        }
    }
}
