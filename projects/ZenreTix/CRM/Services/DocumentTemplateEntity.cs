/*
 * Serializable wire type describing one document template: its id, display texts, file and MIME
 * details, several ZenreTix.Data enum classifications, flags, e-mail sending options and a rank.
 * Every property is a DataMember, so all of them travel with the contract. ToString(prefix) walks
 * the properties in declaration order, one line each, and the parameterless ToString passes an
 * empty prefix so the same text can also be embedded, indented, inside another object's dump.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DocumentTemplateEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DocumentTemplateEntity : Carrier
    {
        public DocumentTemplateEntity()
        {
        }

        [DataMember]
        public virtual int DocumentTemplateId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// SaveInDb is a short rather than a bool, so any short value is carried unchanged and
        /// printed as its number.
        /// </summary>
        [DataMember]
        public virtual short SaveInDb { get; set; }

        [DataMember]
        public virtual string Filename { get; set; }

        [DataMember]
        public virtual string DefaultOref { get; set; }

        /// <summary>
        /// The enum-typed members are value types, so they are never null and print through the
        /// enum's own ToString: a defined value shows its member name, an undefined one its
        /// underlying number.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.DocTmplType RecordType { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplDirection Direction { get; set; }

        [DataMember]
        public virtual int AutoeventId { get; set; }

        [DataMember]
        public virtual int IntentId { get; set; }

        [DataMember]
        public virtual bool IsDefaultPublished { get; set; }

        /// <summary>
        /// Rank is a short, so it holds -32768 to 32767 and is 0 when not set.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        /// <summary>
        /// LoadTemplateFromPlugin is an int and is carried and printed as a number.
        /// </summary>
        [DataMember]
        public virtual int LoadTemplateFromPlugin { get; set; }

        [DataMember]
        public virtual string MimeType { get; set; }

        [DataMember]
        public virtual bool IsInUseInGuides { get; set; }

        [DataMember]
        public virtual string DocumentTypeKey { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplQuoteType QuoteDocType { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplPrivacyType PrivacyDocType { get; set; }

        [DataMember]
        public virtual string EmailSubject { get; set; }

        [DataMember]
        public virtual bool IncludeSignature { get; set; }

        [DataMember]
        public virtual bool ShowCurrents { get; set; }

        /// <summary>
        /// SenderEmailMode and SenderEmailAddress are independent members; nothing here checks that
        /// an address is present for any given mode.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.SenderMailMode SenderEmailMode { get; set; }

        [DataMember]
        public virtual string SenderEmailAddress { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DocTmplInvitationType InvitationDocType { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Value-type members are appended directly, while each string member is checked first and
        /// replaced by the literal null, so a fresh instance prints zero ids, False flags and null
        /// texts rather than throwing.
        /// </summary>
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

            result.Append(prefix + "SaveInDb = " + this.SaveInDb.ToString() + " \n");
            if (this.Filename != null)
                result.Append(prefix + "Filename = " + this.Filename.ToString() + " \n");
            else
                result.Append(prefix + "Filename = null \n");

            if (this.DefaultOref != null)
                result.Append(prefix + "DefaultOref = " + this.DefaultOref.ToString() + " \n");
            else
                result.Append(prefix + "DefaultOref = null \n");

            result.Append(prefix + "RecordType = " + this.RecordType.ToString() + " \n");
            // bool.ToString yields True or False with a capital letter, e.g. "Deleted = False \n"
            // for a new instance.
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Direction = " + this.Direction.ToString() + " \n");
            result.Append(prefix + "AutoeventId = " + this.AutoeventId.ToString() + " \n");
            result.Append(prefix + "IntentId = " + this.IntentId.ToString() + " \n");
            result.Append(prefix + "IsDefaultPublished = " + this.IsDefaultPublished.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "LoadTemplateFromPlugin = " + this.LoadTemplateFromPlugin.ToString() + " \n");
            if (this.MimeType != null)
                result.Append(prefix + "MimeType = " + this.MimeType.ToString() + " \n");
            else
                result.Append(prefix + "MimeType = null \n");

            result.Append(prefix + "IsInUseInGuides = " + this.IsInUseInGuides.ToString() + " \n");
            if (this.DocumentTypeKey != null)
                result.Append(prefix + "DocumentTypeKey = " + this.DocumentTypeKey.ToString() + " \n");
            else
                result.Append(prefix + "DocumentTypeKey = null \n");

            result.Append(prefix + "QuoteDocType = " + this.QuoteDocType.ToString() + " \n");
            result.Append(prefix + "PrivacyDocType = " + this.PrivacyDocType.ToString() + " \n");
            if (this.EmailSubject != null)
                result.Append(prefix + "EmailSubject = " + this.EmailSubject.ToString() + " \n");
            else
                result.Append(prefix + "EmailSubject = null \n");

            result.Append(prefix + "IncludeSignature = " + this.IncludeSignature.ToString() + " \n");
            result.Append(prefix + "ShowCurrents = " + this.ShowCurrents.ToString() + " \n");
            result.Append(prefix + "SenderEmailMode = " + this.SenderEmailMode.ToString() + " \n");
            if (this.SenderEmailAddress != null)
                result.Append(prefix + "SenderEmailAddress = " + this.SenderEmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "SenderEmailAddress = null \n");

            // InvitationDocType comes last, matching its declaration position, so the dump order
            // follows the property order above.
            result.Append(prefix + "InvitationDocType = " + this.InvitationDocType.ToString() + " \n");

            return result.ToString();
        }
    }
}
