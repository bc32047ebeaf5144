/*
 * Describes one audience layout on top of Carrier: its id, layout and instance name strings, and
 * creation and update stamps, with no logic.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudienceLayoutEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class AudienceLayoutEntity : Carrier {
        
        /// <summary>
        /// AudienceConfigParameter carries an AudienceLayoutId of the same name and type.
        /// </summary>
        [DataMember(Order=10)]
        public int AudienceLayoutId {
            get; set;
        }
        
        [DataMember(Order=11)]
        public string InstanceLayout {
            get; set;
        }
        
        [DataMember(Order=12)]
        public string InstanceName {
            get; set;
        }
        
        [DataMember(Order=13)]
        public System.DateTime CreatedDate {
            get; set;
        }
        
        [DataMember(Order=14)]
        public System.DateTime UpdatedDate {
            get; set;
        }
        
        /// <summary>
        /// CreatedBy and UpdatedBy are nested Associate objects and may be null if the sender omits
        /// them.
        /// </summary>
        [DataMember(Order=15)]
        public Associate CreatedBy {
            get; set;
        }
        
        [DataMember(Order=16)]
        public Associate UpdatedBy {
            get; set;
        }
    }
}
