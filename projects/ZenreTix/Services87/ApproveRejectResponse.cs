namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApproveRejectResponse", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ApproveRejectResponse : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.PluginResponse PluginResponse {
            get; set;
        }

        [DataMember(Order=11)]
        public int CreatedAppointmentId {
            get; set;
        }
    }
}
