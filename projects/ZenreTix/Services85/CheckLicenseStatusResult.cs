namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckLicenseStatusResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class CheckLicenseStatusResult : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.LicenseStatus LicenseStatus {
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
