using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PreviewMailingHeader.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PreviewMailingHeader : Carrier
    {




        /// <summary>
        /// Generated from PreviewMailingHeader::StartDate.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.DateTime StartDate
        {
            // An unset StartDate prints as DateTime.MinValue, because DateTime cannot be null.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::Status.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ShipmentStatus Status
        {
            // The Status enum here is ShipmentStatus, which differs from the type of
            // PreviewMailing.Status.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::ShipmentId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 ShipmentId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::ShipmentDescription.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ShipmentDescription
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::FromAddress.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String FromAddress
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::PersonId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 PersonId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::PersonFullName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String PersonFullName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::ShipmentType.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ShipmentType
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::MessageId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 MessageId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::MessageSubject.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String MessageSubject
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::DocumentMessageId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 DocumentMessageId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::NumSent.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 NumSent
        {
            // The four counters are independent integers; nothing here enforces that NumOpened or
            // NumBounced is at most NumSent.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::NumOpened.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 NumOpened
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::NumBounced.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 NumBounced
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreviewMailingHeader::NumClicks.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 NumClicks
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PreviewMailingHeader::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PreviewMailingHeader::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Lines follow declaration order; strings are null-checked and print the word null,
            // while the other members always print.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // StartDate
            sbResult.Append(prefix + "StartDate = " + this.StartDate.ToString() + " \n");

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
                // The address prints exactly as stored.
                sbResult.Append(prefix + "FromAddress = " + this.FromAddress.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "FromAddress = null \n");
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

            // NumSent
            sbResult.Append(prefix + "NumSent = " + this.NumSent.ToString() + " \n");

            // NumOpened
            sbResult.Append(prefix + "NumOpened = " + this.NumOpened.ToString() + " \n");

            // NumBounced
            sbResult.Append(prefix + "NumBounced = " + this.NumBounced.ToString() + " \n");

            // NumClicks
            sbResult.Append(prefix + "NumClicks = " + this.NumClicks.ToString() + " \n");

            return sbResult.ToString();
        }
    }
}
