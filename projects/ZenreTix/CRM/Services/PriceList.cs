using System;
using System.Runtime.Serialization;
using System.Text;

namespace ZenreTix.CRM.Services
{
#line hidden
    /// <summary>
    /// Generated from PriceList.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public partial class PriceList : global::ZenreTix.CRM.Services.Carrier
    {




        /// <summary>
        /// Generated from PriceList::PriceListId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 PriceListId
        {
            // PriceListId and QuoteConnectionId are plain integers; 0 is the value when nothing is
            // set.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::ERPPriceListKey.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String ERPPriceListKey
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::QuoteConnectionId.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Int32 QuoteConnectionId
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::Name.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Name
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::Description.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Description
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::Currency.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String Currency
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::CurrencyName.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.String CurrencyName
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::ValidFrom.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.DateTime ValidFrom
        {
            // ValidFrom and ValidTo are separate values; nothing here requires ValidFrom to come
            // before ValidTo or ties them to IsActive.
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::ValidTo.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.DateTime ValidTo
        {
            get;
            set;
        }
        



        /// <summary>
        /// Generated from PriceList::IsActive.
        /// Available to generalqueries: Never.
        /// </summary>
        [DataMember]
        public virtual global::System.Boolean IsActive
        {
            get;
            set;
        }
        





        /// <summary>
        /// Generated from PriceList::ToString (Object::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <returns></returns>
        public override System.String ToString()
        {
            // Passes an empty prefix, so the output starts at column zero.
            return this.ToString("");
        }

        /// <summary>
        /// Generated from PriceList::ToString () (Carrier::ToString).
        /// Available to generalqueries: Never.
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public new System.String ToString(System.String prefix)
        {
            // Lines follow declaration order; each string prints null when missing.
            System.Text.StringBuilder sbResult = new System.Text.StringBuilder();

            // PriceListId
            sbResult.Append(prefix + "PriceListId = " + this.PriceListId.ToString() + " \n");

            // ERPPriceListKey
            if (this.ERPPriceListKey != null)
            {
                sbResult.Append(prefix + "ERPPriceListKey = " + this.ERPPriceListKey.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "ERPPriceListKey = null \n");
            }

            // QuoteConnectionId
            sbResult.Append(prefix + "QuoteConnectionId = " + this.QuoteConnectionId.ToString() + " \n");

            // Name
            if (this.Name != null)
            {
                sbResult.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Name = null \n");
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

            // Currency
            if (this.Currency != null)
            {
                // Currency and CurrencyName are stored separately and are not checked against each
                // other.
                sbResult.Append(prefix + "Currency = " + this.Currency.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "Currency = null \n");
            }

            // CurrencyName
            if (this.CurrencyName != null)
            {
                sbResult.Append(prefix + "CurrencyName = " + this.CurrencyName.ToString() + " \n");
            }
            else
            {
                sbResult.Append(prefix + "CurrencyName = null \n");
            }

            // ValidFrom
            sbResult.Append(prefix + "ValidFrom = " + this.ValidFrom.ToString() + " \n");

            // ValidTo
            sbResult.Append(prefix + "ValidTo = " + this.ValidTo.ToString() + " \n");

            // IsActive
            sbResult.Append(prefix + "IsActive = " + this.IsActive.ToString() + " \n");

            return sbResult.ToString();
        }
    }
}
