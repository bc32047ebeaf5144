using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from Position.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class Position : global::ZenreTix.CRM.Services.Carrier
    {





        /// <summary>
        /// Generated from Position::Id.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public System.Int32 Id
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from Position::Value.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public System.String Value
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from Position::Tooltip.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public System.String Tooltip
        {
            get;
            set;
        }



        /// <summary>
        /// Generated from Position::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from Position::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Each member prints one line ending in a space and a newline; a null string prints
            // the word null instead of an empty value.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // Id
            sbResult.Append(prefix + "Id = " + this.Id.ToString() + " \n");

            // Value
            if (this.Value != null)
            {
                sbResult.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Value = null \n");
            }

            // Tooltip
            if (this.Tooltip != null)
            {
                sbResult.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Tooltip = null \n");
            }

            return sbResult.ToString();
        }
    }
}
