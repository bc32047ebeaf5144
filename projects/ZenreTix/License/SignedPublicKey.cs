/*
 * Holds a named DSA public key with sign and expiry dates and a signature, and turns it to and
 * from XML through DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Text;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    [Serializable]
    public class SignedPublicKey
    {
        private string _ownerName;
        private DateTime _signDate;
        private DateTime _expiryDate;
        private DSAParameters _key;
        private string _signature;

        [DataMember]
        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        [DataMember]
        public DateTime SignDate
        {
            get { return _signDate; }
            set
            {
                // Keeps the ticks but drops the Kind, so a UTC or local value is written without
                // offset and reads back as the same clock time.
                _signDate = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
            }
        }

        [DataMember]
        public DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set
            {
                _expiryDate = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
            }
        }

        [DataMember]
        public DSAParameters Key
        {
            get { return _key; }
            set { _key = value; }
        }

        [DataMember]
        public string Signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        public String ToXml()
        {
            return ToXml(false);
        }

        public String ToXml(Boolean indented)
        {
            var buff = new StringBuilder();

            var stringWriter = new StringWriter(buff);
            var xmlWriter = new XmlTextWriter(stringWriter);
            // Indented adds line breaks and indentation; None adds no whitespace.
            if (indented)
                xmlWriter.Formatting = Formatting.Indented;
            else
                xmlWriter.Formatting = Formatting.None;

            // Uses the runtime type, so a derived instance writes its own contract, whereas
            // FromXml always reads SignedPublicKey.
            var serializer = new DataContractSerializer(GetType());
            serializer.WriteObject(xmlWriter, this);
            // Flush pushes buffered output into buff; without it the returned string could be cut
            // short.
            xmlWriter.Flush();

            return buff.ToString();
        }

        public static SignedPublicKey FromXml(String xml)
        {
            var stringReader = new StringReader(xml);
            var buff = new XmlTextReader(stringReader);
            // Prohibit makes the reader throw on a DTD, and a null resolver stops external
            // resources from being fetched.
            buff.DtdProcessing = DtdProcessing.Prohibit;
            buff.XmlResolver = null;

            var serializer = new DataContractSerializer(typeof(SignedPublicKey));
            // Malformed XML or a wrong root element throws from ReadObject; a null xml throws from
            // the StringReader constructor.
            return (SignedPublicKey)serializer.ReadObject(buff);
        }
    }
}
