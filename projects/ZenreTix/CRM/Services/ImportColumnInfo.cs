/*
 * Carries a column's Name, DisplayName and Locked flag as a serializable data contract, with each
 * property a virtual get/set over a private field that stores values as given. ToString writes one
 * prefixed "Name = value" line per property in declaration order. ImportErpData calls that
 * overload with a deeper prefix to nest each column under its own indented header.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region ImportColumnInfo
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ImportColumnInfo 
        : Carrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute Name
        /// </summary>
        private string member_Name;

        /// <summary>
        /// The setter accepts any string, null included; null makes ToString take its else branch
        /// and write "Name = null".
        /// </summary>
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
        /// Backing field for Attribute DisplayName
        /// </summary>
        private string member_DisplayName;

        [DataMember]
        public virtual string DisplayName
        {
            get
            {
                return member_DisplayName;
            }
            set
            {
                member_DisplayName = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Locked
        /// </summary>
        private bool member_Locked;

        /// <summary>
        /// A new instance starts unlocked, because a bool field defaults to false.
        /// </summary>
        [DataMember]
        public virtual bool Locked
        {
            get
            {
                return member_Locked;
            }
            set
            {
                member_Locked = value;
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
            
			// Example: with prefix "> " and Name "Id" this writes "> Name = Id", then a space and
			// a newline. Every line built here ends with that trailing space.
			if (Name != null) 
			{
                sb.Append(prefix + "Name = " + Name.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Name = null \n");
			}
			if (DisplayName != null) 
			{
                sb.Append(prefix + "DisplayName = " + DisplayName.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "DisplayName = null \n");
			}
			// No null check is needed for a bool; it always prints as "True" or "False".
			sb.Append(prefix + "Locked = " + Locked.ToString() + " \n");
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion ImportColumnInfo
}
