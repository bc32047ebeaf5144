/*
 * Holds one form's settings as a flat set of serializable properties and turns them into readable
 * text. Only members marked DataMember go through the data contract serializer, while Serializable
 * lets binary formatters copy the backing fields as well. ToString() forwards to ToString(prefix)
 * with an empty prefix, so both overloads give the same layout. No property checks its value or
 * links to another one, so any rule between FolderId and FolderName, or between Registered and
 * Updated, must be kept by the code that fills the object.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FormEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FormEntity : Carrier
    {
        /// <summary>
        /// Left empty, so a new instance starts with zero ids, false Active, DateTime.MinValue for
        /// Expires, Registered and Updated, the zero value of each enum, and null strings. The data
        /// contract serializer does not run this constructor when it reads an object, so defaults
        /// set here would not apply to received data.
        /// </summary>
        public FormEntity()
        {
        }

        /// <summary>
        /// Every member is a plain auto-property with no checks, so any value, including a negative
        /// id, is stored and serialized exactly as given.
        /// </summary>
        [DataMember]
        public virtual int FormId { get; set; }

        [DataMember]
        public virtual string FormKey { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Config { get; set; }

        [DataMember]
        public virtual int FolderId { get; set; }

        [DataMember]
        public virtual int ScriptId { get; set; }

        [DataMember]
        public virtual int ResponseShipmentId { get; set; }

        [DataMember]
        public virtual bool Active { get; set; }

        [DataMember]
        public virtual DateTime Expires { get; set; }

        /// <summary>
        /// MaxSubmits is a string, not a number, so it is stored and printed exactly as given;
        /// nothing here parses it or limits its range.
        /// </summary>
        [DataMember]
        public virtual string MaxSubmits { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FormType Type { get; set; }

        [DataMember]
        public virtual string Recipe { get; set; }

        [DataMember]
        public virtual int GroupId { get; set; }

        [DataMember]
        public virtual string NewTicket { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FormsRecaptchaMode RecaptchaMode { get; set; }

        [DataMember]
        public virtual DateTime Registered { get; set; }

        [DataMember]
        public virtual int RegisteredAssociateId { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual int UpdatedAssociateId { get; set; }

        [DataMember]
        public virtual short UpdatedCount { get; set; }

        [DataMember]
        public virtual string FolderName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes one line per property in declaration order, each made of prefix, name, " = ",
        /// value, a space and a newline. For example, with prefix "  " and FormId 7 the first line
        /// is "  FormId = 7 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "FormId = " + this.FormId.ToString() + " \n");
            // Each string property is tested for null first, because calling ToString on a null
            // reference would throw. A null prints as the word null, so a null value and the
            // literal text "null" look the same in the output.
            if (this.FormKey != null)
                result.Append(prefix + "FormKey = " + this.FormKey.ToString() + " \n");
            else
                result.Append(prefix + "FormKey = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Config != null)
                result.Append(prefix + "Config = " + this.Config.ToString() + " \n");
            else
                result.Append(prefix + "Config = null \n");

            result.Append(prefix + "FolderId = " + this.FolderId.ToString() + " \n");
            result.Append(prefix + "ScriptId = " + this.ScriptId.ToString() + " \n");
            result.Append(prefix + "ResponseShipmentId = " + this.ResponseShipmentId.ToString() + " \n");
            result.Append(prefix + "Active = " + this.Active.ToString() + " \n");
            // DateTime and enum values use their default ToString. Dates therefore follow the
            // current culture, and an enum value with no defined name prints as its number.
            result.Append(prefix + "Expires = " + this.Expires.ToString() + " \n");
            if (this.MaxSubmits != null)
                result.Append(prefix + "MaxSubmits = " + this.MaxSubmits.ToString() + " \n");
            else
                result.Append(prefix + "MaxSubmits = null \n");

            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            if (this.Recipe != null)
                result.Append(prefix + "Recipe = " + this.Recipe.ToString() + " \n");
            else
                result.Append(prefix + "Recipe = null \n");

            result.Append(prefix + "GroupId = " + this.GroupId.ToString() + " \n");
            if (this.NewTicket != null)
                result.Append(prefix + "NewTicket = " + this.NewTicket.ToString() + " \n");
            else
                result.Append(prefix + "NewTicket = null \n");

            result.Append(prefix + "RecaptchaMode = " + this.RecaptchaMode.ToString() + " \n");
            result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            result.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            result.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
            result.Append(prefix + "UpdatedCount = " + this.UpdatedCount.ToString() + " \n");
            if (this.FolderName != null)
                result.Append(prefix + "FolderName = " + this.FolderName.ToString() + " \n");
            else
                result.Append(prefix + "FolderName = null \n");

            return result.ToString();
        }
    }
}
