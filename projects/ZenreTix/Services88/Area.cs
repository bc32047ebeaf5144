/*
 * Carries one area record on top of Carrier: its id, name, a MaxDataAge value, user and login
 * counts, and a free-text flag, with no logic.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Area", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class Area : Carrier {
        
        [DataMember(Order=10)]
        public int AreaId {
            get; set;
        }
        
        [DataMember(Order=11)]
        public string Name {
            get; set;
        }
        
        /// <summary>
        /// MaxDataAge is a short, so it holds values from -32768 to 32767 and this type puts no
        /// further limit on it.
        /// </summary>
        [DataMember(Order=12)]
        public short MaxDataAge {
            get; set;
        }
        
        [DataMember(Order=13)]
        public int NumberOfUsers {
            get; set;
        }
        
        [DataMember(Order=14)]
        public int NumberOfLogins {
            get; set;
        }
        
        /// <summary>
        /// The flag is named FreetextEnabeled; the serialized element uses that exact spelling.
        /// </summary>
        [DataMember(Order=15)]
        public bool FreetextEnabeled {
            get; set;
        }
    }
}
