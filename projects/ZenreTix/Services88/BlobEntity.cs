/*
 * Describes one binary object's metadata on top of Carrier: id, sizes, description, flags for
 * encryption and compression, MIME type, stamps and a conceptual type. It carries no payload bytes
 * itself and holds no logic.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BlobEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class BlobEntity : Carrier {
        
        [DataMember(Order=10)]
        public int BlobId {
            get; set;
        }
        
        /// <summary>
        /// BlobSize and OriginalSize are uint, so neither can be negative; they are set
        /// independently and neither is computed from the other.
        /// </summary>
        [DataMember(Order=11)]
        public uint BlobSize {
            get; set;
        }
        
        [DataMember(Order=12)]
        public string Description {
            get; set;
        }
        
        [DataMember(Order=13)]
        public string ExtraInfo {
            get; set;
        }
        
        /// <summary>
        /// IsEncrypted and IsZipped are separate flags, and any combination of the two can be sent.
        /// </summary>
        [DataMember(Order=14)]
        public bool IsEncrypted {
            get; set;
        }
        
        [DataMember(Order=15)]
        public bool IsZipped {
            get; set;
        }
        
        /// <summary>
        /// MimeType is a free string; this type does not check its format.
        /// </summary>
        [DataMember(Order=16)]
        public string MimeType {
            get; set;
        }
        
        [DataMember(Order=17)]
        public uint OriginalSize {
            get; set;
        }
        
        [DataMember(Order=18)]
        public System.DateTime CreatedDate {
            get; set;
        }
        
        [DataMember(Order=19)]
        public System.DateTime UpdatedDate {
            get; set;
        }
        
        [DataMember(Order=20)]
        public Associate CreatedBy {
            get; set;
        }
        
        [DataMember(Order=21)]
        public Associate UpdatedBy {
            get; set;
        }
        
        [DataMember(Order=22)]
        public string ConceptualType {
            get; set;
        }
    }
}
