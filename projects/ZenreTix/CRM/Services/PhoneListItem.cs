/*
 * Serializable data contract for one phone list row. It holds a person's direct, cell, private,
 * fax and pager numbers and email address, followed by an id, a name, a tooltip and a unique id
 * string. ToString(prefix) prints every member on its own line in declaration order. Each string
 * is guarded so that an unset value reads as null. ToString() gives the same dump without indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for PhoneListItem; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PhoneListItem : Carrier
    {
        public PhoneListItem()
        {
        }

        /// <summary>
        /// The contact values are plain strings with no format rules in this class. Any text,
        /// including an empty string, passes through unchanged.
        /// </summary>
        [DataMember]
        public virtual string PersonDirectPhone { get; set; }

        [DataMember]
        public virtual string PersonCellPhone { get; set; }

        [DataMember]
        public virtual string PersonPrivatePhone { get; set; }

        [DataMember]
        public virtual string PersonFaxNumber { get; set; }

        [DataMember]
        public virtual string PersonPagerNumber { get; set; }

        [DataMember]
        public virtual string PersonEmail { get; set; }

        /// <summary>
        /// Id is an int, and UniqueId below is a separate string; nothing in this class links the
        /// two.
        /// </summary>
        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual string UniqueId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each string member is null-checked first. Calling ToString on a null string would
            // throw, so the guard turns that case into the text null.
            if (this.PersonDirectPhone != null)
                result.Append(prefix + "PersonDirectPhone = " + this.PersonDirectPhone.ToString() + " \n");
            else
                result.Append(prefix + "PersonDirectPhone = null \n");

            if (this.PersonCellPhone != null)
                result.Append(prefix + "PersonCellPhone = " + this.PersonCellPhone.ToString() + " \n");
            else
                result.Append(prefix + "PersonCellPhone = null \n");

            if (this.PersonPrivatePhone != null)
                result.Append(prefix + "PersonPrivatePhone = " + this.PersonPrivatePhone.ToString() + " \n");
            else
                result.Append(prefix + "PersonPrivatePhone = null \n");

            if (this.PersonFaxNumber != null)
                result.Append(prefix + "PersonFaxNumber = " + this.PersonFaxNumber.ToString() + " \n");
            else
                result.Append(prefix + "PersonFaxNumber = null \n");

            if (this.PersonPagerNumber != null)
                result.Append(prefix + "PersonPagerNumber = " + this.PersonPagerNumber.ToString() + " \n");
            else
                result.Append(prefix + "PersonPagerNumber = null \n");

            if (this.PersonEmail != null)
                result.Append(prefix + "PersonEmail = " + this.PersonEmail.ToString() + " \n");
            else
                result.Append(prefix + "PersonEmail = null \n");

            // Id sits between the string blocks and needs no guard, since an int cannot be null;
            // unset, it prints 0.
            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            // UniqueId closes the dump. An empty string prints as "UniqueId =  \n" with two
            // spaces, which tells it apart from null.
            if (this.UniqueId != null)
                result.Append(prefix + "UniqueId = " + this.UniqueId.ToString() + " \n");
            else
                result.Append(prefix + "UniqueId = null \n");

            return result.ToString();
        }
    }
}
