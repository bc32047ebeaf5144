using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PreviewMailing.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PreviewMailing : Carrier
    {




        /// <summary>
        /// Generated from PreviewMailing::SendingTime.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.DateTime SendingTime
        {
            // A DateTime that was never set prints as DateTime.MinValue, because the value type
            // cannot be null.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::Status.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ShipmentAddrStatus Status
        {
            // The Status enum here is ShipmentAddrStatus, which differs from the ShipmentStatus
            // used by PreviewMailingHeader.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::ShipmentId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 ShipmentId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::ShipmentDescription.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ShipmentDescription
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::FromAddress.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String FromAddress
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::ContactId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 ContactId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::ContactName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ContactName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::PersonId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 PersonId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::PersonFullName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String PersonFullName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::ShipmentType.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ShipmentType
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::MessageId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 MessageId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::MessageSubject.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String MessageSubject
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::DocumentMessageId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 DocumentMessageId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::Opened.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.DateTime Opened
        {
            // Opened is a non-nullable DateTime, so a mail that was never opened cannot be stored
            // as null; it keeps whatever value is assigned, such as MinValue.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailing::LinkClicks.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 LinkClicks
        {
            // LinkClicks is an Int32 with no range check; a negative value prints as it is.
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PreviewMailing::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PreviewMailing::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Lines follow declaration order; each string member is null-checked, while ids, dates
            // and counts always print.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // SendingTime
            sbResult.Append(prefix + "SendingTime = " + this.SendingTime.ToString() + " \n");

            // Status
            sbResult.Append(prefix + "Status = " + this.Status.ToString() + " \n");

            // ShipmentId
            sbResult.Append(prefix + "ShipmentId = " + this.ShipmentId.ToString() + " \n");

            // ShipmentDescription
            if (this.ShipmentDescription != null)
            {
                sbResult.Append(prefix + "ShipmentDescription = " + this.ShipmentDescription.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "ShipmentDescription = null \n");
            }

            // FromAddress
            if (this.FromAddress != null)
            {
                // The sender address prints exactly as stored, with no escaping; a newline inside
                // it would split the line.
                sbResult.Append(prefix + "FromAddress = " + this.FromAddress.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "FromAddress = null \n");
            }

            // ContactId
            sbResult.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");

            // ContactName
            if (this.ContactName != null)
            {
                // Name fields print as stored; text containing a newline would break the
                // one-member-per-line layout.
                sbResult.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "ContactName = null \n");
            }

            // PersonId
            sbResult.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");

            // PersonFullName
            if (this.PersonFullName != null)
            {
                sbResult.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "PersonFullName = null \n");
            }

            // ShipmentType
            if (this.ShipmentType != null)
            {
                sbResult.Append(prefix + "ShipmentType = " + this.ShipmentType.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "ShipmentType = null \n");
            }

            // MessageId
            sbResult.Append(prefix + "MessageId = " + this.MessageId.ToString() + " \n");

            // MessageSubject
            if (this.MessageSubject != null)
            {
                sbResult.Append(prefix + "MessageSubject = " + this.MessageSubject.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "MessageSubject = null \n");
            }

            // DocumentMessageId
            sbResult.Append(prefix + "DocumentMessageId = " + this.DocumentMessageId.ToString() + " \n");

            // Opened
            sbResult.Append(prefix + "Opened = " + this.Opened.ToString() + " \n");

            // LinkClicks
            sbResult.Append(prefix + "LinkClicks = " + this.LinkClicks.ToString() + " \n");

            return sbResult.ToString();
        }
    }
}
