namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreferenceSpec", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class PreferenceSpec : Carrier
    {
        [DataMember(Order=10)]
        public string Section {
            get; set;
        }

        [DataMember(Order=11)]
        public string Key {
            get; set;
        }
    }
}
