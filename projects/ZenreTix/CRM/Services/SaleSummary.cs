/*
 * Returns aggregate sale figures as a data contract. It holds counts of sold, lost, open,
 * previously overdue, currently overdue and future open sales, and each count has money totals
 * given twice, once tagged to BaseCurrency and once to OwnCurrency. The four open-style groups
 * also carry weighted amounts in both currencies, while Sold and Lost carry totals only. The class
 * holds the figures as its producer set them and computes nothing. ToString() forwards an empty
 * prefix to ToString(prefix), which prints every member on its own line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SaleSummary; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SaleSummary : Carrier
    {
        public SaleSummary()
        {
        }

        /// <summary>
        /// BaseCurrency and OwnCurrency are plain strings naming the two currencies that the
        /// amounts below are split into. Nothing in this class checks that they are set or that
        /// they differ, and no amount is converted between them.
        /// </summary>
        [DataMember]
        public virtual string BaseCurrency { get; set; }

        [DataMember]
        public virtual string OwnCurrency { get; set; }

        /// <summary>
        /// Amounts are doubles, so a total built by adding decimal money values can carry binary
        /// rounding: 0.1 + 0.2 is held as 0.30000000000000004.
        /// </summary>
        [DataMember]
        public virtual double SoldTotalBaseCurrency { get; set; }

        /// <summary>
        /// Sold, Lost, Open, PreviousOverdue, CurrentOverdue and FutureOpen are int counts, each
        /// followed by its amount members. A new instance starts every count and amount at 0.
        /// </summary>
        [DataMember]
        public virtual int Sold { get; set; }

        [DataMember]
        public virtual double SoldTotalOwnCurrency { get; set; }

        [DataMember]
        public virtual int Lost { get; set; }

        [DataMember]
        public virtual double LostTotalBaseCurrency { get; set; }

        [DataMember]
        public virtual double LostTotalOwnCurrency { get; set; }

        /// <summary>
        /// Open is the first group with Weighted members next to its Total members. The class keeps
        /// no relation between the two, so a weighted value larger than its total is stored without
        /// complaint.
        /// </summary>
        [DataMember]
        public virtual int Open { get; set; }

        [DataMember]
        public virtual double OpenTotalBaseCurrency { get; set; }

        [DataMember]
        public virtual double OpenTotalOwnCurrency { get; set; }

        [DataMember]
        public virtual double OpenWeightedBaseCurrency { get; set; }

        [DataMember]
        public virtual double OpenWeightedOwnCurrency { get; set; }

        /// <summary>
        /// PreviousOverdue repeats the Open layout: a count, two totals and two weighted amounts,
        /// one of each per currency field.
        /// </summary>
        [DataMember]
        public virtual int PreviousOverdue { get; set; }

        [DataMember]
        public virtual double PreviousOverdueTotalBaseCurrency { get; set; }

        [DataMember]
        public virtual double PreviousOverdueTotalOwnCurrency { get; set; }

        [DataMember]
        public virtual double PreviousOverdueWeightedBaseCurrency { get; set; }

        [DataMember]
        public virtual double PreviousOverdueWeightedOwnCurrency { get; set; }

        /// <summary>
        /// CurrentOverdue uses the same five-member layout as Open and PreviousOverdue.
        /// </summary>
        [DataMember]
        public virtual int CurrentOverdue { get; set; }

        [DataMember]
        public virtual double CurrentOverdueTotalBaseCurrency { get; set; }

        [DataMember]
        public virtual double CurrentOverdueTotalOwnCurrency { get; set; }

        [DataMember]
        public virtual double CurrentOverdueWeightedBaseCurrency { get; set; }

        [DataMember]
        public virtual double CurrentOverdueWeightedOwnCurrency { get; set; }

        /// <summary>
        /// FutureOpen closes the set with the same five-member layout.
        /// </summary>
        [DataMember]
        public virtual int FutureOpen { get; set; }

        [DataMember]
        public virtual double FutureOpenTotalBaseCurrency { get; set; }

        [DataMember]
        public virtual double FutureOpenTotalOwnCurrency { get; set; }

        [DataMember]
        public virtual double FutureOpenWeightedBaseCurrency { get; set; }

        [DataMember]
        public virtual double FutureOpenWeightedOwnCurrency { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Output order follows the statements below, not the serializer's alphabetical wire order.
        /// A new member needs both a DataMember property and a line here, or the dump silently
        /// leaves it out.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The two currency names are reference types and print as null when unset.
            if (this.BaseCurrency != null)
                result.Append(prefix + "BaseCurrency = " + this.BaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "BaseCurrency = null \n");

            if (this.OwnCurrency != null)
                result.Append(prefix + "OwnCurrency = " + this.OwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "OwnCurrency = null \n");

            // Amounts go through double.ToString(), which formats with the current culture. So
            // 1234.5 prints as "1234,5" where the culture uses a decimal comma, and the same value
            // can look different in logs from different machines.
            if (this.SoldTotalBaseCurrency != null)
                result.Append(prefix + "SoldTotalBaseCurrency = " + this.SoldTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "SoldTotalBaseCurrency = null \n");

            // Counts print as plain integers: Sold = 3 gives "Sold = 3 \n" after the prefix.
            if (this.Sold != null)
                result.Append(prefix + "Sold = " + this.Sold.ToString() + " \n");
            else
                result.Append(prefix + "Sold = null \n");

            if (this.SoldTotalOwnCurrency != null)
                result.Append(prefix + "SoldTotalOwnCurrency = " + this.SoldTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "SoldTotalOwnCurrency = null \n");

            if (this.Lost != null)
                result.Append(prefix + "Lost = " + this.Lost.ToString() + " \n");
            else
                result.Append(prefix + "Lost = null \n");

            // Lost, like Sold, prints three lines: its count and its two totals.
            if (this.LostTotalBaseCurrency != null)
                result.Append(prefix + "LostTotalBaseCurrency = " + this.LostTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "LostTotalBaseCurrency = null \n");

            if (this.LostTotalOwnCurrency != null)
                result.Append(prefix + "LostTotalOwnCurrency = " + this.LostTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "LostTotalOwnCurrency = null \n");

            // From Open on, each group prints its count, then its totals, then its weighted
            // amounts, with base currency before own currency, matching the property layout.
            if (this.Open != null)
                result.Append(prefix + "Open = " + this.Open.ToString() + " \n");
            else
                result.Append(prefix + "Open = null \n");

            if (this.OpenTotalBaseCurrency != null)
                result.Append(prefix + "OpenTotalBaseCurrency = " + this.OpenTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "OpenTotalBaseCurrency = null \n");

            if (this.OpenTotalOwnCurrency != null)
                result.Append(prefix + "OpenTotalOwnCurrency = " + this.OpenTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "OpenTotalOwnCurrency = null \n");

            if (this.OpenWeightedBaseCurrency != null)
                result.Append(prefix + "OpenWeightedBaseCurrency = " + this.OpenWeightedBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "OpenWeightedBaseCurrency = null \n");

            if (this.OpenWeightedOwnCurrency != null)
                result.Append(prefix + "OpenWeightedOwnCurrency = " + this.OpenWeightedOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "OpenWeightedOwnCurrency = null \n");

            // The previous overdue block prints five lines in the same order as Open.
            if (this.PreviousOverdue != null)
                result.Append(prefix + "PreviousOverdue = " + this.PreviousOverdue.ToString() + " \n");
            else
                result.Append(prefix + "PreviousOverdue = null \n");

            if (this.PreviousOverdueTotalBaseCurrency != null)
                result.Append(prefix + "PreviousOverdueTotalBaseCurrency = " + this.PreviousOverdueTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "PreviousOverdueTotalBaseCurrency = null \n");

            if (this.PreviousOverdueTotalOwnCurrency != null)
                result.Append(prefix + "PreviousOverdueTotalOwnCurrency = " + this.PreviousOverdueTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "PreviousOverdueTotalOwnCurrency = null \n");

            if (this.PreviousOverdueWeightedBaseCurrency != null)
                result.Append(prefix + "PreviousOverdueWeightedBaseCurrency = " + this.PreviousOverdueWeightedBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "PreviousOverdueWeightedBaseCurrency = null \n");

            if (this.PreviousOverdueWeightedOwnCurrency != null)
                result.Append(prefix + "PreviousOverdueWeightedOwnCurrency = " + this.PreviousOverdueWeightedOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "PreviousOverdueWeightedOwnCurrency = null \n");

            // The current overdue block follows, again five lines.
            if (this.CurrentOverdue != null)
                result.Append(prefix + "CurrentOverdue = " + this.CurrentOverdue.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOverdue = null \n");

            if (this.CurrentOverdueTotalBaseCurrency != null)
                result.Append(prefix + "CurrentOverdueTotalBaseCurrency = " + this.CurrentOverdueTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOverdueTotalBaseCurrency = null \n");

            if (this.CurrentOverdueTotalOwnCurrency != null)
                result.Append(prefix + "CurrentOverdueTotalOwnCurrency = " + this.CurrentOverdueTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOverdueTotalOwnCurrency = null \n");

            if (this.CurrentOverdueWeightedBaseCurrency != null)
                result.Append(prefix + "CurrentOverdueWeightedBaseCurrency = " + this.CurrentOverdueWeightedBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOverdueWeightedBaseCurrency = null \n");

            if (this.CurrentOverdueWeightedOwnCurrency != null)
                result.Append(prefix + "CurrentOverdueWeightedOwnCurrency = " + this.CurrentOverdueWeightedOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "CurrentOverdueWeightedOwnCurrency = null \n");

            // The future open block is the last group, also five lines.
            if (this.FutureOpen != null)
                result.Append(prefix + "FutureOpen = " + this.FutureOpen.ToString() + " \n");
            else
                result.Append(prefix + "FutureOpen = null \n");

            if (this.FutureOpenTotalBaseCurrency != null)
                result.Append(prefix + "FutureOpenTotalBaseCurrency = " + this.FutureOpenTotalBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "FutureOpenTotalBaseCurrency = null \n");

            if (this.FutureOpenTotalOwnCurrency != null)
                result.Append(prefix + "FutureOpenTotalOwnCurrency = " + this.FutureOpenTotalOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "FutureOpenTotalOwnCurrency = null \n");

            if (this.FutureOpenWeightedBaseCurrency != null)
                result.Append(prefix + "FutureOpenWeightedBaseCurrency = " + this.FutureOpenWeightedBaseCurrency.ToString() + " \n");
            else
                result.Append(prefix + "FutureOpenWeightedBaseCurrency = null \n");

            // FutureOpenWeightedOwnCurrency is the last line. With any prefix the full dump has 28
            // lines: 2 currency names, 3 each for Sold and Lost, and 5 each for the four remaining
            // groups.
            if (this.FutureOpenWeightedOwnCurrency != null)
                result.Append(prefix + "FutureOpenWeightedOwnCurrency = " + this.FutureOpenWeightedOwnCurrency.ToString() + " \n");
            else
                result.Append(prefix + "FutureOpenWeightedOwnCurrency = null \n");

            // Every line, the last included, ends with " \n", so dumps can be joined without an
            // extra separator.
            return result.ToString();
        }
    }
}
