namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckLicenseStatusResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CheckLicenseStatusResult : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.LicenseStatus LicenseStatus {
            get; set;
        }

        [DataMember(Order=11)]
        public string Message {
            get; set;
        }

        [DataMember(Order=12)]
        public string Url {
            get; set;
        }
    }
}
