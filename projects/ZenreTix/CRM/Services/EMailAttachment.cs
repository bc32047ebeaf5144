/*
 * Serializable wire type for one e-mail attachment: description, file name, size, type, encoding,
 * id and disposition, plus the raw content as a byte array. ToString prints the text members with
 * null substitution and then lists the content bytes one per line, and EMailEntity uses it to
 * print each entry of its Attachments array.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailAttachment; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailAttachment : Carrier
    {
        public EMailAttachment()
        {
        }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Filename { get; set; }

        /// <summary>
        /// Size is an int set independently of Stream; nothing here ties it to Stream.Length.
        /// </summary>
        [DataMember]
        public virtual int Size { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual string Encoding { get; set; }

        [DataMember]
        public virtual string Id { get; set; }

        [DataMember]
        public virtual string Disposition { get; set; }

        /// <summary>
        /// Stream holds the attachment content as bytes; it is a byte array, not a
        /// System.IO.Stream.
        /// </summary>
        [DataMember]
        public virtual byte[] Stream { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Filename != null)
                result.Append(prefix + "Filename = " + this.Filename.ToString() + " \n");
            else
                result.Append(prefix + "Filename = null \n");

            result.Append(prefix + "Size = " + this.Size.ToString() + " \n");
            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            if (this.Encoding != null)
                result.Append(prefix + "Encoding = " + this.Encoding.ToString() + " \n");
            else
                result.Append(prefix + "Encoding = null \n");

            if (this.Id != null)
                result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            else
                result.Append(prefix + "Id = null \n");

            if (this.Disposition != null)
                result.Append(prefix + "Disposition = " + this.Disposition.ToString() + " \n");
            else
                result.Append(prefix + "Disposition = null \n");

            if (this.Stream != null)
            {
                // The byte dump writes a header with the length and then one line per byte in
                // decimal, indented two spaces; for content {7, 9} it writes "Stream (Length = 2):
                // \n", "  Stream[0] = 7 \n" and "  Stream[1] = 9 \n", and an empty array gives
                // only the header line, so output grows with the content size.
                result.Append(prefix + "Stream (Length = " + this.Stream.Length.ToString() + "): \n");
                for (int i = 0; i < this.Stream.Length; i++)
                    result.Append(prefix + "  Stream[" + i.ToString() + "] = " + this.Stream[i] + " \n");
            }
            else
                result.Append(prefix + "Stream = null \n");

            return result.ToString();
        }
    }
}
