/*
 * Describes a report label layout: an id, Name and Description, a paper Orientation, paper width
 * and height, four margins, and a CountColumns by CountRows grid. Formatting is its only logic.
 * ToString(prefix) writes one prefixed line per member in declaration order, and ToString() calls
 * it with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ReportLabelLayoutEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ReportLabelLayoutEntity : Carrier
    {
        public ReportLabelLayoutEntity()
        {
        }

        [DataMember]
        public virtual int ReportLabelLayoutId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ReportPaperOrientation Orientation { get; set; }

        /// <summary>
        /// Paper size and margins are unsigned, so none can be negative. The class does not check
        /// that the margins fit within the paper size.
        /// </summary>
        [DataMember]
        public virtual uint PaperWidth { get; set; }

        [DataMember]
        public virtual uint PaperHeight { get; set; }

        [DataMember]
        public virtual uint LeftMargin { get; set; }

        [DataMember]
        public virtual uint RightMargin { get; set; }

        [DataMember]
        public virtual uint TopMargin { get; set; }

        [DataMember]
        public virtual uint BottomMargin { get; set; }

        /// <summary>
        /// Column and row counts are signed shorts. For example, 3 columns and 8 rows print as
        /// "CountColumns = 3 \n" and "CountRows = 8 \n", and nothing here computes their product.
        /// </summary>
        [DataMember]
        public virtual short CountColumns { get; set; }

        [DataMember]
        public virtual short CountRows { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Only Name and Description are checked for null. Every other member, including
        /// Orientation, prints unconditionally through its ToString().
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ReportLabelLayoutId = " + this.ReportLabelLayoutId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            result.Append(prefix + "Orientation = " + this.Orientation.ToString() + " \n");
            result.Append(prefix + "PaperWidth = " + this.PaperWidth.ToString() + " \n");
            result.Append(prefix + "PaperHeight = " + this.PaperHeight.ToString() + " \n");
            result.Append(prefix + "LeftMargin = " + this.LeftMargin.ToString() + " \n");
            result.Append(prefix + "RightMargin = " + this.RightMargin.ToString() + " \n");
            result.Append(prefix + "TopMargin = " + this.TopMargin.ToString() + " \n");
            result.Append(prefix + "BottomMargin = " + this.BottomMargin.ToString() + " \n");
            result.Append(prefix + "CountColumns = " + this.CountColumns.ToString() + " \n");
            result.Append(prefix + "CountRows = " + this.CountRows.ToString() + " \n");

            return result.ToString();
        }
    }
}
