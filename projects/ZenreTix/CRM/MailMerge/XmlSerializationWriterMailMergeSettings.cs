/*
 * Turns a MailMergeSettings object into XML using the helpers inherited from
 * XmlSerializationWriter. The public Write7_MailMergeSettings starts the document and either
 * writes a nil root element or passes the object to Write6_MailMergeSettings.
 * Write6_MailMergeSettings writes each setting as a child element in a fixed order and nests the
 * task under TaskEntity through Write5_MailMergeTask. Enum-typed properties go through small
 * switch methods that turn each declared member into its name and throw for any other value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Data;


namespace ZenreTix.CRM.MailMerge
{
    public class XmlSerializationWriterMailMergeSettings : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Entry point for a whole document, taking the object untyped and casting it to
        /// MailMergeSettings, so any other non-null type fails at that cast.
        /// </summary>
        public void Write7_MailMergeSettings(object o)
        {
            WriteStartDocument();
            // A null root still yields a well-formed document: an empty MailMergeSettings element
            // marked nil, instead of no root at all.
            if (o == null)
            {
                WriteNullTagLiteral(@"MailMergeSettings", @"");
                return;
            }
            TopLevelElement();
            // isNullable is true and needType is false here, so the root must be exactly
            // MailMergeSettings; a subclass instance is rejected by the type check in
            // Write6_MailMergeSettings.
            Write6_MailMergeSettings(@"MailMergeSettings", @"", ((ZenreTix.CRM.MailMerge.MailMergeSettings)o), true, false);
        }

        private void Write6_MailMergeSettings(string n, string ns, ZenreTix.CRM.MailMerge.MailMergeSettings o, bool isNullable, bool needType)
        {
            if ((object)o == null)
            {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            // With no xsi:type written, a derived instance could not be read back as its real
            // type, so anything but the exact class throws.
            if (!needType && o.GetType() != typeof(ZenreTix.CRM.MailMerge.MailMergeSettings)) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"MailMergeSettings", @"");
            // The int and bool values go through the raw writer because XmlConvert output needs no
            // escaping; for example 42 becomes "42" and true becomes "true", in the same form
            // whatever the culture.
            WriteElementStringRaw(@"SelectionId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@SelectionId)));
            WriteElementStringRaw(@"ProjectId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@ProjectId)));
            WriteElementStringRaw(@"DocumentId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@DocumentId)));
            // The enum is written as its member name, such as "Fax", not its number, by way of
            // Write1_EMailMergeTargetType.
            WriteElementString(@"MailMergeDeliveryType", @"", Write1_EMailMergeTargetType(((ZenreTix.Data.EMailMergeTargetType)o.@MailMergeDeliveryType)));
            WriteElementStringRaw(@"IncludeNoMailingsRecipients", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@IncludeNoMailingsRecipients)));
            WriteElementStringRaw(@"IncludeRetiredRecipients", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@IncludeRetiredRecipients)));
            WriteElementStringRaw(@"IncludeStoppedRecipients", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@IncludeStoppedRecipients)));
            WriteElementString(@"CustomAttention", @"", ((string)o.@CustomAttention));
            WriteElementStringRaw(@"AlwaysUseCustomAttention", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@AlwaysUseCustomAttention)));
            WriteElementStringRaw(@"SaveDocument", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@SaveDocument)));
            WriteElementString(@"CustomMailBody", @"", ((string)o.@CustomMailBody));
            WriteElementString(@"CustomMailSubject", @"", ((string)o.@CustomMailSubject));
            // isNullable is false for the task, so a null TaskEntity leaves out the element
            // entirely instead of writing a nil marker.
            Write5_MailMergeTask(@"TaskEntity", @"", ((ZenreTix.CRM.MailMerge.MailMergeTask)o.@TaskEntity), false, false);
            WriteElementStringRaw(@"AddCompanyInterest", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.@AddCompanyInterest)));
            WriteElementStringRaw(@"AddPersonInterest", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.@AddPersonInterest)));
            WriteElementStringRaw(@"RemoveCompanyInterest", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.@RemoveCompanyInterest)));
            WriteElementStringRaw(@"RemovePersonInterest", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.@RemovePersonInterest)));
            WriteElementStringRaw(@"IsTemporarySelection", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@IsTemporarySelection)));
            WriteElementStringRaw(@"TestOnly", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@TestOnly)));
            WriteElementString(@"ExtraInfo", @"", ((string)o.@ExtraInfo));
            WriteEndElement(o);
        }

        /// <summary>
        /// Writes the nested task element with the same null and exact-type rules as the settings
        /// writer, with its fields in a fixed order.
        /// </summary>
        private void Write5_MailMergeTask(string n, string ns, ZenreTix.CRM.MailMerge.MailMergeTask o, bool isNullable, bool needType)
        {
            if ((object)o == null)
            {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType && o.GetType() != typeof(ZenreTix.CRM.MailMerge.MailMergeTask)) throw CreateUnknownTypeException(o);
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"MailMergeTask", @"");
            WriteElementStringRaw(@"ProjectId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@ProjectId)));
            WriteElementStringRaw(@"TypeId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@TypeId)));
            // The date is formatted by the base class's FromDateTime, not by XmlConvert like the
            // numeric fields.
            WriteElementStringRaw(@"StartDate", @"", FromDateTime(((global::System.DateTime)o.@StartDate)));
            WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString((int)((int)o.@Duration)));
            WriteElementString(@"Description", @"", ((string)o.@Description));
            WriteElementStringRaw(@"PriorityId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@PriorityId)));
            // Both the Visibility enum name and the separate VisibilityId integer are written,
            // each taken from its own property.
            WriteElementString(@"Visibility", @"", Write2_Visibility(((ZenreTix.Data.Visibility)o.@Visibility)));
            WriteElementStringRaw(@"VisibilityId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@VisibilityId)));
            // The Completed property holds an ActivityStatus, so it is written as a status name
            // such as "Started", not as a bool.
            WriteElementString(@"Completed", @"", Write3_ActivityStatus(((ZenreTix.Data.ActivityStatus)o.@Completed)));
            WriteElementStringRaw(@"OwnerAssociateId", @"", System.Xml.XmlConvert.ToString((int)((int)o.@OwnerAssociateId)));
            WriteElementStringRaw(@"SingleEntryOnEachCompany", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.@SingleEntryOnEachCompany)));
            WriteEndElement(o);
        }

        /// <summary>
        /// Maps each declared ActivityStatus member to its name. A value that matches no case, such
        /// as an integer cast to the enum, throws with that number written in invariant culture.
        /// </summary>
        private string Write3_ActivityStatus(ZenreTix.Data.ActivityStatus v)
        {
            string s = null;
            switch (v)
            {
                case ZenreTix.Data.ActivityStatus.Unknown: s = @"Unknown"; break;
                case ZenreTix.Data.ActivityStatus.NotStarted: s = @"NotStarted"; break;
                case ZenreTix.Data.ActivityStatus.Started: s = @"Started"; break;
                case ZenreTix.Data.ActivityStatus.Completed: s = @"Completed"; break;
                default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"ZenreTix.Data.ActivityStatus");
            }
            return s;
        }

        /// <summary>
        /// Only All, Associate and Group are accepted; any other Visibility value ends
        /// serialization with an invalid-enum exception.
        /// </summary>
        private string Write2_Visibility(ZenreTix.Data.Visibility v)
        {
            string s = null;
            switch (v)
            {
                case ZenreTix.Data.Visibility.All: s = @"All"; break;
                case ZenreTix.Data.Visibility.Associate: s = @"Associate"; break;
                case ZenreTix.Data.Visibility.Group: s = @"Group"; break;
                default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"ZenreTix.Data.Visibility");
            }
            return s;
        }

        /// <summary>
        /// Gives the name of each of the seven delivery targets. A combined or undeclared value
        /// matches no case and throws.
        /// </summary>
        private string Write1_EMailMergeTargetType(ZenreTix.Data.EMailMergeTargetType v)
        {
            string s = null;
            switch (v)
            {
                case ZenreTix.Data.EMailMergeTargetType.BestFit: s = @"BestFit"; break;
                case ZenreTix.Data.EMailMergeTargetType.Electronic: s = @"Electronic"; break;
                case ZenreTix.Data.EMailMergeTargetType.Mail: s = @"Mail"; break;
                case ZenreTix.Data.EMailMergeTargetType.Fax: s = @"Fax"; break;
                case ZenreTix.Data.EMailMergeTargetType.Printer: s = @"Printer"; break;
                case ZenreTix.Data.EMailMergeTargetType.Xml: s = @"Xml"; break;
                case ZenreTix.Data.EMailMergeTargetType.XmlFax: s = @"XmlFax"; break;
                default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"ZenreTix.Data.EMailMergeTargetType");
            }
            return s;
        }

        /// <summary>
        /// No reference or type callbacks are registered, since every type here is written by the
        /// explicit methods above.
        /// </summary>
        protected override void InitCallbacks()
        {
        }
    }
}
