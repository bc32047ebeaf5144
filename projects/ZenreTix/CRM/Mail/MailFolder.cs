/*
 * Holds a mail folder's name, attribute bit flags, id and delimiter. GetObjectData writes only the
 * name and the attributes, narrowed to a short, into one byte array stored under "_data"; the id
 * and delimiter are not serialized.
 */
using ZenreTix.IO;
using System;
using System.IO;
using System.Runtime.Serialization;
using ZenreTix.Collections;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public class MailFolder : ISerializable
    {
        public MailFolder()
        {

        }

        public MailFolder(string folder)
        {
            this.Name = folder;
        }

        public MailFolder(string folder, string delimiter)
        {
            this.Name = folder;
            this.Delimeter = delimiter;
        }

        public string Name { get; set; }

        public int Attributes { get; set; }

        public int EmailFolderId { get; set; }

        public string Delimeter { get; set; }

        /// <summary>
        /// True only when every bit of flag is set: Attributes 6 with flag 2 gives 2 == 2, true;
        /// flag 9 gives 0, false. Flag 0 is always true.
        /// </summary>
        protected bool HasAttribute(int flag)
        {
            int num = this.Attributes & flag;
            return num == flag;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationWriter serializationWriter = new SerializationWriter();
            serializationWriter.Write(this.Name);
            // The order, name then attributes, is the order a reader must follow.
            serializationWriter.Write((short)this.Attributes);
            info.AddValue("_data", serializationWriter.ToArray());
        }

        public override string ToString()
        {
            return string.Format("Name: {0}; Attributes: {1}", Name, Attributes);
        }
    }
}
