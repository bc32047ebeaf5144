namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckLicenseStatusResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CheckLicenseStatusResult : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.LicenseStatus LicenseStatus {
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
