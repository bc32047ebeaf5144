namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerServiceStartup", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CustomerServiceStartup : Carrier
    {
        [DataMember(Order=10)]
        public bool TimezoneEnabled {
            get; set;
        }

        [DataMember(Order=11)]
        public int TZOffset {
            get; set;
        }

        [DataMember(Order=12)]
        public string RecaptchaSiteKey {
            get; set;
        }
    }
}
