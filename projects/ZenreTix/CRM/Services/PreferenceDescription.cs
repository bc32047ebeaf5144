using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PreferenceDescription.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PreferenceDescription : Carrier
    {





        /// <summary>
        /// Generated from PreferenceDescription::PrefDescId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual System.Int32 PrefDescId
        {
            // PrefDescId is the same name that Preference and PreferenceDescriptionLine carry, but
            // no code here checks that the values agree.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::Section.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Section
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::Key.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Key
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::Name.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Name
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::ValueType.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PrefDescValueType ValueType
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::MaxLevel.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PreferenceLevel MaxLevel
        {
            // MaxLevel and SysMaxLevel share the PreferenceLevel enum type, but MinLevel further
            // down is a plain integer and prints as a number, not an enum name.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::SysMaxLevel.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PreferenceLevel SysMaxLevel
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::AccessFlags.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PrefDescAccessFlags AccessFlags
        {
            // AccessFlags prints through enum ToString; a combined value prints as comma-separated
            // names when the enum is marked as flags.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::Description.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Description
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::IsBuiltin.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Boolean IsBuiltin
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::TableName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String TableName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::UserDefinedListId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 UserDefinedListId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::Rank.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 Rank
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::SubGroup.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String SubGroup
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::MinLevel.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 MinLevel
        {
            // MinLevel is an Int32 even though the other level members are enums.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::MaxValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 MaxValue
        {
            // No code here checks that MinValue is at most MaxValue, or that a value lies between
            // them.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::MinValue.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 MinValue
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PreferenceDescription::RequiredLicense.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String RequiredLicense
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PreferenceDescription::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PreferenceDescription::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Lines follow declaration order; strings print null when missing, while value types
            // always print, with 0 or false when unset.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // PrefDescId
            sbResult.Append(prefix + "PrefDescId = " + this.PrefDescId.ToString() + " \n");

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
                sbResult.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Key = null \n");
            }

            // Name
            if (this.Name != null)
            {
                sbResult.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Name = null \n");
            }

            // ValueType
            sbResult.Append(prefix + "ValueType = " + this.ValueType.ToString() + " \n");

            // MaxLevel
            sbResult.Append(prefix + "MaxLevel = " + this.MaxLevel.ToString() + " \n");

            // SysMaxLevel
            sbResult.Append(prefix + "SysMaxLevel = " + this.SysMaxLevel.ToString() + " \n");

            // AccessFlags
            sbResult.Append(prefix + "AccessFlags = " + this.AccessFlags.ToString() + " \n");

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

            // TableName
            if (this.TableName != null)
            {
                sbResult.Append(prefix + "TableName = " + this.TableName.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "TableName = null \n");
            }

            // UserDefinedListId
            sbResult.Append(prefix + "UserDefinedListId = " + this.UserDefinedListId.ToString() + " \n");

            // Rank
            sbResult.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");

            // SubGroup
            if (this.SubGroup != null)
            {
                sbResult.Append(prefix + "SubGroup = " + this.SubGroup.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "SubGroup = null \n");
            }

            // MinLevel
            sbResult.Append(prefix + "MinLevel = " + this.MinLevel.ToString() + " \n");

            // MaxValue
            sbResult.Append(prefix + "MaxValue = " + this.MaxValue.ToString() + " \n");

            // MinValue
            sbResult.Append(prefix + "MinValue = " + this.MinValue.ToString() + " \n");

            // RequiredLicense
            if (this.RequiredLicense != null)
            {
                sbResult.Append(prefix + "RequiredLicense = " + this.RequiredLicense.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "RequiredLicense = null \n");
            }

            return sbResult.ToString();
        }
    }
}
