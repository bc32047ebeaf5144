namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Carrier is the base of these contracts. It reserves Orders 0 and 1, and subclasses start at
    /// 10.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Carrier", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Carrier {
        
        /// <summary>
        /// TableRight and FieldProperties may be null when no rights or properties are sent.
        /// </summary>
        [DataMember(Order=0)]
        public TableRight TableRight {
            get; set;
        }
        
        [DataMember(Order=1)]
        public FieldPropertyDictionary FieldProperties {
            get; set;
        }
    }
}
