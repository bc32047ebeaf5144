namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailCustomHeader", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class EMailCustomHeader : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string[] Values {
            get; set;
        }
    }
}
