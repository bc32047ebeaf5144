/*
 * Specializes the base fad tag generator with a stored address type and an optional recipient
 * country. Address type 2 falls back to 1 when the layout has only a postal format, and a nonzero
 * country id overrides the base country lookup. Generation first puts contact and person tag
 * objects on the parent container, then runs the base generation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Common.ValueObjects;
using ZenreTix.CRM.IO.OfferVariableSources;
using ZenreTix.CRM.IO.QuoteVersionVariableSources;
using ZenreTix.Data;
using ZenreTix.IO;

namespace ZenreTix.CRM.Globalization
{
    internal class QuoteVersionFadTags : FadTags
    {
        private readonly int _countryId;
        /// <summary>
        /// Holds 1 until the constructor stores the converted enum value.
        /// </summary>
        private int _addressType = 1;

        public QuoteVersionFadTags(ZenreTix.CRM.IPersonInfo2 personInfo, ZenreTix.CRM.IContactInfo2 contactInfo, ZenreTix.IO.TagContainer parent, AddressType addressType, int countryId)
            : base(personInfo, contactInfo, parent)
        {
            // Convert.ToInt32 stores the enum's underlying number, so a member whose value is 2
            // stores 2.
            AddressType = Convert.ToInt32(addressType);
            _countryId = countryId;
        }

        public int AddressType
        {
            get { return _addressType; }
            set { _addressType = value; }
        }
        public TagContainer Parent
        {
            get { return _parentVariables; }
        }

        public void Reset()
        {
            _bInitiated = false;
        }

        protected override int GetAddressType()
        {
            //An old way of choosing street address when AddressType is set to Visit, i.e. AddressType should be doubled to 2.
            if (this.AddressType == 2)
            {
                var addressLayout = GetAddressLayout(this.AddressType);

                // Returns 1 only when a layout exists with a postal format and no street format;
                // otherwise 2 stands.
                if (addressLayout != null && addressLayout.ContactStreetAddressFormat == null && addressLayout.ContactPostalAddressFormat != null)
                {
                    return 1;
                }
            }

            return this.AddressType;
        }

        protected override int GetRecipientCountryId(int addressType)
        {
            // Zero means no country was given, so the base lookup decides.
            if (_countryId != 0)
            {
                return _countryId;
            }

            return base.GetRecipientCountryId(addressType);
        }

        /// <summary>
        /// The casts throw InvalidCastException unless the parent container is a
        /// FadTemplateVariables, and both tags are set before the base call runs.
        /// </summary>
        protected override async Task GenerateFadsAsync(CancellationToken cancellationToken = default)
        {
            ((FadTemplateVariables)_parentVariables).CurrentContact = new ContactTags(_contactInfo);
            ((FadTemplateVariables)_parentVariables).CurrentPerson = new CurrentPersonVariables((ZenreTix.CRM.IPersonInfo4)_personInfo);

            await base.GenerateFadsAsync(cancellationToken);
        }
    }
}
