/*
 * Carries a country's id, names, ISO codes, dialing, postal and domain prefixes, address layout
 * ids, rank, tooltip and a deleted flag as a data contract. ToString(prefix) writes every property
 * in declaration order, one line each. Null strings print as null, and value types print as their
 * numbers or as True or False.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Country; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Country : Carrier
    {
        /// <summary>
        /// Every property starts at its type default: ints and Rank are 0, Deleted is false, and
        /// strings are null.
        /// </summary>
        public Country()
        {
        }

        [DataMember]
        public virtual int CountryId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// CurrencyId is an int, so an unset currency shows as 0, not null, in ToString.
        /// </summary>
        [DataMember]
        public virtual int CurrencyId { get; set; }

        [DataMember]
        public virtual string EnglishName { get; set; }

        [DataMember]
        public virtual string TwoLetterISOCountry { get; set; }

        [DataMember]
        public virtual string ThreeLetterISOCountry { get; set; }

        [DataMember]
        public virtual string ImageDescription { get; set; }

        [DataMember]
        public virtual string OrgNrText { get; set; }

        [DataMember]
        public virtual string InterAreaPrefix { get; set; }

        [DataMember]
        public virtual string DialInPrefix { get; set; }

        [DataMember]
        public virtual string ZipPrefix { get; set; }

        [DataMember]
        public virtual string DomainName { get; set; }

        /// <summary>
        /// The three layout ids sit side by side, and ToString prints each one, showing 0 when
        /// unset.
        /// </summary>
        [DataMember]
        public virtual int AddressLayoutId { get; set; }

        [DataMember]
        public virtual int DomesticAddressLayoutId { get; set; }

        [DataMember]
        public virtual int ForeignAddressLayoutId { get; set; }

        /// <summary>
        /// Rank is a short, so it holds only -32768 to 32767, and it prints as its decimal number.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// A plain flag on the carrier. Nothing in this class filters deleted countries out.
        /// </summary>
        [DataMember]
        public virtual bool Deleted { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Uses one StringBuilder and returns its text once. With CountryId 47, Name "Alpha",
        /// CurrencyId 0 and a prefix of two spaces, the first three lines are "  CountryId = 47
        /// \n", "  Name = Alpha \n" and "  CurrencyId = 0 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "CountryId = " + this.CountryId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            result.Append(prefix + "CurrencyId = " + this.CurrencyId.ToString() + " \n");
            if (this.EnglishName != null)
                result.Append(prefix + "EnglishName = " + this.EnglishName.ToString() + " \n");
            else
                result.Append(prefix + "EnglishName = null \n");

            // The ISO code strings are printed as stored, and nothing checks that they are two or
            // three letters long.
            if (this.TwoLetterISOCountry != null)
                result.Append(prefix + "TwoLetterISOCountry = " + this.TwoLetterISOCountry.ToString() + " \n");
            else
                result.Append(prefix + "TwoLetterISOCountry = null \n");

            if (this.ThreeLetterISOCountry != null)
                result.Append(prefix + "ThreeLetterISOCountry = " + this.ThreeLetterISOCountry.ToString() + " \n");
            else
                result.Append(prefix + "ThreeLetterISOCountry = null \n");

            if (this.ImageDescription != null)
                result.Append(prefix + "ImageDescription = " + this.ImageDescription.ToString() + " \n");
            else
                result.Append(prefix + "ImageDescription = null \n");

            if (this.OrgNrText != null)
                result.Append(prefix + "OrgNrText = " + this.OrgNrText.ToString() + " \n");
            else
                result.Append(prefix + "OrgNrText = null \n");

            if (this.InterAreaPrefix != null)
                result.Append(prefix + "InterAreaPrefix = " + this.InterAreaPrefix.ToString() + " \n");
            else
                result.Append(prefix + "InterAreaPrefix = null \n");

            if (this.DialInPrefix != null)
                result.Append(prefix + "DialInPrefix = " + this.DialInPrefix.ToString() + " \n");
            else
                result.Append(prefix + "DialInPrefix = null \n");

            if (this.ZipPrefix != null)
                result.Append(prefix + "ZipPrefix = " + this.ZipPrefix.ToString() + " \n");
            else
                result.Append(prefix + "ZipPrefix = null \n");

            if (this.DomainName != null)
                result.Append(prefix + "DomainName = " + this.DomainName.ToString() + " \n");
            else
                result.Append(prefix + "DomainName = null \n");

            result.Append(prefix + "AddressLayoutId = " + this.AddressLayoutId.ToString() + " \n");
            result.Append(prefix + "DomesticAddressLayoutId = " + this.DomesticAddressLayoutId.ToString() + " \n");
            result.Append(prefix + "ForeignAddressLayoutId = " + this.ForeignAddressLayoutId.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            // Printed last, as True or False.
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");

            return result.ToString();
        }
    }
}
