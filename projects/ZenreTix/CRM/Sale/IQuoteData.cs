using ZenreTix.CRM.Rows;
using ZenreTix.Data;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Sale
{
    public interface IQuoteData
    {
        /// <summary>
        /// Returns the version currently marked active for this quote.
        /// </summary>
        Task<QuoteVersionRow> GetActiveQuoteVersionRowAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Streams every row object that the quote data holds, covering quote, versions,
        /// alternatives and lines.
        /// </summary>
        IAsyncEnumerable<TableRowBase> GetAllRowObjectsAsync(CancellationToken cancellationToken = default);

        IContactInfo ContactInfo { get; }

        bool IsDeleted { get; }

        bool IsDirty { get; }

        IPersonInfo PersonInfo { get; }

        IProjectInfo ProjectInfo { get; }

        /// <summary>
        /// Settable, so the quote header row can be replaced after the instance is created.
        /// </summary>
        QuoteRow QuoteRow { get; set; }

        /// <summary>
        /// Retrieve a Dictionary containing all quote versions related to our quote.
        /// </summary>
        /// <returns>The dicionary containing all quote versions for this quote, one list of alternatives for for each version.The The quote versions are sorted with highest version number first.</returns>
        Task<Dictionary<QuoteVersionRow, List<QuoteAlternativeRow>>> GetQuoteVersionsAsync(CancellationToken cancellationToken = default);

        ISaleInfo SaleInfo { get; }

        SaleRow SaleRow { get; }

        /// <summary>
        /// Get the UserInfo properties
        /// </summary>
        /// <returns>A UserInfo object containing information about the user who performed last modification of this quote.</returns>
        UserInfo UserInfo { get; }

        /// <summary>
        /// Gets a dictionary containing all Quote versions with its associated images or documents.
        /// </summary>
        /// <returns>The dictionary with the QuoteDocsInfo objects</returns>
        Task<Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows>> GetVersionAttachmentRowsAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Adds a quote alterantive to the selected quote version.
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> AddQuoteAlternativeAsync(QuoteVersionRow quoteVersionRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Adds a quote alterantive to the selected quote version.
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <param name="quoteAlternativeRow"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> AddQuoteAlternativeAsync(QuoteVersionRow quoteVersionRow, QuoteAlternativeRow quoteAlternativeRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Add a new quote version (with one alternative).
        /// </summary>
        /// <returns>The created quote version row</returns>
        Task<QuoteVersionRow> AddQuoteVersionAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Add a new quote version (with one alternative), and clone the values from the provided quote version.
        /// </summary>
        /// <param name="quoteVersionRow">If a quote verison id is provided, values will be copied from that quote version and into the new quote version</param>
        /// <returns></returns>
        Task<QuoteVersionRow> AddQuoteVersionAsync(QuoteVersionRow quoteVersionRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuote"/>
        /// </summary>
        /// <param name="quoteInfo"></param>
        /// <returns></returns>
        bool ApplyErpChangesToQuote(QuoteInfo quoteInfo);

        /// <summary>
        /// IQuoteManager.ApplyErpChangesToQuote
        /// </summary>
        /// <param name="quoteInfo"></param>
        /// <param name="ignoreSentry">If <see langword="true"/>, the sentry will be ignored.</param>
        /// <returns></returns>
        bool ApplyErpChangesToQuote(QuoteInfo quoteInfo, bool ignoreSentry);

        /// <summary>
        /// IQuoteManager.ApplyErpChangesToQuote
        /// </summary>
        /// <param name="quoteVersionContextInfo"></param>
        /// <returns></returns>
        bool ApplyErpChangesToQuote(QuoteVersionContextInfo quoteVersionContextInfo);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteAlternativeAsync"/>
        /// </summary>
        /// <param name="quoteContextInfo"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteAlternativeAsync(QuoteAlternativeContextInfo quoteContextInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteAlternativeAsync"/>
        /// </summary>
        /// <param name="quoteAlternativeInfo"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteAlternativeAsync(QuoteAlternativeInfo quoteAlternativeInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteAlternativeAsync"/>
        /// </summary>
        /// <param name="quoteAlternativeInfo"></param>
        /// <param name="ignoreSentry">If <see langword="true"/>, the sentry will be ignored.</param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteAlternativeAsync(QuoteAlternativeInfo quoteAlternativeInfo, bool ignoreSentry, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteVersionAsync"/>
        /// </summary>
        /// <param name="quoteAlternativeContextInfo"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteVersionAsync(QuoteAlternativeContextInfo quoteAlternativeContextInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteVersionAsync"/>
        /// </summary>
        /// <param name="quoteContextInfo"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteVersionAsync(QuoteVersionContextInfo quoteContextInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteVersionAsync"/>
        /// </summary>
        /// <param name="quoteVersionInfo"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteVersionAsync(QuoteVersionInfo quoteVersionInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.ApplyErpChangesToQuoteVersionAsync"/>
        /// </summary>
        /// <param name="quoteVersionInfo"></param>
        /// <param name="ignoreSentry"></param>
        /// <returns></returns>
        Task<bool> ApplyErpChangesToQuoteVersionAsync(QuoteVersionInfo quoteVersionInfo, bool ignoreSentry, CancellationToken cancellationToken = default);

        /// <summary>
        /// Clear the inmemory cache for quote line no stored in the database.
        /// </summary>
        void ClearQuoteLineCache();

        /// <summary>
        /// Clones the values of the provided existing quote alternatives to the new quote alternatives.
        /// </summary>
        /// <param name="existingQuoteVersionRow"></param>
        /// <param name="newQuoteVersionRow"></param>
        /// <param name="existingQuoteAlternativeRows"></param>
        Task CloneQuoteAlternativesAsync(QuoteVersionRow existingQuoteVersionRow, QuoteVersionRow newQuoteVersionRow, List<QuoteAlternativeRow> existingQuoteAlternativeRows, CancellationToken cancellationToken = default);

        /// <summary>
        /// Copies the whole quote content from the given manager into this one.
        /// </summary>
        Task CloneQuoteAsync(IQuoteManager copyFromQuoteManager, CancellationToken cancellationToken = default);

        /// <summary>
        /// Clones all quote lines from an existing alternative to the new alternative
        /// </summary>
        /// <param name="existingAlternativeRow"></param>
        /// <param name="newAlternativeRow"></param>
        /// <returns>QuoteLineRows - collection of the newly created quote lines</returns>
        Task<QuoteLineRows> CloneQuoteLineRowsAsync(QuoteAlternativeRow existingAlternativeRow, QuoteAlternativeRow newAlternativeRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Clones the provided quote version.  Clones the quote alternatives of that quote version as well.
        /// </summary>
        /// <param name="existingQuoteVersionRow"></param>
        Task<QuoteVersionRow> CloneQuoteVersionAsync(QuoteVersionRow existingQuoteVersionRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Copy the quote alternative information into a new alterantive row
        /// </summary>
        /// <param name="quoteVersionId"></param>
        /// <param name="copyFromQuoteAlternativeId"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> CopyQuoteAlternativeAsync(int quoteVersionId, int copyFromQuoteAlternativeId, CancellationToken cancellationToken = default);

        /// <summary>
        /// createquotealternativeasync.
        /// </summary>
        /// <param name="quoteVersionId"></param>
        /// <param name="alternativeName"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> CreateQuoteAlternativeAsync(int quoteVersionId, string alternativeName, CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a quote alternative row.
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <param name="alternativeName"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> CreateQuoteAlternativeAsync(QuoteVersionRow quoteVersionRow, string alternativeName, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes no cancellation token, unlike most methods here.
        /// </summary>
        Task<QuoteLineRow> CreateQuoteLine(int quoteAlternativeId);

        /// <summary>
        /// Create a quote verison with a default alternative set up.
        /// </summary>
        /// <returns></returns>
        Task<QuoteVersionRow> CreateQuoteVersionAsync(string firstAlternativeName, CancellationToken cancellationToken = default);

        /// <summary>
        /// Add a new quote version, copy data from the provided quote version row and all of the passed quote alternatives.
        /// </summary>
        /// <param name="existingQuoteVersionRow"></param>
        /// <param name="existingQuoteAlternativeRows"></param>
        /// <returns></returns>
        Task<QuoteVersionRow> CreateQuoteVersionCopyAsync(QuoteVersionRow existingQuoteVersionRow, List<QuoteAlternativeRow> existingQuoteAlternativeRows, CancellationToken cancellationToken = default);

        /// <summary>
        /// Synchronous and without a token; it removes the quote identified by the given id.
        /// </summary>
        void DeleteQuote(int quoteId);

        /// <summary>
        /// Marks the quote alternative as deleted and also marks the related quote version as updated.  
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        Task DeleteQuoteAlternativeAsync(int quoteAlternativeId);

        /// <summary>
        /// Delete quotelinerow with datasense code
        /// </summary>
        /// <param name="quoteLineId"></param>
        /// <returns></returns>
        Task DeleteQuoteLineAsync(int quoteLineId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Marking the QuoteLineRow to delete on database
        /// </summary>
        /// <param name="quoteLineId"></param>
        Task DeleteQuoteLineRowAsync(int quoteLineId, CancellationToken cancellationToken = default);

        /// <summary>
        /// <see cref="IQuoteManager.DetectErpQuoteLineChangesAsync"/>
        /// </summary>
        /// <param name="quoteLineInfosBefore"></param>
        /// <param name="quoteLineInfosAfter"></param>
        Task<QuoteAlternativeRecalculatedHelper> DetectErpQuoteLineChangesAsync(List<QuoteLineInfo> quoteLineInfosBefore, List<QuoteLineInfo> quoteLineInfosAfter, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get a quote alternative
        /// </summary>
        /// <param name="alternativeId"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> GetAlternativeRowAsync(int alternativeId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Load all QuoteAlternativeRows connected to a quote version.
        /// </summary>
        /// <param name="quoteVersionId"></param>
        /// <returns></returns>
        Task<List<QuoteAlternativeRow>> GetAlternativeRowsAsync(int quoteVersionId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get all QuoteAlternativeRows for a given QuoteVersion
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <returns></returns>
        Task<List<QuoteAlternativeRow>> GetAlternativeRowsAsync(QuoteVersionRow quoteVersionRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Billing and shipping addresses are looked up per quote version, not per quote.
        /// </summary>
        Task<AddressRow> GetBillingAddressAsync(int quoteVersionId, CancellationToken cancellationToken = default);

        /// <summary>
        /// retrievelikelyalternativerowasync.  Retrieves the likely alternative for the provided quote version by delegating to Erp Spring.
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <returns></returns>
        Task<QuoteAlternativeRow> GetLikelyAlternativeRowAsync(QuoteVersionRow quoteVersionRow, CancellationToken cancellationToken = default);

        /// <summary>
        /// Fetches a single line by id; use GetQuoteLineRowsAsync below to load every line of an
        /// alternative.
        /// </summary>
        Task<QuoteLineRow> GetQuoteLineRowAsync(int quoteLineId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Load all QuoteLine rows for a quote alternative
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        /// <returns></returns>
        Task<QuoteLineRows> GetQuoteLineRowsAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Counterpart of GetBillingAddressAsync for the shipping address of the same version.
        /// </summary>
        Task<AddressRow> GetShippingAddressAsync(int quoteVersionId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Loads one version row by its id.
        /// </summary>
        Task<QuoteVersionRow> GetVersionRowAsync(int quoteVersionId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Copying the data from the Info(QuoteAlternativeInto ) into the DataRow (QuoteAlternativeRow)
        /// </summary>
        /// <param name="quoteAlternativeRow"></param>
        /// <param name="quoteAlternative"></param>
        /// <returns></returns>
        QuoteAlternativeRow PopulateQuoteAlternativeRow(QuoteAlternativeRow quoteAlternativeRow, QuoteAlternativeInfo quoteAlternative);

        /// <summary>
        /// Populate a QuoteLineRow with QuoteLineInfo information.
        /// </summary>
        /// <param name="quoteLineRow"></param>
        /// <param name="quoteLine"></param>
        /// <returns></returns>
        QuoteLineRow PopulateQuoteLineRow(QuoteLineRow quoteLineRow, QuoteLineInfo quoteLine);

        /// <summary>
        /// Copy the data of the QuoteInfo object into a new QuoteRow object.
        /// </summary>
        /// <param name="quoteRow"></param>
        /// <param name="quoteInfo"></param>
        /// <returns></returns>
        QuoteRow PopulateQuoteRow(QuoteRow quoteRow, QuoteInfo quoteInfo);

        /// <summary>
        /// populates the quoteversionrow with the quoted versioninfo
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <param name="quoteVersionInfo"></param>
        /// <returns></returns>
        QuoteVersionRow PopulateQuoteVersionRow(QuoteVersionRow quoteVersionRow, QuoteVersionInfo quoteVersionInfo);

        /// <summary>
        /// The extra flag skips the number field when copying from the info object.
        /// </summary>
        QuoteVersionRow PopulateQuoteVersionRow(QuoteVersionRow quoteVersionRow, QuoteVersionInfo quoteVersionInfo, bool ignorNumberField);

        /// <summary>
        /// Renames the quote alternative to the specified name
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        /// <param name="newName"></param>
        Task RenameQuoteAlternativeAsync(int quoteAlternativeId, string newName, CancellationToken cancellationToken = default);

        /// <summary>
        /// Save all QuoteAlertnativeRows that is referenced by this manager
        /// </summary>
        /// <param name="versionRow"></param>
        Task SaveAlternativesAsync(QuoteVersionRow versionRow);

        /// <summary>
        /// Saves the data connected to thi quote.  Saves in the following order:
        /// - Quote Alternatives
        /// - Quote Version
        /// - Quote Header
        /// - Sale
        /// </summary>
        Task SaveAsync();

        /// <summary>
        /// Save and apply all the changes that ERPSpring returned that needs to be applied to the QuoteLineRows for a specified quote alternative.
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        /// <param name="i_quoteAlternativeRecalculatedHelper"></param>
        Task SaveErpQuoteLineChangesAsync(int quoteAlternativeId, QuoteAlternativeRecalculatedHelper i_quoteAlternativeRecalculatedHelper, CancellationToken cancellationToken = default);

        /// <summary>
        /// Save the current information on a QuoteLineInfo onto a QuoteLineRow and returns the updated QuoteLineInfo
        /// </summary>
        /// <param name="quoteLine"></param>
        /// <returns></returns>
        Task<QuoteLineInfo> SaveQuoteLineAsync(QuoteLineInfo quoteLine, string strImage, CancellationToken cancellationToken = default);

        /// <summary>
        /// sets the own address for the specified quote without going through the manager classes.
        /// </summary>
        /// <param name="quoteVersionId">Identifies the quote version in which the address should be set.</param>
        /// <param name="addressRow">The new addressvalues.o be set.</param>
        /// <param name="countryId"></param>
        Task SetOwnAddressAsync(int quoteVersionId, AddressRow addressRow, int countryId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Set the address on a quote version row.
        /// </summary>
        /// <param name="quoteVersionRow"></param>
        /// <param name="addressInfo"></param>
        /// <param name="addressType"></param>
        Task SetOwnAddressAsync(QuoteVersionRow quoteVersionRow, AddressInfo addressInfo, AddressType addressType, CancellationToken cancellationToken = default);

        /// <summary>
        /// SetQuoteLineImageAsync
        /// </summary>
        /// <param name="quoteLineInfo"></param>
        /// <param name="blobLinkType"></param>
        /// <param name="base64String"></param>
        /// <param name="conceptualType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task SetQuoteLineImageAsync(QuoteLineInfo quoteLineInfo, BlobLinkType blobLinkType, string base64String, string conceptualType, CancellationToken cancellationToken);

        /// <summary>
        /// initializes the quote manager with data from a saleid
        /// </summary>
        /// <param name="saleId"></param>
        Task InitializeAsync(int saleId, CancellationToken cancellationToken = default);
    }
}
