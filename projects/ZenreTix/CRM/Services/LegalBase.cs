/*
 * Holds one record with an integer LegalBaseId, a Name, a Tooltip text, a short Rank, a string Key
 * and a Deleted flag as a serializable data contract. The properties are virtual and store values
 * unchanged. Nothing in this class sorts by Rank, filters on Deleted or checks Key. ToString emits
 * six prefixed lines in declaration order and null-checks the three strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region LegalBase
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LegalBase 
        : Carrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute LegalBaseId
        /// </summary>
        private int member_LegalBaseId;

        [DataMember]
        public virtual int LegalBaseId
        {
            get
            {
                return member_LegalBaseId;
            }
            set
            {
                member_LegalBaseId = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Name
        /// </summary>
        private string member_Name;

        [DataMember]
        public virtual string Name
        {
            get
            {
                return member_Name;
            }
            set
            {
                member_Name = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Tooltip
        /// </summary>
        private string member_Tooltip;

        [DataMember]
        public virtual string Tooltip
        {
            get
            {
                return member_Tooltip;
            }
            set
            {
                member_Tooltip = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Rank
        /// </summary>
        private short member_Rank;

        /// <summary>
        /// Rank is a 16-bit short, so only values from -32768 to 32767 fit, and a new instance
        /// starts at 0.
        /// </summary>
        [DataMember]
        public virtual short Rank
        {
            get
            {
                return member_Rank;
            }
            set
            {
                member_Rank = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Key
        /// </summary>
        private string member_Key;

        /// <summary>
        /// Key is stored as given; nothing here trims it or checks that it is unique among records.
        /// </summary>
        [DataMember]
        public virtual string Key
        {
            get
            {
                return member_Key;
            }
            set
            {
                member_Key = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Deleted
        /// </summary>
        private bool member_Deleted;

        /// <summary>
        /// Deleted is only a stored flag: setting it to true removes nothing and changes no other
        /// member.
        /// </summary>
        [DataMember]
        public virtual bool Deleted
        {
            get
            {
                return member_Deleted;
            }
            set
            {
                member_Deleted = value;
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
            
			// The id line always comes first, even when the id is still 0.
			sb.Append(prefix + "LegalBaseId = " + LegalBaseId.ToString() + " \n");
			if (Name != null) 
			{
                sb.Append(prefix + "Name = " + Name.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Name = null \n");
			}
			if (Tooltip != null) 
			{
                sb.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Tooltip = null \n");
			}
			// Rank prints as a plain number, for example "Rank = 5"; a short needs no null check.
			sb.Append(prefix + "Rank = " + Rank.ToString() + " \n");
			if (Key != null) 
			{
                sb.Append(prefix + "Key = " + Key.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Key = null \n");
			}
			// Deleted ends the output. With a tab as the prefix, it reads as a tab, "Deleted =
			// False", a space and a newline.
			sb.Append(prefix + "Deleted = " + Deleted.ToString() + " \n");
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion LegalBase
}
