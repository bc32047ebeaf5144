/*
 * Bundles an array of ImportLine rows with an array of ImportColumnInfo column entries into one
 * serializable data contract. Both arrays start empty on a new instance, but the setters accept
 * null. A deserialized instance skips field initializers, so an absent member stays null, which is
 * why ToString checks each array first. ToString writes a length header for each array and then an
 * index line per element, passing a deeper prefix to that element's own ToString(prefix).
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region ImportErpData
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ImportErpData 
        : Carrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute ImportLines
        /// </summary>
        private ImportLine[] member_ImportLines = new ImportLine[0];

        /// <summary>
        /// The setter keeps the caller's array by reference and does not check its elements;
        /// ToString needs every entry to be non-null.
        /// </summary>
        [DataMember]
        public virtual ImportLine[] ImportLines
        {
            get
            {
                return member_ImportLines;
            }
            set
            {
                member_ImportLines = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ColumnInfos
        /// </summary>
        private ImportColumnInfo[] member_ColumnInfos = new ImportColumnInfo[0];

        [DataMember]
        public virtual ImportColumnInfo[] ColumnInfos
        {
            get
            {
                return member_ColumnInfos;
            }
            set
            {
                member_ColumnInfos = value;
            }
        }
        #endregion Properties

		#region ToString
        public override string ToString()
        {
            return ToString("");
        }
        
        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();
            
			if (ImportLines != null)
			{
				// Example: two lines and prefix "" give "ImportLines (Length = 2): ", then "
				// ImportLines[0]: " followed by that row's fields, each prefixed by two spaces and
				// a tab.
				sb.Append(prefix + "ImportLines (Length = " + ImportLines.Length.ToString() 
					+ "): \n");
				for (int i=0; i < ImportLines.Length; i++)
				{
	                sb.Append(prefix + "  ImportLines[" + i.ToString() + "]: \n");
					sb.Append(ImportLines[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    // This null line has no space before the newline, unlike the null lines written
			    // for single fields.
			    sb.Append(prefix + "ImportLines = null\n");
			}
			if (ColumnInfos != null)
			{
				sb.Append(prefix + "ColumnInfos (Length = " + ColumnInfos.Length.ToString() 
					+ "): \n");
				for (int i=0; i < ColumnInfos.Length; i++)
				{
	                sb.Append(prefix + "  ColumnInfos[" + i.ToString() + "]: \n");
					sb.Append(ColumnInfos[i].ToString(prefix + "  \t"));
				}
			}
			else
			{
			    sb.Append(prefix + "ColumnInfos = null\n");
			}
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion ImportErpData
}
