/*
 * Records a move from an old company name and serial number to new ones, with a signature string.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class SerialNumberChange
    {
        /// <summary>
        /// Explicit empty constructor; DataContractSerializer does not call it when deserializing.
        /// </summary>
        public SerialNumberChange()
        {
        }

        [DataMember]
        public string OldCompanyName { get; set; }
        [DataMember]
        public string OldSerialNumber { get; set; }
        [DataMember]
        public string NewCompanyName { get; set; }
        [DataMember]
        public string NewSerialNumber { get; set; }
        [DataMember]
        public string Signature { get; set; }
    }
}
