/*
 * Bundles what a criteria view needs into one serializable contract: the restrictions, the archive
 * columns describing them, the rows as ArchiveListItem values, and the restriction groups.
 * ToString(prefix) walks the four arrays in declaration order and prints either each array's
 * Length header or a null marker. Three of the arrays print each element inline through string
 * concatenation; only CriteriaArchiveRows hands each element to its own ToString(prefix), which
 * writes an indented block.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CriteriaInformation; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CriteriaInformation : Carrier
    {
        public CriteriaInformation()
        {
        }

        [DataMember]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] Restrictions { get; set; }

        [DataMember]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] CriteriaArchiveColumns { get; set; }

        [DataMember]
        public virtual ArchiveListItem[] CriteriaArchiveRows { get; set; }

        [DataMember]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] RestrictionGroups { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // An empty array is handled differently from null here: it prints "Restrictions
            // (Length = 0):" and no element lines, while null prints "Restrictions = null".
            if (this.Restrictions != null)
            {
                result.Append(prefix + "Restrictions (Length = " + this.Restrictions.Length.ToString() + "): \n");
                for (int i = 0; i < this.Restrictions.Length; i++)
                    result.Append(prefix + "  Restrictions[" + i.ToString() + "] = " + this.Restrictions[i] + " \n");
            }
            else
                result.Append(prefix + "Restrictions = null \n");

            // Columns are printed one per line; a null column concatenates as an empty string
            // after the equals sign.
            if (this.CriteriaArchiveColumns != null)
            {
                result.Append(prefix + "CriteriaArchiveColumns (Length = " + this.CriteriaArchiveColumns.Length.ToString() + "): \n");
                for (int i = 0; i < this.CriteriaArchiveColumns.Length; i++)
                    result.Append(prefix + "  CriteriaArchiveColumns[" + i.ToString() + "] = " + this.CriteriaArchiveColumns[i] + " \n");
            }
            else
                result.Append(prefix + "CriteriaArchiveColumns = null \n");

            if (this.CriteriaArchiveRows != null)
            {
                result.Append(prefix + "CriteriaArchiveRows (Length = " + this.CriteriaArchiveRows.Length.ToString() + "): \n");
                for (int i = 0; i < this.CriteriaArchiveRows.Length; i++)
                {
                    // Rows use a header line plus a nested block. With prefix "", row 1 prints "
                    // CriteriaArchiveRows[1]:" and its own lines start with two spaces and a tab.
                    // A null row keeps its header but adds nothing below it.
                    result.Append(prefix + "  CriteriaArchiveRows[" + i.ToString() + "]: \n");
                    if (this.CriteriaArchiveRows[i] != null)
                        result.Append(this.CriteriaArchiveRows[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "CriteriaArchiveRows = null \n");

            if (this.RestrictionGroups != null)
            {
                result.Append(prefix + "RestrictionGroups (Length = " + this.RestrictionGroups.Length.ToString() + "): \n");
                // Each restriction group is concatenated inline, in the same way as the
                // restrictions above.
                for (int i = 0; i < this.RestrictionGroups.Length; i++)
                    result.Append(prefix + "  RestrictionGroups[" + i.ToString() + "] = " + this.RestrictionGroups[i] + " \n");
            }
            else
                result.Append(prefix + "RestrictionGroups = null \n");

            return result.ToString();
        }
    }
}
