using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from Preference.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class Preference : global::ZenreTix.CRM.Services.Carrier
    {





        /// <summary>
        /// Generated from Preference::Level.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PreferenceLevel Level
        {
            // Level and DisplayType are enums; ToString prints the member name, or the number when
            // the value has no named member.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::RawValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String RawValue
        {
            // Members print in declaration order; nested carriers are indented one tab below a
            // header line that ends with a colon.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::Specification.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.Services.PreferenceSpec Specification
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::DisplayValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String DisplayValue
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::DisplayTooltip.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String DisplayTooltip
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::DisplayType.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PrefDescValueType DisplayType
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::TabOrder.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::ZenreTix.CRM.Services.TabOrder TabOrder
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::TargetId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 TargetId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::PrefDescId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 PrefDescId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::TableName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String TableName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from Preference::UserPreferenceId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 UserPreferenceId
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from Preference::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from Preference::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // This overload hides the Carrier one with new rather than overriding it, so a call
            // through a Carrier reference does not reach it.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // Level
            sbResult.Append(prefix + "Level = " + this.Level.ToString() + " \n");

            // RawValue
            if (this.RawValue != null)
            {
                sbResult.Append(prefix + "RawValue = " + this.RawValue.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "RawValue = null \n");
            }

            // Specification
            if (this.Specification != null)
            {
                sbResult.Append(prefix + "Specification: \n");
                // Specification prints its own Section and Key lines one tab deeper than this
                // prefix.
                sbResult.Append(this.Specification.ToString(prefix + "\t"));
            }
            else
            {
                sbResult.Append(prefix + "Specification = null \n");
            }

            // DisplayValue
            if (this.DisplayValue != null)
            {
                sbResult.Append(prefix + "DisplayValue = " + this.DisplayValue.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "DisplayValue = null \n");
            }

            // DisplayTooltip
            if (this.DisplayTooltip != null)
            {
                sbResult.Append(prefix + "DisplayTooltip = " + this.DisplayTooltip.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "DisplayTooltip = null \n");
            }

            // DisplayType
            sbResult.Append(prefix + "DisplayType = " + this.DisplayType.ToString() + " \n");

            // TabOrder
            if (this.TabOrder != null)
            {
                sbResult.Append(prefix + "TabOrder: \n");
                // TabOrder is indented one tab deeper, just as Specification is.
                sbResult.Append(this.TabOrder.ToString(prefix + "\t"));
            }
            else
            {
                sbResult.Append(prefix + "TabOrder = null \n");
            }

            // TargetId
            sbResult.Append(prefix + "TargetId = " + this.TargetId.ToString() + " \n");

            // PrefDescId
            sbResult.Append(prefix + "PrefDescId = " + this.PrefDescId.ToString() + " \n");

            // TableName
            if (this.TableName != null)
            {
                sbResult.Append(prefix + "TableName = " + this.TableName.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "TableName = null \n");
            }

            // UserPreferenceId
            sbResult.Append(prefix + "UserPreferenceId = " + this.UserPreferenceId.ToString() + " \n");

            return sbResult.ToString();
        }
    }
}
