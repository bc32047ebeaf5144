/*
 * Holds the output of filling in a reply template: the template id, plain and HTML bodies, a
 * subject and an array of attachment entities. The constructor sets Attachments to an empty array
 * so a new object reports zero attachments rather than null. ToString(prefix) prints the id and
 * both bodies, then the attachments with each entity indented one level deeper, and Subject last,
 * which differs from declaration order.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ReplyTemplateParsed : ZenreTix.CRM.Services.Carrier
    {

        [DataMember()]
        public virtual AttachmentEntity[] Attachments
        {
            get; set;
        }

        /// <summary>
        /// Only Attachments gets a non-null default; the strings start null and ReplyTemplateId
        /// starts at 0.
        /// </summary>
        public ReplyTemplateParsed() {
         this.Attachments = new AttachmentEntity[0];
        }

        [DataMember()]
        public virtual int ReplyTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual string PlainParsed
        {
            get; set;
        }

        [DataMember()]
        public virtual string HtmlParsed
        {
            get; set;
        }

        [DataMember()]
        public virtual string Subject
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(prefix + "ReplyTemplateId = " + ReplyTemplateId.ToString()+ " \n");
         if(PlainParsed != null)
         {
            sb.Append(prefix + "PlainParsed = " + PlainParsed.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "PlainParsed = null \n");
         }

         if(HtmlParsed != null)
         {
            sb.Append(prefix + "HtmlParsed = " + HtmlParsed.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "HtmlParsed = null \n");
         }

        // Example: two attachments with prefix "" print "Attachments (Length = 2):", then "
        // Attachments[0]:" followed by that entity's text under prefix "  \t", then the same for
        // index 1.
        if(Attachments != null)
        {
            sb.Append(prefix + "Attachments (Length = "+ Attachments.Length.ToString() + "): \n");
            for(var i=0; i<Attachments.Length; i++)
            {
                sb.Append(prefix + "  Attachments[" + i.ToString() + "]: \n");
                // A null element in the array makes this call throw NullReferenceException.
                sb.Append(Attachments[i].ToString(prefix+"  \t"));
            }
        }
        else
        {
            sb.Append(prefix + "Attachments = null\n");
        }

         // Subject is printed after the attachment block, so it appears below all nested
         // attachment text.
         if(Subject != null)
         {
            sb.Append(prefix + "Subject = " + Subject.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Subject = null \n");
         }


            return sb.ToString();
        }

    }
}
