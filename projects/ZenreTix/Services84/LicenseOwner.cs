namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseOwner", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class LicenseOwner : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Description {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.ModuleLicenseLink[] RestrictedModuleLicenses {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.ModuleLicenseLink[] UnrestrictedModuleLicenses {
            get; set;
        }
    }
}
