/*
 * Holds the fields of a notification message as a data contract, readable and writable through
 * public virtual auto-properties, and renders them as indented text. The parameterless ToString
 * delegates to ToString(prefix). That method writes one "Name = value \n" line per field in
 * declaration order and prints "null" for absent reference values. It hands the nested ExtraValues
 * dictionary a deeper prefix, so the dictionary's lines appear indented under their own header. No
 * field is validated or given a default beyond the language defaults.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PocketNotificationMessage.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PocketNotificationMessage
    {



        /// <summary>
        /// Generated from PocketNotificationMessage::Title.
        /// </summary>
        [DataMember]
        public virtual System.String Title
        {
            // Every property is virtual, so a subclass can override any of them. ToString reads
            // values through the properties, so an override also changes what gets printed.
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Message.
        /// </summary>
        [DataMember]
        public virtual System.String Message
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Url.
        /// </summary>
        [DataMember]
        public virtual System.String Url
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Silent.
        /// </summary>
        [DataMember]
        public virtual System.Boolean Silent
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Type.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.NotificationMessageType Type
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::TimeToLive.
        /// </summary>
        [DataMember]
        public virtual System.Int32 TimeToLive
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::RecordId.
        /// </summary>
        [DataMember]
        public virtual System.Int32 RecordId
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Date.
        /// </summary>
        [DataMember]
        public virtual System.DateTime Date
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::Duration.
        /// </summary>
        [DataMember]
        public virtual System.TimeSpan Duration
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::ExtraValues.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.Services.StringDictionary ExtraValues
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from PocketNotificationMessage::ToString (Object::ToString).
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // An empty prefix leaves top-level lines unindented; for example, a Title of "Hi"
            // prints as "Title = Hi \n".
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PocketNotificationMessage::ToString ().
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public System.String ToString(System.String prefix)
        {
            // Each field appends a line ending in a space and "\n", so the result is
            // newline-terminated with no other separator between fields.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // Title
            if (this.Title != null)
            {
                sbResult.Append(prefix + "Title = " + this.Title.ToString() + " \n");
            }
            else
            {
                // A null string prints the literal word null, so an empty Title ("Title =  \n")
                // and a missing one stay distinguishable.
                sbResult.Append(prefix + "Title = null \n");
            }

            // Message
            if (this.Message != null)
            {
                sbResult.Append(prefix + "Message = " + this.Message.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Message = null \n");
            }

            // Url
            if (this.Url != null)
            {
                sbResult.Append(prefix + "Url = " + this.Url.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Url = null \n");
            }

            // Silent
            sbResult.Append(prefix + "Silent = " + this.Silent.ToString() + " \n");

            // Type
            sbResult.Append(prefix + "Type = " + this.Type.ToString() + " \n");

            // TimeToLive
            sbResult.Append(prefix + "TimeToLive = " + this.TimeToLive.ToString() + " \n");

            // RecordId
            sbResult.Append(prefix + "RecordId = " + this.RecordId.ToString() + " \n");

            // Date
            sbResult.Append(prefix + "Date = " + this.Date.ToString() + " \n");

            // Duration
            sbResult.Append(prefix + "Duration = " + this.Duration.ToString() + " \n");

            // ExtraValues
            if ((object)this.ExtraValues != null)
            {
                // The (object) cast in the test above makes it a pure reference check, bypassing
                // any == operator StringDictionary might declare.
                sbResult.Append(prefix + "ExtraValues: \n");
                // Nesting adds one tab. With prefix "\t" the header is "\tExtraValues: \n" and the
                // dictionary's own lines start with "\t\t". The header carries no value because
                // the dictionary writes its own lines.
                sbResult.Append(this.ExtraValues.ToString(prefix + "\t"));
            }
            else
            {
                sbResult.Append(prefix + "ExtraValues = null \n");
            }

            // The text is built fresh on every call, so it always reflects the current property
            // values.
            return sbResult.ToString();
        }
    }
}
