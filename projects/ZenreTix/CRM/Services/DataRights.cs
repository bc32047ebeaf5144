/*
 * Serializable rights matrix: ColumnsInfo holds RelationToOwner entries, RowsInfo holds EntityName
 * entries, and Rights is a jagged DataRight array. Nothing here checks that the length of Rights
 * or of its inner arrays matches RowsInfo or ColumnsInfo. ToString(prefix) prints the three arrays
 * separately and compares no sizes.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DataRights; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DataRights : Carrier
    {
        public DataRights()
        {
        }

        [DataMember]
        public virtual RelationToOwner[] ColumnsInfo { get; set; }

        [DataMember]
        public virtual EntityName[] RowsInfo { get; set; }

        [DataMember]
        public virtual DataRight[][] Rights { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.ColumnsInfo != null)
            {
                result.Append(prefix + "ColumnsInfo (Length = " + this.ColumnsInfo.Length.ToString() + "): \n");
                for (int i = 0; i < this.ColumnsInfo.Length; i++)
                {
                    // Column and row entries use the nested layout: an index header at prefix plus
                    // two spaces, then the element's own ToString output at prefix plus two spaces
                    // and a tab, with nothing written under a null element.
                    result.Append(prefix + "  ColumnsInfo[" + i.ToString() + "]: \n");
                    if (this.ColumnsInfo[i] != null)
                        result.Append(this.ColumnsInfo[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ColumnsInfo = null \n");

            if (this.RowsInfo != null)
            {
                result.Append(prefix + "RowsInfo (Length = " + this.RowsInfo.Length.ToString() + "): \n");
                for (int i = 0; i < this.RowsInfo.Length; i++)
                {
                    result.Append(prefix + "  RowsInfo[" + i.ToString() + "]: \n");
                    if (this.RowsInfo[i] != null)
                        result.Append(this.RowsInfo[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "RowsInfo = null \n");

            if (this.Rights != null)
            {
                result.Append(prefix + "Rights (Length = " + this.Rights.Length.ToString() + "): \n");
                // Each inner DataRight array is concatenated onto a single line, so its individual
                // rights are not expanded. Only the outer Length appears; for three inner arrays,
                // "Rights (Length = 3):" is followed by three "  Rights[i] = ..." lines.
                for (int i = 0; i < this.Rights.Length; i++)
                    result.Append(prefix + "  Rights[" + i.ToString() + "] = " + this.Rights[i] + " \n");
            }
            else
                result.Append(prefix + "Rights = null \n");

            return result.ToString();
        }
    }
}
