/*
 * Carries one sale across the service boundary: its date, amount, currency, probability and
 * status, plus the linked contact, person, project and associate by id and by display name. It
 * also holds the sale type, earnings figures and the next due date. Only the DataMember properties
 * travel through a data-contract serializer. Every figure is stored as given, and the ToString
 * overloads print each property on its own prefixed line in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Sale; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Sale : Carrier
    {
        /// <summary>
        /// Sets nothing, so numbers start at 0, strings at null and DateTimes at DateTime.MinValue.
        /// A data-contract deserializer does not run this constructor.
        /// </summary>
        public Sale()
        {
        }

        [DataMember]
        public virtual string ContactName { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset SaleDate holds DateTime.MinValue, the first moment
        /// of year 1, rather than null.
        /// </summary>
        [DataMember]
        public virtual DateTime SaleDate { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        /// <summary>
        /// Probability is a short, so it holds -32768 to 32767; this class adds no range check.
        /// </summary>
        [DataMember]
        public virtual short Probability { get; set; }

        [DataMember]
        public virtual string Title { get; set; }

        [DataMember]
        public virtual double Amount { get; set; }

        [DataMember]
        public virtual string Currency { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.SaleStatus Status { get; set; }

        /// <summary>
        /// WeightedAmount is stored on its own. Setting Amount or Probability does not change it,
        /// and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public virtual double WeightedAmount { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual double EarningPercent { get; set; }

        /// <summary>
        /// Earning is likewise a stored value, not derived from Amount and EarningPercent in this
        /// class.
        /// </summary>
        [DataMember]
        public virtual double Earning { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual int SaleTypeId { get; set; }

        [DataMember]
        public virtual string SaleTypeName { get; set; }

        [DataMember]
        public virtual string PersonFullName { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ActivityStatus Completed { get; set; }

        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        /// <summary>
        /// Like SaleDate, NextDueDate cannot be null; when left unset it holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime NextDueDate { get; set; }

        [DataMember]
        public virtual string Number { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            // Strings get a null check and print the word null when unset; every other property is
            // printed through its own ToString. For example, with an empty prefix, Title null
            // gives "Title = null \n".
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            // DateTime.ToString and double.ToString use the current culture, so the date layout
            // and the decimal separator change with the thread's culture. Amount 1500.5 prints as
            // "1500.5" or "1500,5" depending on that culture.
            result.Append(prefix + "SaleDate = " + this.SaleDate.ToString() + " \n");
            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            result.Append(prefix + "Probability = " + this.Probability.ToString() + " \n");
            if (this.Title != null)
                result.Append(prefix + "Title = " + this.Title.ToString() + " \n");
            else
                result.Append(prefix + "Title = null \n");

            result.Append(prefix + "Amount = " + this.Amount.ToString() + " \n");
            if (this.Currency != null)
                result.Append(prefix + "Currency = " + this.Currency.ToString() + " \n");
            else
                result.Append(prefix + "Currency = null \n");

            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            // Status and Completed print whatever their own ToString returns. If the type is an
            // enum, that is the member name, or the number when the value matches no member.
            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            result.Append(prefix + "WeightedAmount = " + this.WeightedAmount.ToString() + " \n");
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            result.Append(prefix + "EarningPercent = " + this.EarningPercent.ToString() + " \n");
            result.Append(prefix + "Earning = " + this.Earning.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "SaleTypeId = " + this.SaleTypeId.ToString() + " \n");
            if (this.SaleTypeName != null)
                result.Append(prefix + "SaleTypeName = " + this.SaleTypeName.ToString() + " \n");
            else
                result.Append(prefix + "SaleTypeName = null \n");

            if (this.PersonFullName != null)
                result.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFullName = null \n");

            result.Append(prefix + "Completed = " + this.Completed.ToString() + " \n");
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");
            result.Append(prefix + "NextDueDate = " + this.NextDueDate.ToString() + " \n");
            if (this.Number != null)
                result.Append(prefix + "Number = " + this.Number.ToString() + " \n");
            else
                result.Append(prefix + "Number = null \n");

            // The returned block ends with a newline after the Number line.
            return result.ToString();
        }
    }
}
