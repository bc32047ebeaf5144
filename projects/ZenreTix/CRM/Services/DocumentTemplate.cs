/*
 * Describes a document template: name, tooltip, file name, default reference text, storage and
 * deleted markers held as shorts, and three typed classifiers from ZenreTix.Data. It serializes
 * through DataMember properties and prints each member on its own prefixed line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DocumentTemplate; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DocumentTemplate : Carrier
    {
        public DocumentTemplate()
        {
        }

        [DataMember]
        public virtual int DocumentTemplateId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// SaveInDb and Deleted are short, not bool, so they print as numbers such as 0 or 1 rather
        /// than True or False.
        /// </summary>
        [DataMember]
        public virtual short SaveInDb { get; set; }

        [DataMember]
        public virtual string Filename { get; set; }

        /// <summary>
        /// DefaultOref is a string and can be null; it then prints as null.
        /// </summary>
        [DataMember]
        public virtual string DefaultOref { get; set; }

        /// <summary>
        /// RecordType, Direction and QuoteDocType come from ZenreTix.Data and are written with
        /// their own ToString.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.DocTmplType RecordType { get; set; }

        [DataMember]
        public virtual short Deleted { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplDirection Direction { get; set; }

        /// <summary>
        /// AutoeventId is a plain int, printed as a number; it is 0 after the empty constructor.
        /// </summary>
        [DataMember]
        public virtual int AutoeventId { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplQuoteType QuoteDocType { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "DocumentTemplateId = " + this.DocumentTemplateId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            // The order of lines matches the property declarations and is written by hand, so
            // adding a member means adding its line here too or the dump will omit it.
            result.Append(prefix + "SaveInDb = " + this.SaveInDb.ToString() + " \n");
            if (this.Filename != null)
                result.Append(prefix + "Filename = " + this.Filename.ToString() + " \n");
            else
                result.Append(prefix + "Filename = null \n");

            if (this.DefaultOref != null)
                result.Append(prefix + "DefaultOref = " + this.DefaultOref.ToString() + " \n");
            else
                result.Append(prefix + "DefaultOref = null \n");

            // Value-typed members need no null check, so they go straight to ToString.
            result.Append(prefix + "RecordType = " + this.RecordType.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Direction = " + this.Direction.ToString() + " \n");
            result.Append(prefix + "AutoeventId = " + this.AutoeventId.ToString() + " \n");
            result.Append(prefix + "QuoteDocType = " + this.QuoteDocType.ToString() + " \n");

            return result.ToString();
        }
    }
}
