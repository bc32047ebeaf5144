using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PreferenceSpec.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PreferenceSpec : global::ZenreTix.CRM.Services.Carrier
    {





        /// <summary>
        /// Generated from PreferenceSpec::Section.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Section
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceSpec::Key.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Key
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PreferenceSpec::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix; when nested inside Preference the prefix is the caller's
            // prefix plus a tab.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PreferenceSpec::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Only the two strings print, each as null when missing.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // Section
            if (this.Section != null)
            {
                sbResult.Append(prefix + "Section = " + this.Section.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Section = null \n");
            }

            // Key
            if (this.Key != null)
            {
                // No code here requires Section or Key to be non-empty.
                sbResult.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Key = null \n");
            }

            return sbResult.ToString();
        }
    }
}
