namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// <para>
    /// Carries detailed information about a sales stage, and the available
    /// actions for this sales type stage data type carries the information
    /// about a single sales stage.
    /// </para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class SaleTypeEntity : ZenreTix.CRM.Services.Carrier  
    {
        /// <summary>
        /// A list of sales stages linked to this sales type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.SelectableMDOListItem[] Stages {
            // A new instance starts with an empty array rather than null, so code that reads
            // Stages before deserialization can take Length without a null check. A deserialized
            // or assigned value may still be null, which ToString handles.
            get; set;
        } = new SelectableMDOListItem[] {
                };

        /// <summary>
        ///Default constructor
        /// </summary>
        public SaleTypeEntity()
        {
        }

        /// <summary>
        /// The id of this sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SaleTypeId { get; set; }

        /// <summary>
        /// The name of this sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name { get; set; }

        /// <summary>
        /// The description of this sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// The index of this sale type in lists
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int16 Rank { get; set; }

        /// <summary>
        /// Measurement unit of exectuion time
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.DurationUnit DurationUnit { get; set; }

        /// <summary>
        /// Execution time estimate (expected sales time) for sales of this sales type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SaleDuration { get; set; }

        /// <summary>
        /// The id of the sale type Category this stage (Business Case, etc)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SaleTypeCatId { get; set; }

        /// <summary>
        /// True if this sales type is deleted from the system
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Does the sale type have a selling guide?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool HasGuide { get; set; }

        /// <summary>
        /// Does the sale type have a Stakeholder Analysis?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool HasStakeholders { get; set; }

        /// <summary>
        /// Does the sale type have auto advance capabilities?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsAutoAdvance { get; set; }

        /// <summary>
        /// Does the sale type support multiple quote alternatives to be created?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool AllowQuoteAlternatives { get; set; }

        /// <summary>
        /// Default validity number of days for quotes (created in this sale type)?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int DefaultQuoteValidity { get; set; }

        /// <summary>
        /// Default quote lines template?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int QuoteLinesTemplate { get; set; }

        /// <summary>
        /// Default confirmation lines template?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ConfirmationLinesTemplate { get; set; }

        /// <summary>
        /// Is a limit to how much discount you can give for sales within this sale type ?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool MaxDiscountPercentSet { get; set; }

        /// <summary>
        /// Is a limit to what earning you need to make for sales within this sale type ? 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool MinEarningPercentSet { get; set; }

        /// <summary>
        /// Maximum discount you can give for sales within this sale type?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int MaxDiscountPercent { get; set; }

        /// <summary>
        /// Minimum earning you need to make for sales within this sale type?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int MinEarningPercent { get; set; }

        /// <summary>
        /// Boolean indicator whether by default the quote lines are grouped by some attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int GroupQuoteLinesBy { get; set; }

        /// <summary>
        /// How the grouped quote lines are sorted by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SortGroupLinesBy { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // Delegates to the prefixed overload with no indent, so both overloads always produce
            // the same field order and layout.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            // Every line ends with a space and "\n" regardless of platform, so the output is meant
            // for logs and debugging rather than for parsing.
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            retval.Append(prefix + "SaleTypeId = " + this.SaleTypeId.ToString() + " \n");
            // String fields are checked for null and print the literal "null", so a null Name and
            // an empty Name produce different lines.
            if ((this.Name != null))
            {
                retval.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Name = null \n");
            }
            if ((this.Tooltip != null))
            {
                retval.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Tooltip = null \n");
            }
            retval.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            // DurationUnit is an enum, so this prints the member name, or the plain number if the
            // value has no named member.
            retval.Append(prefix + "DurationUnit = " + this.DurationUnit.ToString() + " \n");
            retval.Append(prefix + "SaleDuration = " + this.SaleDuration.ToString() + " \n");
            retval.Append(prefix + "SaleTypeCatId = " + this.SaleTypeCatId.ToString() + " \n");
            retval.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            retval.Append(prefix + "HasGuide = " + this.HasGuide.ToString() + " \n");
            retval.Append(prefix + "HasStakeholders = " + this.HasStakeholders.ToString() + " \n");
            retval.Append(prefix + "IsAutoAdvance = " + this.IsAutoAdvance.ToString() + " \n");
            retval.Append(prefix + "AllowQuoteAlternatives = " + this.AllowQuoteAlternatives.ToString() + " \n");
            retval.Append(prefix + "DefaultQuoteValidity = " + this.DefaultQuoteValidity.ToString() + " \n");
            retval.Append(prefix + "QuoteLinesTemplate = " + this.QuoteLinesTemplate.ToString() + " \n");
            retval.Append(prefix + "ConfirmationLinesTemplate = " + this.ConfirmationLinesTemplate.ToString() + " \n");
            retval.Append(prefix + "MaxDiscountPercentSet = " + this.MaxDiscountPercentSet.ToString() + " \n");
            retval.Append(prefix + "MinEarningPercentSet = " + this.MinEarningPercentSet.ToString() + " \n");
            retval.Append(prefix + "MaxDiscountPercent = " + this.MaxDiscountPercent.ToString() + " \n");
            retval.Append(prefix + "MinEarningPercent = " + this.MinEarningPercent.ToString() + " \n");
            retval.Append(prefix + "GroupQuoteLinesBy = " + this.GroupQuoteLinesBy.ToString() + " \n");
            retval.Append(prefix + "SortGroupLinesBy = " + this.SortGroupLinesBy.ToString() + " \n");
            // Stages is printed last even though it is declared first; callers comparing output
            // should expect this order.
            if ((this.Stages != null))
            {
                // For an empty array, only this header is written, showing "Length = 0" and no
                // entries.
                retval.Append(prefix + "Stages (Length = " + this.Stages.Length.ToString() + "): \n");
                for (int i0 = 0; (i0 < this.Stages.Length); i0 = (i0 + 1))
                {
                    retval.Append(prefix + "  Stages[" + i0.ToString() + "]: \n");
                    // Each element is assumed non-null; a null entry in Stages throws here.
                    // Elements get the caller's prefix plus two spaces and a tab, so nesting
                    // deepens one level per carrier.
                    retval.Append(this.Stages[i0].ToString((prefix + "  \t")));
                }
            }
            else
            {
                // Unlike the scalar null lines, this one has no space before the newline.
                retval.Append(prefix + "Stages = null\n");
            }
            return retval.ToString();
        }
    }
}
