/*
 * Holds a row's string Values, a Selected flag, an Operation and a Type taken from two
 * ZenreTix.Data enums, and an ExternalKey, all as serializable data contract members. Each
 * property is a virtual get/set that stores its value unchanged. ToString writes one prefixed line
 * per member, null-checking the reference-typed ones, and ImportErpData calls it with an indented
 * prefix to nest rows under its own output.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region ImportLine
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ImportLine 
        : Carrier
    {
        #region Properties
        /// <summary>
        /// Backing field for Attribute Values
        /// </summary>
        private string[] member_Values;

        /// <summary>
        /// Unlike the arrays in ImportErpData, this field has no initializer, so a new ImportLine
        /// reports Values as null until a caller sets it.
        /// </summary>
        [DataMember]
        public virtual string[] Values
        {
            get
            {
                return member_Values;
            }
            set
            {
                member_Values = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Selected
        /// </summary>
        private bool member_Selected;

        [DataMember]
        public virtual bool Selected
        {
            get
            {
                return member_Selected;
            }
            set
            {
                member_Selected = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Operation
        /// </summary>
        private ZenreTix.Data.ImportAction member_Operation;

        /// <summary>
        /// A new instance holds the enum's zero value, because the field has no initializer.
        /// Enum.ToString prints the member name, or the bare number if zero is not a defined
        /// member.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ImportAction Operation
        {
            get
            {
                return member_Operation;
            }
            set
            {
                member_Operation = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute Type
        /// </summary>
        private ZenreTix.Data.ImportEntityType member_Type;

        /// <summary>
        /// Type is printed the same way as Operation, right after it.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ImportEntityType Type
        {
            get
            {
                return member_Type;
            }
            set
            {
                member_Type = value;
            }
        }


        /// <summary>
        /// Backing field for Attribute ExternalKey
        /// </summary>
        private string member_ExternalKey;

        [DataMember]
        public virtual string ExternalKey
        {
            get
            {
                return member_ExternalKey;
            }
            set
            {
                member_ExternalKey = value;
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
            
			if (Values != null) 
			{
                sb.Append(prefix + "Values = " + Values.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "Values = null \n");
			}
			// Value-typed members need no null check and always produce a line. The output order
			// is Values, Selected, Operation, Type and then ExternalKey.
			sb.Append(prefix + "Selected = " + Selected.ToString() + " \n");
			sb.Append(prefix + "Operation = " + Operation.ToString() + " \n");
			sb.Append(prefix + "Type = " + Type.ToString() + " \n");
			// The check matters because calling ToString on a null ExternalKey would throw a
			// NullReferenceException. The else branch writes the word null instead.
			if (ExternalKey != null) 
			{
                sb.Append(prefix + "ExternalKey = " + ExternalKey.ToString() + " \n");
			}
			else
			{
			    sb.Append(prefix + "ExternalKey = null \n");
			}
			
			return sb.ToString();
        }
        #endregion
    }
    #endregion ImportLine
}
