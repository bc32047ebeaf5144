namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// <para>
    /// Carries information about assinging a sales stage to a sales type including the probability for this sales stage.
    /// </para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class SaleTypeStageLink : ZenreTix.CRM.Services.Carrier
    {

        /// <summary>
        ///Default constructor
        /// </summary>
        public SaleTypeStageLink()
        {
        }

        /// <summary>
        /// The id of the link (Each row is an instance of a link)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SaleTypeStageLinkId { get; set; }

        /// <summary>
        /// The id of the sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SaleTypeId { get; set; }

        /// <summary>
        /// The name of this sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SaleTypeName { get; set; }

        /// <summary>
        /// The tooltip of the sale type
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SaleTypeTooltip { get; set; }

        /// <summary>
        /// The id of the sale type stage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ProbId { get; set; }

        /// <summary>
        /// The name of the sale type stage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ProbName { get; set; }

        /// <summary>
        /// The tooltip of the sale type stage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ProbTooltip { get; set; }

        /// <summary>
        /// The weighted probability that you will win a sales of this sales type if you reach this stage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int16 Probability { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // Delegates to the prefixed overload with no indent, so both overloads share one
            // layout.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            // Ids and Probability are value types and always print. The four strings print "null"
            // when unset, so a missing name can be told apart from an empty one.
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            retval.Append(prefix + "SaleTypeStageLinkId = " + this.SaleTypeStageLinkId.ToString() + " \n");
            retval.Append(prefix + "SaleTypeId = " + this.SaleTypeId.ToString() + " \n");
            if ((this.SaleTypeName != null))
            {
                retval.Append(prefix + "SaleTypeName = " + this.SaleTypeName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "SaleTypeName = null \n");
            }
            if ((this.SaleTypeTooltip != null))
            {
                retval.Append(prefix + "SaleTypeTooltip = " + this.SaleTypeTooltip.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "SaleTypeTooltip = null \n");
            }
            retval.Append(prefix + "ProbId = " + this.ProbId.ToString() + " \n");
            if ((this.ProbName != null))
            {
                retval.Append(prefix + "ProbName = " + this.ProbName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "ProbName = null \n");
            }
            if ((this.ProbTooltip != null))
            {
                retval.Append(prefix + "ProbTooltip = " + this.ProbTooltip.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "ProbTooltip = null \n");
            }
            // Probability is an Int16 printed as a plain number with no percent sign or scaling.
            retval.Append(prefix + "Probability = " + this.Probability.ToString() + " \n");
            return retval.ToString();
        }
    }
}
