using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PreferenceDescriptionLine.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PreferenceDescriptionLine : Carrier
    {





        /// <summary>
        /// Generated from PreferenceDescriptionLine::PrefDescLineId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Int32 PrefDescLineId
        {
            // PrefDescLineId and PrefDescId are plain integers; no code here links this line to a
            // description.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescriptionLine::PrefDescId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Int32 PrefDescId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescriptionLine::PrefValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String PrefValue
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescriptionLine::PrefShowValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String PrefShowValue
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescriptionLine::Description.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Description
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescriptionLine::IsBuiltin.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Boolean IsBuiltin
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PreferenceDescriptionLine::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PreferenceDescriptionLine::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Output follows declaration order; each string prints the word null when missing,
            // which keeps a null apart from an empty string.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // PrefDescLineId
            sbResult.Append(prefix + "PrefDescLineId = " + this.PrefDescLineId.ToString() + " \n");

            // PrefDescId
            sbResult.Append(prefix + "PrefDescId = " + this.PrefDescId.ToString() + " \n");

            // PrefValue
            if (this.PrefValue != null)
            {
                // PrefValue and PrefShowValue are separate strings, and nothing here keeps them in
                // step.
                sbResult.Append(prefix + "PrefValue = " + this.PrefValue.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "PrefValue = null \n");
            }

            // PrefShowValue
            if (this.PrefShowValue != null)
            {
                sbResult.Append(prefix + "PrefShowValue = " + this.PrefShowValue.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "PrefShowValue = null \n");
            }

            // Description
            if (this.Description != null)
            {
                sbResult.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Description = null \n");
            }

            // IsBuiltin
            sbResult.Append(prefix + "IsBuiltin = " + this.IsBuiltin.ToString() + " \n");

            return sbResult.ToString();
        }
    }
}
