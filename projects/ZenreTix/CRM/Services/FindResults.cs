/*
 * Holds the result of a find as a serializable data contract: column descriptions, the row items
 * and a row count. ToString(prefix) lists the columns one per line, then dumps each row item as an
 * indented block, then prints the count. ToString() uses an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FindResults; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FindResults : Carrier
    {
        public FindResults()
        {
        }

        /// <summary>
        /// ArchiveColumns elements are a type declared elsewhere. The dump uses each element's own
        /// parameterless ToString, through string concatenation.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] ArchiveColumns { get; set; }

        [DataMember]
        public virtual ArchiveListItem[] ArchiveRows { get; set; }

        /// <summary>
        /// RowCount is set independently of ArchiveRows, and nothing here checks that it equals
        /// ArchiveRows.Length.
        /// </summary>
        [DataMember]
        public virtual int RowCount { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.ArchiveColumns != null)
            {
                result.Append(prefix + "ArchiveColumns (Length = " + this.ArchiveColumns.Length.ToString() + "): \n");
                // Concatenation calls each column's ToString and turns a null element into an
                // empty string, so a null column prints as "ArchiveColumns[i] =  \n" instead of
                // throwing.
                for (int i = 0; i < this.ArchiveColumns.Length; i++)
                    result.Append(prefix + "  ArchiveColumns[" + i.ToString() + "] = " + this.ArchiveColumns[i] + " \n");
            }
            else
                result.Append(prefix + "ArchiveColumns = null \n");

            if (this.ArchiveRows != null)
            {
                result.Append(prefix + "ArchiveRows (Length = " + this.ArchiveRows.Length.ToString() + "): \n");
                // Each row gets an indexed header. Its body is indented with prefix plus two
                // spaces and a tab, and it is skipped when the row is null.
                for (int i = 0; i < this.ArchiveRows.Length; i++)
                {
                    result.Append(prefix + "  ArchiveRows[" + i.ToString() + "]: \n");
                    if (this.ArchiveRows[i] != null)
                        result.Append(this.ArchiveRows[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ArchiveRows = null \n");

            // The count prints last, after both arrays, even when either array is null.
            result.Append(prefix + "RowCount = " + this.RowCount.ToString() + " \n");

            return result.ToString();
        }
    }
}
