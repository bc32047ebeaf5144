/*
 * Holds a document preview as a data contract: a name, a type string, a size and the raw bytes. It
 * can print these four values as prefixed text, and ToString() delegates to ToString(prefix) with
 * an empty prefix.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class DocumentPreview : Carrier
    {
        #region Constructor

        public DocumentPreview()
        {
        }
        #endregion

        #region Public properties
        #pragma warning disable

        [DataMember()]
        public virtual string Name { get; set; }

        [DataMember()]
        public virtual string Type { get; set; }

        /// <summary>
        /// Set independently of Stream; nothing here keeps it equal to Stream.Length.
        /// </summary>
        [DataMember()]
        public virtual int Size { get; set; }

        [DataMember()]
        public virtual byte[] Stream { get; set; }

        #pragma warning restore
        #endregion

        #region ToString
        /// <summary>
        /// Returns a string representation of the current object
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Returns a string representation of the current object, using the prefix string in front of each line of text
        /// </summary>
        public string ToString(string prefix)
        {
            // Output lines follow property order: Name, Type, Size, Stream.
            StringBuilder sb = new StringBuilder();

            if (Name != null) {
                sb.Append(prefix + "Name = " + Name + " \n");
            } else {
                sb.Append(prefix + "Name = null \n");
            }
            if (Type != null) {
                sb.Append(prefix + "Type = " + Type + " \n");
            } else {
                sb.Append(prefix + "Type = null \n");
            }
            sb.Append(prefix + "Size = " + Size + " \n");
            // Concatenating a byte array calls its default ToString. A non-null Stream therefore
            // prints as System.Byte[] rather than its contents, and an empty array prints the same
            // way.
            if (Stream != null) {
                sb.Append(prefix + "Stream = " + Stream + " \n");
            } else {
                sb.Append(prefix + "Stream = null \n");
            }

            return sb.ToString();
        }

        #endregion
    }
}
