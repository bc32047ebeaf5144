namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserValidationResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class UserValidationResult : Carrier
    {
        [DataMember(Order=10)]
        public string Reason {
            get; set;
        }

        [DataMember(Order=11)]
        public bool Result {
            get; set;
        }
    }
}
