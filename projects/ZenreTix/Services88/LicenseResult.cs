namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class LicenseResult : Carrier
    {
        [DataMember(Order=10)]
        public bool Succeeded {
            get; set;
        }

        [DataMember(Order=11)]
        public string Reason {
            get; set;
        }
    }
}
