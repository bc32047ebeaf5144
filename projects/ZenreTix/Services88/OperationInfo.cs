namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class OperationInfo : Carrier
    {
        [DataMember(Order=10)]
        public string Key {
            get; set;
        }

        [DataMember(Order=11)]
        public string EncodedDisplayName {
            get; set;
        }

        [DataMember(Order=12)]
        public string[] EncodedLeadTexts {
            get; set;
        }
    }
}
