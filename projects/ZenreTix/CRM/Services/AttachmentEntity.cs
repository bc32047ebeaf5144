/*
 * Carries one attachment's metadata (identifier, name, content type, size, inline-image flag and
 * content id) as a data contract and renders it as text, one line per property. Each of the six
 * properties is a DataMember, so all of them take part in DataContractSerializer transfers.
 * ToString() delegates to ToString(prefix) with an empty prefix.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Util;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class AttachmentEntity : Carrier
    {
        #region Constructor

        /// <remarks>
        /// Initializes a new instance of the <see cref="AttachmentEntity"/> class.
        /// </remarks>
        public AttachmentEntity()
        {
        }
        #endregion

        [DataMember()]
        public virtual int AttachmentId { get; set; }

        [DataMember()]
        public virtual string Name { get; set; }

        [DataMember()]
        public virtual string ContentType { get; set; }

        [DataMember()]
        public virtual int AttSize { get; set; }

        [DataMember()]
        public virtual bool InlineImage { get; set; }

        [DataMember()]
        public virtual string ContentId { get; set; }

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
            // Builds one line per property in declaration order, each made of prefix, name, " = ",
            // value, a space and a newline. With a tab prefix and AttachmentId 7, the first line
            // is a tab, then AttachmentId = 7, a space and a newline.
            StringBuilder sb = new StringBuilder();

            sb.Append(prefix + "AttachmentId = " + AttachmentId + " \n");
            // When unset, the string properties print the word null, so the output always has six
            // lines. AttSize prints as a number and InlineImage as True or False, with no null
            // check since both are value types.
            if (Name != null) {
                sb.Append(prefix + "Name = " + Name + " \n");
            } else {
                sb.Append(prefix + "Name = null \n");
            }
            if (ContentType != null) {
                sb.Append(prefix + "ContentType = " + ContentType + " \n");
            } else {
                sb.Append(prefix + "ContentType = null \n");
            }
            sb.Append(prefix + "AttSize = " + AttSize + " \n");
            sb.Append(prefix + "InlineImage = " + InlineImage + " \n");
            if (ContentId != null) {
                sb.Append(prefix + "ContentId = " + ContentId + " \n");
            } else {
                sb.Append(prefix + "ContentId = null \n");
            }
            return sb.ToString();
        }

        #endregion
    }
}
