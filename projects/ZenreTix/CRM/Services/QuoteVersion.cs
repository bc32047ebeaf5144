/*
 * Carries one quote version across the service boundary as a data contract: identity and ERP keys,
 * state and status, dates, delivery and invoice settings, approval data, five free-text extra
 * fields, audit stamps and its array of QuoteAlternative objects. Every property is a plain
 * auto-property marked [DataMember], so the serializer reads and writes them with no logic in
 * between. ToString() delegates to ToString(prefix), which writes one line per property in
 * declaration order. It then recurses into each alternative with a deeper prefix, so a whole
 * version and its alternatives come out as one indented block of text.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersion; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersion : Carrier
    {
        /// <summary>
        /// Parameterless and empty; DataContractSerializer creates instances without running
        /// constructors, so any setup placed here would not apply to deserialized objects.
        /// </summary>
        public QuoteVersion()
        {
        }

        /// <summary>
        /// No Name or Order is given on any [DataMember], so the wire name is the property name and
        /// members go out in alphabetical order; renaming a property changes the contract seen by
        /// callers.
        /// </summary>
        [DataMember]
        public virtual int QuoteVersionId { get; set; }

        [DataMember]
        public virtual string ERPQuoteVersionKey { get; set; }

        [DataMember]
        public virtual int QuoteId { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Number { get; set; }

        /// <summary>
        /// State and ArchivedState share the QuoteVersionState enum type, so either can hold any
        /// value the other can; ToString always writes both.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.QuoteVersionState State { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.QuoteVersionState ArchivedState { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.QuoteStatus Status { get; set; }

        [DataMember]
        public virtual string Reason { get; set; }

        [DataMember]
        public virtual int LikelyQuoteAlternativeId { get; set; }

        /// <summary>
        /// Non-nullable DateTime: an unset date arrives as DateTime.MinValue rather than null, and
        /// ToString prints it like any other date.
        /// </summary>
        [DataMember]
        public virtual DateTime SentDate { get; set; }

        [DataMember]
        public virtual int FollowupId { get; set; }

        [DataMember]
        public virtual DateTime ExpirationDate { get; set; }

        [DataMember]
        public virtual int DeliveryCountryId { get; set; }

        [DataMember]
        public virtual bool HasOwnDeliveryAddress { get; set; }

        [DataMember]
        public virtual int InvoiceCountryId { get; set; }

        [DataMember]
        public virtual bool HasOwnInvoiceAddress { get; set; }

        [DataMember]
        public virtual string ERPPaymentTermsKey { get; set; }

        [DataMember]
        public virtual string ERPPaymentTypeKey { get; set; }

        [DataMember]
        public virtual string ERPDeliveryTermsKey { get; set; }

        [DataMember]
        public virtual string ERPDeliveryTypeKey { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        [DataMember]
        public virtual int ApprovedBy { get; set; }

        [DataMember]
        public virtual string ApprovedText { get; set; }

        [DataMember]
        public virtual int ApprovedRegisteredBy { get; set; }

        [DataMember]
        public virtual DateTime ApprovedRegisteredDate { get; set; }

        /// <summary>
        /// The five ExtraField strings have no length or content rule here; each may be null, and
        /// ToString then writes null for it.
        /// </summary>
        [DataMember]
        public virtual string ExtraField1 { get; set; }

        [DataMember]
        public virtual string ExtraField2 { get; set; }

        [DataMember]
        public virtual string ExtraField3 { get; set; }

        [DataMember]
        public virtual string ExtraField4 { get; set; }

        [DataMember]
        public virtual string ExtraField5 { get; set; }

        [DataMember]
        public virtual DateTime LastRecalculated { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual int UpdatedAssociateId { get; set; }

        [DataMember]
        public virtual DateTime Registered { get; set; }

        [DataMember]
        public virtual int RegisteredAssociateId { get; set; }

        /// <summary>
        /// May be null or an empty array, and its elements may themselves be null; ToString prints
        /// each of these three cases differently.
        /// </summary>
        [DataMember]
        public virtual QuoteAlternative[] QuoteAlternatives { get; set; }

        /// <summary>
        /// Passes an empty prefix, so the top-level lines start at column zero.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds the dump line by line in a StringBuilder, each line being prefix, name, " = ",
        /// value, a space and "\n". Values are not escaped, so a string value holding a newline
        /// splits its own entry over several lines.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Value types (int, bool, enum, DateTime) cannot be null, so they are appended without
            // a check; an id that was never set prints as 0.
            result.Append(prefix + "QuoteVersionId = " + this.QuoteVersionId.ToString() + " \n");
            // Reference strings are checked first, so a null prints the literal null instead of
            // throwing on the ToString call.
            if (this.ERPQuoteVersionKey != null)
                result.Append(prefix + "ERPQuoteVersionKey = " + this.ERPQuoteVersionKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPQuoteVersionKey = null \n");

            result.Append(prefix + "QuoteId = " + this.QuoteId.ToString() + " \n");
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Number != null)
                result.Append(prefix + "Number = " + this.Number.ToString() + " \n");
            else
                result.Append(prefix + "Number = null \n");

            // Enum.ToString gives the member name for a defined value and the number when no
            // member matches.
            result.Append(prefix + "State = " + this.State.ToString() + " \n");
            result.Append(prefix + "ArchivedState = " + this.ArchivedState.ToString() + " \n");
            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            if (this.Reason != null)
                result.Append(prefix + "Reason = " + this.Reason.ToString() + " \n");
            else
                result.Append(prefix + "Reason = null \n");

            result.Append(prefix + "LikelyQuoteAlternativeId = " + this.LikelyQuoteAlternativeId.ToString() + " \n");
            // DateTime.ToString uses the current thread culture, so the same date can print
            // differently on servers with different culture settings.
            result.Append(prefix + "SentDate = " + this.SentDate.ToString() + " \n");
            result.Append(prefix + "FollowupId = " + this.FollowupId.ToString() + " \n");
            result.Append(prefix + "ExpirationDate = " + this.ExpirationDate.ToString() + " \n");
            result.Append(prefix + "DeliveryCountryId = " + this.DeliveryCountryId.ToString() + " \n");
            result.Append(prefix + "HasOwnDeliveryAddress = " + this.HasOwnDeliveryAddress.ToString() + " \n");
            result.Append(prefix + "InvoiceCountryId = " + this.InvoiceCountryId.ToString() + " \n");
            result.Append(prefix + "HasOwnInvoiceAddress = " + this.HasOwnInvoiceAddress.ToString() + " \n");
            if (this.ERPPaymentTermsKey != null)
                result.Append(prefix + "ERPPaymentTermsKey = " + this.ERPPaymentTermsKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPPaymentTermsKey = null \n");

            if (this.ERPPaymentTypeKey != null)
                result.Append(prefix + "ERPPaymentTypeKey = " + this.ERPPaymentTypeKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPPaymentTypeKey = null \n");

            if (this.ERPDeliveryTermsKey != null)
                result.Append(prefix + "ERPDeliveryTermsKey = " + this.ERPDeliveryTermsKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPDeliveryTermsKey = null \n");

            if (this.ERPDeliveryTypeKey != null)
                result.Append(prefix + "ERPDeliveryTypeKey = " + this.ERPDeliveryTypeKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPDeliveryTypeKey = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "ApprovedBy = " + this.ApprovedBy.ToString() + " \n");
            if (this.ApprovedText != null)
                result.Append(prefix + "ApprovedText = " + this.ApprovedText.ToString() + " \n");
            else
                result.Append(prefix + "ApprovedText = null \n");

            result.Append(prefix + "ApprovedRegisteredBy = " + this.ApprovedRegisteredBy.ToString() + " \n");
            result.Append(prefix + "ApprovedRegisteredDate = " + this.ApprovedRegisteredDate.ToString() + " \n");
            if (this.ExtraField1 != null)
                result.Append(prefix + "ExtraField1 = " + this.ExtraField1.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField1 = null \n");

            if (this.ExtraField2 != null)
                result.Append(prefix + "ExtraField2 = " + this.ExtraField2.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField2 = null \n");

            if (this.ExtraField3 != null)
                result.Append(prefix + "ExtraField3 = " + this.ExtraField3.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField3 = null \n");

            if (this.ExtraField4 != null)
                result.Append(prefix + "ExtraField4 = " + this.ExtraField4.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField4 = null \n");

            if (this.ExtraField5 != null)
                result.Append(prefix + "ExtraField5 = " + this.ExtraField5.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField5 = null \n");

            result.Append(prefix + "LastRecalculated = " + this.LastRecalculated.ToString() + " \n");
            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            result.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
            result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            result.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
            // The array block: a header with the length, then for each index a sub-header indented
            // by two spaces, then that element's own lines.
            if (this.QuoteAlternatives != null)
            {
                result.Append(prefix + "QuoteAlternatives (Length = " + this.QuoteAlternatives.Length.ToString() + "): \n");
                for (int i = 0; i < this.QuoteAlternatives.Length; i++)
                {
                    // Example with prefix "" and two alternatives where the second is null: a
                    // Length = 2 header, then "  QuoteAlternatives[0]: ", then the first
                    // alternative's lines each prefixed by two spaces and a tab, then "
                    // QuoteAlternatives[1]: " with nothing under it.
                    result.Append(prefix + "  QuoteAlternatives[" + i.ToString() + "]: \n");
                    // A null element is skipped after its sub-header, so the index still shows
                    // that the slot exists.
                    if (this.QuoteAlternatives[i] != null)
                        result.Append(this.QuoteAlternatives[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "QuoteAlternatives = null \n");

            return result.ToString();
        }
    }
}
