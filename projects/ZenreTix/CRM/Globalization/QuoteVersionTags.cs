/*
 * Exposes one quote version's data as template tags: each TemplateTag method returns one value, or
 * an empty string or zero when the version id is 0. GetQuoteVersionAsync finds the version record
 * lazily and keeps it in a field. It looks first in the container's Data, then through a populator
 * found there, then in the database, and each call also re-reads the sale id that list lookups
 * need. Delivery and invoice address tags come from two FAD tag sets that CreateFadTagsAsync
 * builds together on first use. Each set is built from the quote's own address rows or from the
 * quote manager's contact.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.IO;

namespace ZenreTix.CRM.Globalization
{
    using Entities;

    /// <summary>
    /// A tag container bound to one quote version id. The version info, the quote manager, the
    /// address rows and the FAD tag sets are cached in instance fields once loaded, so later tags
    /// reuse what was read first; only the sale id is read again on each version request.
    /// </summary>
    internal class QuoteVersionTags : TagContainer
    {
        /// <summary>
        /// Reference to the quoteversion
        /// </summary>
        protected QuoteVersionInfo _quoteVersionInfo;

        /// <summary>
        /// The current quote version that the tags are extracted of.
        /// </summary>
        private readonly int _quoteVersionId;

        /// <summary>
        /// The quote's saleId.
        /// </summary>
        private int _saleId;

        /// <summary>
        /// Reference to the parent container.
        /// </summary>
        private readonly TagContainer _parent;

        /// <summary>
        /// Reference to the contact we are currently dealing with
        /// </summary>
        private readonly ContactTags _currentContact;

        /// <summary>
        /// Reference to the current quote manager.
        /// </summary>
        private IQuoteManager _quoteManager;

        /// <summary>
        /// Reference to the delivery address.
        /// </summary>
        private AddressRow _deliveryAddressRow;

        /// <summary>
        /// Reference to the invoice address.
        /// </summary>
        private AddressRow _invoiceAddressRow;

        /// <summary>
        /// Reference to the delivery FAD tags.
        /// </summary>
        private QuoteVersionFadTags _deliveryFadTags;

        /// <summary>
        /// Reference to the invoice FAD tags.
        /// </summary>
        private QuoteVersionFadTags _invoiceFadTags;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteVersionTags"/> class.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="currentContact">The contact we are currently dealing with</param>
        /// <param name="parent">The parent.</param>
        public QuoteVersionTags(int quoteVersionId, ContactTags currentContact, TagContainer parent)
        {
            // Nothing is loaded here. The quote version, the quote manager and the FAD tags are
            // fetched by the first accessor that needs them, and an id of 0 makes every accessor
            // return its empty value without any lookup.
            this._quoteVersionId = quoteVersionId;
            // The parent must be castable to FadTemplateVariables, because CreateFadTagsAsync does
            // that cast to set the current person; the type is not checked here.
            this._parent = parent;
            this._currentContact = currentContact;
        }

        /// <summary>
        /// Gets one of the first element in the _tagData array that is a Quote
        /// </summary>
        protected async Task<QuoteVersionInfo> GetQuoteVersionAsync(CancellationToken cancellationToken)
        {
            // Cancellation is honoured only at entry. The token is then replaced by
            // CancellationToken.None, so the database reads below run to completion once started,
            // even if the caller's token is cancelled meanwhile.
            cancellationToken.ThrowIfCancellationRequested();
            cancellationToken = CancellationToken.None;
            if (this._quoteVersionInfo == null)
            {
                // First source: a QuoteVersionInfo already in the container's Data whose id
                // matches; entries for other versions are ignored. Once any source has produced a
                // value, the null checks make later calls skip all three sources.
                this._quoteVersionInfo = this.Data.OfType<QuoteVersionInfo>().FirstOrDefault((qv) => qv.QuoteVersionId == this._quoteVersionId);
            }

            // Checked again because Data may hold no matching info.
            if (this._quoteVersionInfo == null)
            {
                // Second source: the first populator in Data, if there is one; it is only asked
                // while nothing was found above.
                var quoteVersionInfoProviders = this.Data.OfType<IQuoteVersionInfoPopulator>().FirstOrDefault();
                if (quoteVersionInfoProviders != null)
                {
                    this._quoteVersionInfo = quoteVersionInfoProviders.GetSimpleInfo(this._quoteVersionId);
                }
            }

            if (this._quoteVersionInfo == null)
            {
                // Last source: the database row found by the quote-version index, converted to
                // info; this read only happens when Data gave neither an info nor a populator
                // result.
                this._quoteVersionInfo = (await QuoteVersionRow.GetFromIdxQuoteVersionIdAsync(this._quoteVersionId, cancellationToken)).GetQuoteVersionInfo();
            }

            if (this._quoteVersionInfo != null)
            {
                // Unlike the info, this sale lookup runs on every call, so _saleId is re-read from
                // the quote table each time the version is requested. When the quote has no row,
                // FirstOrDefaultAsync yields 0, which makes GetQuoteListValueAsync return null.
                // Methods that call GetQuoteVersionAsync twice run this query twice.
                this._saleId = await S.NewSelect<QuoteTableInfo>(
                        this._quoteVersionInfo.QuoteId)
                    .RecordsAsync(t => t.SaleId, cancellationToken)
                    .Select(r => r.Table.SaleId[r])
                    .FirstOrDefaultAsync(cancellationToken);
            }

            return this._quoteVersionInfo;
        }

        /// <summary>
        /// Gets the quote manager for the quote.
        /// </summary>
        /// <returns>A quote manager that has the current quote version loaded.</returns>
        private async Task<IQuoteManager> GetQuoteManagerAsync(CancellationToken cancellationToken)
        {
            // Reads the field into a local so the factory is only called when nothing is cached.
            // The manager built for this version id is then reused by every later caller,
            // including the contact-based country fallbacks and the FAD tag build.
            var quoteManager = this._quoteManager;
            if (quoteManager is null)
            {
                // If the factory returned null, the field would stay null and the next call would
                // ask the factory again.
                quoteManager = await ClassFactory.CreateRequired<IQuoteManagerFactory>().FromQuoteVersionIdAsync(this._quoteVersionId, cancellationToken);
                this._quoteManager = quoteManager;
            }

            return quoteManager;
        }

        /// <summary>
        /// Get a list value from the Quote lists
        /// </summary>
        /// <param name="listname">The list to look for the item in</param>
        /// <param name="key">The key to match</param>
        /// <returns>The value in the list, if it is found, or null</returns>
        private async Task<string> GetQuoteListValueAsync(string listname, string key, CancellationToken cancellationToken)
        {
            // Returns null, not an empty string, when there is no key, no version id or no sale
            // id. _saleId is only set by GetQuoteVersionAsync, so this relies on the version
            // having been loaded first. Each ...ValueAsync tag does that by fetching its key
            // through an accessor that calls GetQuoteVersionAsync.
            if (string.IsNullOrEmpty(key) || this._quoteVersionId == 0 || this._saleId == 0)
            {
                return null;
            }

            // The list name is derived from the sale, so the same base name can resolve to a
            // different list per sale; the item matched by key supplies its Name. Example: key
            // "NET30" on sale 17 is looked up in the list named by GetListName("paymentterms",
            // 17).
            return (await ListItemLookupHelper.GetCurrent().LookupItemAsync(
                QuoteListsByNameProvider.GetListName(listname, this._saleId), string.Empty, key, cancellationToken)).Name;
        }

        /// <summary>
        /// Creates the target FAD tags.
        /// </summary>
        private async Task CreateFadTagsAsync(CancellationToken cancellationToken)
        {
            // Builds both delivery and invoice FAD tag sets in one pass, so whichever getter runs
            // first fills both fields. Separate contact and person providers are created for each
            // side because the branches below write address rows onto the provider's Contact.
            // Before the delivery branch, the method casts the parent through object to
            // FadTemplateVariables and sets its CurrentPerson from the delivery person; that cast
            // throws if the parent is of another type.
            var quoteManager = await this.GetQuoteManagerAsync(cancellationToken);
            ContactInfoProvider deliveryContactInfo = new ContactInfoProvider(quoteManager.ContactId);
            PersonInfoProvider deliveryPersonInfo = new PersonInfoProvider(quoteManager.PersonId);
            ContactInfoProvider invoiceContactInfo = new ContactInfoProvider(quoteManager.ContactId);
            PersonInfoProvider invoicePersonInfo = new PersonInfoProvider(quoteManager.PersonId);

            // countryId is shared by both sides: it is set for delivery, passed to the delivery
            // tags, then overwritten for invoice.
            int countryId = 0;
            QuoteVersionInfo quoteVersion = await this.GetQuoteVersionAsync(cancellationToken);
            // Quote-specific address rows are read only when the version says it has them.
            // Otherwise the fields keep what they held, which is null on a fresh instance, and the
            // contact's own addresses are used below.
            if (quoteVersion.HasOwnDeliveryAddress)
            {
                this._deliveryAddressRow = await AddressRow.GetFromIdxOwnerIdAtypeIdxAsync(this._quoteVersionId, AddressType.QuoteShippingAddress, cancellationToken);
            }

            if (quoteVersion.HasOwnInvoiceAddress)
            {
                this._invoiceAddressRow = await AddressRow.GetFromIdxOwnerIdAtypeIdxAsync(this._quoteVersionId, AddressType.QuoteBillingAddress, cancellationToken);
            }

            ((FadTemplateVariables)(object)this._parent).CurrentPerson = new CurrentPersonVariables(deliveryPersonInfo);

            // Fill in the rest of the parameters
            bool hasDeliveryAddress = this._deliveryAddressRow != null;
            // Assigned in both branches; it wraps either the providers carrying the quote address
            // or only the contact and person ids.
            FadTemplateVariables deliveryFadTemplateVariables;
            if (hasDeliveryAddress)
            {
                // With its own delivery address, the one quote row stands in for both street and
                // postal address, and the country comes from the version's DeliveryCountryId
                // rather than from the contact.
                countryId = this._quoteVersionInfo.DeliveryCountryId;
                deliveryContactInfo.Contact.StreetAddress = this._deliveryAddressRow;
                deliveryContactInfo.Contact.PostalAddress = this._deliveryAddressRow;
                deliveryContactInfo.Contact.Country = await CountryRow.GetFromIdxCountryIdAsync(countryId, cancellationToken);
                // QuoteVersionTemplateVariables wraps the providers whose Contact now carries the
                // quote address and country row.
                deliveryFadTemplateVariables = new FadTemplateVariables(new QuoteVersionTemplateVariables(deliveryContactInfo, deliveryPersonInfo));
            }
            else
            {
                // Without an address of its own, the template variables are built from the plain
                // contact and person ids, and the country is the contact's.
                deliveryFadTemplateVariables = new FadTemplateVariables(new TemplateVariables(new TemplateVariableIds { ContactId = deliveryContactInfo.ContactId, PersonId = deliveryPersonInfo.PersonId }));
                countryId = deliveryContactInfo.CountryId;
            }

            // The Sale preference UseCompanyPostalAddressForQuote, default false, picks which
            // contact address the delivery tags fall back to. False keeps ContactStreetAddress,
            // true switches to ContactPostalAddress. It only matters when the quote has no
            // delivery row, because a row forces QuoteShippingAddress below.
            var useCompanyPostalAddressForQuote = await SoPreference.GetBoolAsync("Sale", "UseCompanyPostalAddressForQuote", false, cancellationToken);
            var defaultDeliveryAddressType = AddressType.ContactStreetAddress;
            if (useCompanyPostalAddressForQuote)
            {
                defaultDeliveryAddressType = AddressType.ContactPostalAddress;
            }

            // Example: with no delivery address of its own and the preference true, the tags get
            // ContactPostalAddress and the contact's country id. With an address of its own, they
            // get QuoteShippingAddress and the version's DeliveryCountryId.
            this._deliveryFadTags = new QuoteVersionFadTags(deliveryPersonInfo, deliveryContactInfo, deliveryFadTemplateVariables, hasDeliveryAddress ? AddressType.QuoteShippingAddress : defaultDeliveryAddressType, countryId);

            FadTemplateVariables invoiceFadTemplateVariables = null;

            // The invoice side follows the same steps with the billing row and InvoiceCountryId;
            // it does not consult the preference.
            if (this._invoiceAddressRow != null)
            {
                countryId = this._quoteVersionInfo.InvoiceCountryId;
                invoiceContactInfo.Contact.StreetAddress = this._invoiceAddressRow;
                invoiceContactInfo.Contact.PostalAddress = this._invoiceAddressRow;
                invoiceContactInfo.Contact.Country = await CountryRow.GetFromIdxCountryIdAsync(countryId, cancellationToken);
                invoiceFadTemplateVariables = new FadTemplateVariables(new QuoteVersionTemplateVariables(invoiceContactInfo, invoicePersonInfo));
            }
            else
            {
                // With no invoice row of its own, the contact's country is used.
                countryId = invoiceContactInfo.CountryId;
                invoiceFadTemplateVariables = new FadTemplateVariables(new TemplateVariables(new TemplateVariableIds { ContactId = invoiceContactInfo.ContactId, PersonId = invoicePersonInfo.PersonId }));
            }

            // The address type is ContactPostalAddress whenever the quote has no invoice row of
            // its own, whatever the preference above says.
            this._invoiceFadTags = new QuoteVersionFadTags(invoicePersonInfo, invoiceContactInfo, invoiceFadTemplateVariables, this._invoiceAddressRow == null ? AddressType.ContactPostalAddress : AddressType.QuoteShippingAddress, countryId);
        }

        /// <summary>
        /// Gets the fad tags for the delivery address.
        /// </summary>
        private async Task<FadTags> GetDeliveryFadTagsAsync(CancellationToken cancellationToken)
        {
            // Either null field triggers a build of both sets. Because CreateFadTagsAsync assigns
            // both, the other getter then finds its field filled and does no work.
            if (this._deliveryFadTags is null)
            {
                await this.CreateFadTagsAsync(cancellationToken);
            }

            return this._deliveryFadTags;
        }

        /// <summary>
        /// Gets the fad tags for the invoice address.
        /// </summary>
        private async Task<FadTags> GetInvoiceFadTagsAsync(CancellationToken cancellationToken)
        {
            // Same lazy rule as the delivery getter; both getters share one build.
            if (this._invoiceFadTags is null)
            {
                await this.CreateFadTagsAsync(cancellationToken);
            }

            return this._invoiceFadTags;
        }

        #region Implemented accessors - Info

        /// <summary>
        /// Gets the record ID of the object being accessed
        /// </summary>
        [TemplateTag("qvid")]
        public override async Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            // Returns the id carried by the loaded info rather than the stored one, after loading
            // the version if needed.
            return this._quoteVersionId == 0
                ? 0
                : (await this.GetQuoteVersionAsync(cancellationToken)).QuoteVersionId;
        }

        /// <summary>
        /// Gets the Quote Version Number
        /// </summary>
        [TemplateTag("qnum")]
        public async Task<string> GetQuoteVersionNumberAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).Number;
        }

        /// <summary>
        /// Gets the Quote expiration date
        /// </summary>
        [TemplateTag("qexp")]
        public async Task<string> GetQuoteExpirationDateAsync(CancellationToken cancellationToken = default)
        {
            // An id of 0 yields an empty string rather than a formatted default date.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExpirationDate.ToLongDateString();
        }

        /// <summary>
        /// Gets the delivery country ID
        /// </summary>
        [TemplateTag("qdci")]
        public async Task<int> GetDeliveryCountryIdAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return 0;
            }

            // With a delivery address of its own, the version's stored country is returned.
            // Otherwise the country of the quote manager's contact is used, the same choice
            // CreateFadTagsAsync makes for the delivery tags.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).HasOwnDeliveryAddress)
            {
                return (await this.GetQuoteVersionAsync(cancellationToken)).DeliveryCountryId;
            }

            // A new ContactInfoProvider is built on each call; only the quote manager behind it is
            // cached.
            ContactInfoProvider contactInfo = new ContactInfoProvider((await this.GetQuoteManagerAsync(cancellationToken)).ContactId);
            return contactInfo.CountryId;
        }

        /// <summary>
        /// Gets the invoice country ID
        /// </summary>
        [TemplateTag("qici")]
        public async Task<int> GetInvoiceCountryIdAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return 0;
            }

            // Same rule as the delivery country id, using the invoice flag and InvoiceCountryId.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).HasOwnInvoiceAddress)
            {
                return (await this.GetQuoteVersionAsync(cancellationToken)).InvoiceCountryId;
            }

            ContactInfoProvider contactInfo = new ContactInfoProvider((await this.GetQuoteManagerAsync(cancellationToken)).ContactId);
            return contactInfo.CountryId;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        [TemplateTag("qdsc")]
        public async Task<string> GetDescriptionAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).Description;
        }

        /// <summary>
        /// Gets the ERP delivery terms key.
        /// </summary>
        [TemplateTag("qdek")]
        public async Task<string> GetDeliveryTermsKeyAsync(CancellationToken cancellationToken = default)
        {
            // The four ERP key tags return the raw keys stored on the version; the matching
            // ...Value tags translate them through the sale's quote lists.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ERPDeliveryTermsKey;
        }

        /// <summary>
        /// Gets the ERP delivery type key.
        /// </summary>
        [TemplateTag("qdtk")]
        public async Task<string> GetDeliveryTypeKeyAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ERPDeliveryTypeKey;
        }

        /// <summary>
        /// Gets the ERP payment term key.
        /// </summary>
        [TemplateTag("qpek")]
        public async Task<string> GetPaymentTermsKeyAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ERPPaymentTermsKey;
        }

        /// <summary>
        /// Gets the ERP payment type key.
        /// </summary>
        [TemplateTag("qptk")]
        public async Task<string> GetPaymentTypeKeyAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ERPPaymentTypeKey;
        }

        /// <summary>
        /// Gets the delivery terms value.
        /// </summary>
        [TemplateTag("qdev")]
        public async Task<string> GetDeliveryTermsValueAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            // Fetching the key loads the version and so refreshes _saleId, which
            // GetQuoteListValueAsync needs. An empty key gives null rather than an empty string.
            string key = await this.GetDeliveryTermsKeyAsync(cancellationToken);
            return await this.GetQuoteListValueAsync("deliveryterms", key, cancellationToken);
        }

        /// <summary>
        /// Gets the delivery type value.
        /// </summary>
        [TemplateTag("qdtv")]
        public async Task<string> GetDeliveryTypeValueAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            string key = await this.GetDeliveryTypeKeyAsync(cancellationToken);
            // Same steps as delivery terms, against the deliverytype list.
            return await this.GetQuoteListValueAsync("deliverytype", key, cancellationToken);
        }

        /// <summary>
        /// Gets the payment terms value.
        /// </summary>
        [TemplateTag("qpev")]
        public async Task<string> GetPaymentTermsValueAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            string key = await this.GetPaymentTermsKeyAsync(cancellationToken);
            // Same steps as delivery terms, against the paymentterms list.
            return await this.GetQuoteListValueAsync("paymentterms", key, cancellationToken);
        }

        /// <summary>
        /// Gets the payment type value.
        /// </summary>
        [TemplateTag("qptv")]
        public async Task<string> GetPaymentTypeValueAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            string key = await this.GetPaymentTypeKeyAsync(cancellationToken);
            // Same steps as delivery terms, against the paymenttype list.
            return await this.GetQuoteListValueAsync("paymenttype", key, cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address1.
        /// </summary>
        [TemplateTag("qda1")]
        public async Task<string> GetDeliveryAddress1Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            // Tag qdaN maps to line fadN of the delivery tag set, for N from 1 to 9. Whichever of
            // these runs first builds both FAD sets.
            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad1", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address2.
        /// </summary>
        [TemplateTag("qda2")]
        public async Task<string> GetDeliveryAddress2Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad2", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address3.
        /// </summary>
        [TemplateTag("qda3")]
        public async Task<string> GetDeliveryAddress3Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad3", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address4.
        /// </summary>
        [TemplateTag("qda4")]
        public async Task<string> GetDeliveryAddress4Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad4", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address5.
        /// </summary>
        [TemplateTag("qda5")]
        public async Task<string> GetDeliveryAddress5Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad5", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address6.
        /// </summary>
        [TemplateTag("qda6")]
        public async Task<string> GetDeliveryAddress6Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad6", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address7.
        /// </summary>
        [TemplateTag("qda7")]
        public async Task<string> GetDeliveryAddress7Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad7", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address8.
        /// </summary>
        [TemplateTag("qda8")]
        public async Task<string> GetDeliveryAddress8Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad8", cancellationToken);
        }

        /// <summary>
        /// Gets the delivery Address9.
        /// </summary>
        [TemplateTag("qda9")]
        public async Task<string> GetDeliveryAddress9Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetDeliveryFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad9", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address1.
        /// </summary>
        [TemplateTag("qia1")]
        public async Task<string> GetInvoiceAddress1Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            // Tag qiaN maps to line fadN of the invoice tag set. That set is built in the same
            // pass as the delivery set, so a delivery tag read earlier already paid for it.
            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad1", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address2.
        /// </summary>
        [TemplateTag("qia2")]
        public async Task<string> GetInvoiceAddress2Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad2", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address3.
        /// </summary>
        [TemplateTag("qia3")]
        public async Task<string> GetInvoiceAddress3Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad3", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address4.
        /// </summary>
        [TemplateTag("qia4")]
        public async Task<string> GetInvoiceAddress4Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad4", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address5.
        /// </summary>
        [TemplateTag("qia5")]
        public async Task<string> GetInvoiceAddress5Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad5", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address6.
        /// </summary>
        [TemplateTag("qia6")]
        public async Task<string> GetInvoiceAddress6Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad6", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address7.
        /// </summary>
        [TemplateTag("qia7")]
        public async Task<string> GetInvoiceAddress7Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad7", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address8.
        /// </summary>
        [TemplateTag("qia8")]
        public async Task<string> GetInvoiceAddress8Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad8", cancellationToken);
        }

        /// <summary>
        /// Gets the invoice Address9.
        /// </summary>
        [TemplateTag("qia9")]
        public async Task<string> GetInvoiceAddress9Async(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            var fadTags = await this.GetInvoiceFadTagsAsync(cancellationToken);
            return await fadTags.GetValueAsync("fad9", cancellationToken);
        }

        /// <summary>
        /// Gets the quote version's Extrafield1, a string.
        /// </summary>
        [TemplateTag("qvf1")]
        public async Task<string> GetExtraField1Async(CancellationToken cancellationToken = default)
        {
            // Extra fields 1 to 5 are passed through from the version unchanged.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExtraField1;
        }

        /// <summary>
        /// Gets the quote version's Extrafield2, a string.
        /// </summary>
        [TemplateTag("qvf2")]
        public async Task<string> GetExtraField2Async(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExtraField2;
        }

        /// <summary>
        /// Gets the quote version's Extrafield3, a string.
        /// </summary>
        [TemplateTag("qvf3")]
        public async Task<string> GetExtraField3Async(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExtraField3;
        }

        /// <summary>
        /// Gets the quote version's Extrafield4, a string.
        /// </summary>
        [TemplateTag("qvf4")]
        public async Task<string> GetExtraField4Async(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExtraField4;
        }

        /// <summary>
        /// Gets the quote version's Extrafield5, a string.
        /// </summary>
        [TemplateTag("qvf5")]
        public async Task<string> GetGetExtraField5Async(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ExtraField5;
        }

        /// <summary>
        /// Gets the quote version's ERP id, a string.
        /// </summary>
        [TemplateTag("qvky")]
        public async Task<string> GetERPQuoteVersionKeyAsync(CancellationToken cancellationToken = default)
        {
            // The ERP quote version key is passed through as stored.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ERPQuoteVersionKey;
        }

        /// <summary>
        /// Gets the quote version rank (number of quote), a string.
        /// </summary>
        [TemplateTag("qver")]
        public async Task<string> GetNumberAsync(CancellationToken cancellationToken = default)
        {
            // Rank is converted with ToString; it is a separate field from the Number returned by
            // qnum.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).Rank.ToString();
        }

        /// <summary>
        /// Gets the full name of the person who approved.
        /// </summary>
        [TemplateTag("qaby")]
        public async Task<string> GetApprovedByFullNameAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            // An ApprovedBy of 0 yields an empty string without touching the associate cache.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).ApprovedBy == 0)
            {
                return string.Empty;
            }

            // The cache manager returns the associate cache, creating it if needed, and the cache
            // resolves the approver id to a full name.
            var associateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken);
            return associateCache.GetAssociateFullName((await this.GetQuoteVersionAsync(cancellationToken)).ApprovedBy);
        }

        /// <summary>
        /// Gets the approval by id.
        /// </summary>
        [TemplateTag("qabi")]
        public async Task<int> GetApprovedByIdAsync(CancellationToken cancellationToken = default)
        {
            // Returns the raw associate id; 0 means either no version id or no approver.
            return this._quoteVersionId == 0
                ? 0
                : (await this.GetQuoteVersionAsync(cancellationToken)).ApprovedBy;
        }

        /// <summary>
        /// Gets the quote version approved registered date; a date string.
        /// </summary>
        [TemplateTag("qadt")]
        public async Task<string> GetApprovedRegisteredDateAsync(CancellationToken cancellationToken = default)
        {
            // Uses the ToLongDateString overload with a true argument, unlike qexp, which calls
            // the plain one.
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ApprovedRegisteredDate.ToLongDateString(true);
        }

        /// <summary>
        /// Gets the person who registered the approval.
        /// </summary>
        [TemplateTag("qarb")]
        public async Task<string> GetApprovedRegisteredByFullNameAsync(CancellationToken cancellationToken = default)
        {
            if (this._quoteVersionId == 0)
            {
                return string.Empty;
            }

            // Same pattern as qaby, applied to ApprovedRegisteredBy.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).ApprovedRegisteredBy == 0)
            {
                return string.Empty;
            }

            // Resolves the registering associate's name through the same cache as qaby.
            var associateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken);
            return associateCache.GetAssociateFullName((await this.GetQuoteVersionAsync(cancellationToken)).ApprovedRegisteredBy);
        }

        /// <summary>
        /// Gets the person who registered the approval id.
        /// </summary>
        [TemplateTag("qari")]
        public async Task<int> GetApprovedRegisteredByIdAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? 0
                : (await this.GetQuoteVersionAsync(cancellationToken)).ApprovedRegisteredBy;
        }

        /// <summary>
        /// Gets the approval text.
        /// </summary>
        [TemplateTag("qatx")]
        public async Task<string> GetApprovedTextAsync(CancellationToken cancellationToken = default)
        {
            return this._quoteVersionId == 0
                ? string.Empty
                : (await this.GetQuoteVersionAsync(cancellationToken)).ApprovedText;
        }

        /// <summary>
        /// Gets the invoice country name.
        /// </summary>
        [TemplateTag("qicn")]
        public async Task<string> GetInvoiceCountryNameAsync(CancellationToken cancellationToken = default)
        {
            string countryName = string.Empty;
            // An id of 0 returns the empty initial value before any lookup.
            if (this._quoteVersionId == 0)
            {
                return countryName;
            }

            // With an invoice address of its own, the name comes from the country row for
            // InvoiceCountryId. Otherwise it is the Country text of the quote manager's contact,
            // matching the id chosen by qici.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).HasOwnInvoiceAddress)
            {
                countryName = (await CountryRow.GetFromIdxCountryIdAsync((await this.GetQuoteVersionAsync(cancellationToken)).InvoiceCountryId, cancellationToken)).Name;
            }
            else
            {
                ContactInfoProvider contactProvider = new ContactInfoProvider((await this.GetQuoteManagerAsync(cancellationToken)).ContactId);
                countryName = contactProvider.Country;
            }

            return countryName;
        }

        /// <summary>
        /// Gets the delivery country name.
        /// </summary>
        [TemplateTag("qdcn")]
        public async Task<string> GetDeliveryCountryNameAsync(CancellationToken cancellationToken = default)
        {
            string countryName = string.Empty;
            if (this._quoteVersionId == 0)
            {
                return countryName;
            }

            // Delivery counterpart of qicn, matching the id chosen by qdci.
            if ((await this.GetQuoteVersionAsync(cancellationToken)).HasOwnDeliveryAddress)
            {
                countryName = (await CountryRow.GetFromIdxCountryIdAsync((await this.GetQuoteVersionAsync(cancellationToken)).DeliveryCountryId, cancellationToken)).Name;
            }
            else
            {
                ContactInfoProvider contactProvider = new ContactInfoProvider((await this.GetQuoteManagerAsync(cancellationToken)).ContactId);
                countryName = contactProvider.Country;
            }

            return countryName;
        }
        #endregion
    }
}
