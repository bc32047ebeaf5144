using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Sale
{
	/// <summary>
	/// Works on one quote, fixed when InitializeAsync runs; the id, row and contact members read
	/// that quote and do not follow later changes to it.
	/// </summary>
	public interface IQuoteManager
	{
		/// <summary>
		/// Gets the ContactId of the contact attached to the QuoteManager's QuoteId, as retrieved upon initialization.
		/// </summary>
		public int ContactId { get; }

		/// <summary>
		/// Returns the ContactInfo of the contact attached to the QuoteManager's QuoteId, as retrieved upon initialization.
		/// </summary>
		public IContactInfo ContactInfo { get; }

		/// <summary>
		/// Returns true if the current QuoteManager instance has a quote attached, retrieved upon initialization.
		/// </summary>
		public bool HasQuote { get; }

		/// <summary>
		/// Gets the PersonId of the person attached to the QuoteManager's QuoteId, as retrieved upon initialization.
		/// </summary>
		public int PersonId { get; }

		/// <summary>
		/// Gets the ProjectId of the project attached to the QuoteManager's QuoteId, as retrieved upon initialization.
		/// </summary>
		public int ProjectId { get; }

		/// <summary>
		/// Gets the name of the quote connector for the current associate.
		/// </summary>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<string> GetQuoteConnectorNameAsync(CancellationToken cancellationToken = default);
		
		/// <summary>
		/// Returns the quote that is attached when the QuoteManager's are intialized.
		/// </summary>
		public IQuoteData QuoteData { get; }
		
		/// <summary>
		/// Gets the QuoteId of the quote attached when the QuoteManager is initialized.
		/// </summary>
		public int QuoteId { get; }

		/// <summary>
		/// Returns the Quote row.
		/// </summary>
		public QuoteRow QuoteRow { get; }

		/// <summary>
		/// Returns the SaleId of the sale attached when the QuoteManager is initialized.
		/// </summary>
		public int SaleId { get; }

		/// <summary>
		/// Returns the related sale row.
		/// </summary>
		public SaleRow SaleRow { get; }

		/// <summary>
		/// Maps each version row of the attached quote to its attachment rows, so a version with no
		/// attachments may still be present as a key.
		/// </summary>
		Task<Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows>> GetVersionAttachmentRowsAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Changes the quote version to APPROVED
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="approvedByText">Can be a contact last name, or a user conde. It will be concatenated by a preceding "By:". May be null.</param>
		/// <param name="approvedByAssociateId"></param>
		/// <param name="approvalText">Optional. If present, will be concatenated by a preceding "Comment:". May be null.</param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<ApproveRejectResponseInfo> ApproveQuoteVersionAsync(int quoteVersionId, string? approvedByText, int approvedByAssociateId, string? approvalText, CancellationToken cancellationToken = default);

		/// <summary>
		/// Cancels the approval request of the quote version.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<PluginResponseInfo> CancelQuoteApprovalRequestAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Asks the quote connector whether it supports the named capability; call it before an
		/// optional connector action instead of relying on that action to fail.
		/// </summary>
		Task<bool> CanProvideCapabilityAsync(string capability, CancellationToken cancellationToken = default);

		/// <summary>
		/// Copies an alternative and links it to the version that has the same product group and planned delivery as the one copied from.
		/// If there is no such version, creates a new version, in the same quote that has the different product group or planned delivery as the quote that is copied from, and links it to this version.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="copyFromQuouteAlternativeId"></param>
		/// <param name="quoteAlternativeName"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		/// <exception cref="SoException"></exception>
		Task<QuoteAlternativeInfo> CopyQuoteAlternativeAsync(int quoteVersionId, int copyFromQuouteAlternativeId, string quoteAlternativeName, CancellationToken cancellationToken = default);

		/// <summary>
		/// Creates a new quote in a connection with the given name, with a quote version and with a quote alternative. The QuoteVersion used is the one with the lowest ID.
		/// </summary>
		/// <param name="connectionId"></param>
		/// <param name="firstAlternativeName"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		/// <exception cref="SoException"></exception>
		Task<IQuoteData> CreateNewQuoteAsync(int connectionId, string firstAlternativeName, CancellationToken cancellationToken = default);

		/// <summary>
		/// Builds a new version from the version with the given id rather than from the active
		/// version.
		/// </summary>
		Task<QuoteVersionInfo> CreateNewQuoteVersionAsync(int fromQuoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Creates a new quote alternative in the given quote version
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="quoteAlternativeName"></param>
		/// <param name="quoteAlternativeDescription"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<QuoteAlternativeInfo> CreateQuoteAlternativeAsync(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription, CancellationToken cancellationToken = default);

		/// <summary>
		/// Makes a quote from the sale with the given id, which may be a different sale from the
		/// one this manager was initialized with.
		/// </summary>
		Task<IQuoteData> CreateQuoteFromSaleAsync(int copyFromSaleId, CancellationToken cancellationToken = default);

		/// <summary>
		/// This overload takes a product that has already been looked up, for example one returned
		/// by FindProductAsync.
		/// </summary>
		Task<QuoteLineInfo> CreateQuoteLineAsync(int quoteAlternativeId, ProductInfo productInfo, CancellationToken cancellationToken = default);

		/// <summary>
		/// This overload takes only the product key and leaves the lookup to the manager.
		/// </summary>
		Task<QuoteLineInfo> CreateQuoteLineAsync(int quoteAlternativeId, string productKey, CancellationToken cancellationToken = default);

		/// <summary>
		/// Unlike CreateNewQuoteVersionAsync, takes no source version and returns the raw row
		/// instead of the info object.
		/// </summary>
		Task<QuoteVersionRow> CreateQuoteVersionAsync(CancellationToken cancellationToken = default);

		Task DeleteQuoteAlternativeAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		Task DeleteQuoteAsync(int quoteId, CancellationToken cancellationToken = default);

		Task DeleteQuoteLineAsync(int quoteLineId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Deletes several lines in one call; the line ids may come from different alternatives.
		/// </summary>
		Task DeleteQuoteLinesAsync(int[] quoteLineIds, CancellationToken cancellationToken = default);

		/// <summary>
		/// The alternative and price list key limit which products can match the user's text.
		/// </summary>
		Task<ProductInfo[]> FindProductAsync(string userInput, int quoteAlternativeId, string priceListKey, CancellationToken cancellationToken = default);

		Task<PriceListInfo[]> GetActivePriceListsAsync(CancellationToken cancellationToken = default);
		
		/// <summary>
		/// Returns the info object; GetActiveQuoteVersionRowAsync returns the row for the same
		/// version.
		/// </summary>
		Task<QuoteVersionInfo> GetActiveQuoteVersionAsync(CancellationToken cancellationToken = default);

		Task<QuoteVersionRow> GetActiveQuoteVersionRowAsync(CancellationToken cancellationToken = default);

		Task<PriceListInfo[]> GetAllPriceListsAsync(CancellationToken cancellationToken = default);

		Task<AddressRow> GetBillingAddressAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Retrieve quote connections for the current data connection
		/// </summary>
		/// <param name="cancellationToken">Allows you to cancel an asynchronous operation.</param>
		/// <returns>A collection of <see cref="QuoteConnection"/> objects</returns>
		Task<List<QuoteConnection>> GetConnectionsAsync(int associateId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Determines the right ISO currency code for a quote.
		/// Rules: Trimmed of spaces, uppercased, invalid codes returns empty.
		/// </summary>
		/// <returns></returns>
		Task<string> GetIsoCurrencyCodeAsync(CancellationToken cancellationToken = default);
		
		/// <summary>
		/// Gets the order state of a quote version.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<PluginResponseInfoWithChanges> GetOrderStateAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// The only synchronous getter here; it takes a quote id and is not limited to the attached
		/// quote.
		/// </summary>
		QuoteInfo GetQuote(int quoteId);

		Task<QuoteAlternativeInfo> GetQuoteAlternativeAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets all the data that might have been attached to a quote alternative in the instance before it was saved, for example, which currency it was, what the active version code was etc.
		/// </summary>
		/// <param name="alternativeId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<QuoteAlternativeContextInfo> GetQuoteAlternativeContextInfoAsync(int alternativeId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets all the data that might have been attached to a quote alternative in the instance before it was saved, for example, which currency it was, what the active version code was etc.
		/// </summary>
		/// <param name="alternative"></param>
		/// <returns></returns>
		Task<QuoteAlternativeContextInfo> GetQuoteAlternativeContextInfoAsync(QuoteAlternativeInfo alternative, CancellationToken cancellationToken = default);

		Task<QuoteAlternativeRow> GetQuoteAlternativeRowAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		Task<List<QuoteAlternativeRow>> GetQuoteAlternativeRowsAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		Task<List<QuoteAlternativeRow>> GetQuoteAlternativeRowsAsync(QuoteVersionRow quoteVersionRow, CancellationToken cancellationToken = default);

		Task<List<QuoteAlternativeInfo>> GetQuoteAlternativesAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		Task<QuoteLineInfo> GetQuoteLineAsync(int quoteLineId, CancellationToken cancellationToken = default);

		Task<QuoteLineRow> GetQuoteLineRowAsync(int quoteLineId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns row objects; GetQuoteLinesAsync returns info objects for the same alternative.
		/// </summary>
		Task<QuoteLineRows> GetQuoteLineRowsAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		Task<QuoteLineInfo[]> GetQuoteLinesAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		Task<ListItemInfo[]> GetQuoteListAsync(string quoteListType, CancellationToken cancellationToken = default);

		Task<QuoteVersionInfo> GetQuoteVersionAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets all the data that might have been attached to a quote version in the instance before it was saved, for example, which currency it was, what the active version code was etc.
		/// </summary>
		/// <param name="versionId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<QuoteVersionContextInfo> GetQuoteVersionContextInfoAsync(int versionId, CancellationToken cancellationToken = default);

		Task<QuoteVersionRow> GetQuoteVersionRowAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		Task<List<QuoteVersionInfo>> GetQuoteVersionsAsync(CancellationToken cancellationToken = default);

		Task<AddressRow> GetShippingAddressAsync(int quoteVersionId, CancellationToken cancellationToken = default);

		/// <summary>
		/// The direction flag picks whether the line moves up or down by one place among the lines
		/// of its alternative.
		/// </summary>
		Task MoveQuoteLineAsync(int quoteLineId, bool direction, CancellationToken cancellationToken = default);
		
		/// <summary>
		/// Refreshes the quote object's QuoteVersions collection, fetching all possible updated values that was set on the DbLoc plugins when saved.
		/// </summary>
		/// <param name="quoteAlternativeId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task OnAfterSaveQuoteAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Refreshes the quote object's QuoteVersions collection, fetching all possible updated values that was set on the DbLoc plugins when saved.
		/// </summary>
		/// <param name="quoteAlternativeContextInfo"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task OnAfterSaveQuoteAsync(QuoteAlternativeContextInfo? quoteAlternativeContextInfo, CancellationToken cancellationToken = default);

		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		/// <exception cref="SoException">Thrown when there is an exception message present in the response.</exception>
		Task OnBeforeDeleteQuoteAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Places an order for the quote alternative.
		/// </summary>
		/// <param name="quoteAlternativeId"></param>
		/// <param name="markSaleAsSold"></param>
		/// <param name="poNumber"></param>
		/// <param name="orderComment"></param>
		/// <param name="culture"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<PluginResponseInfoWithChanges> PlaceOrderAsync(int quoteAlternativeId, bool markSaleAsSold, string? poNumber, string? orderComment, string? culture, CancellationToken cancellationToken = default);

		/// <summary>
		/// Recalculates the alternative with no button action; the overloads below take a
		/// QuoteVersionButtonAction that says what triggered the recalculation.
		/// </summary>
		Task<QuoteAlternativeRecalculatedInfo> RecalculateQuoteAlternativeAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		Task<QuoteAlternativeRecalculatedInfo> RecalculateQuoteAlternativeAsync(int quoteAlternativeId, QuoteVersionButtonAction action, CancellationToken cancellationToken = default);

		Task<QuoteAlternativeRecalculatedInfo> RecalculateQuoteAlternativeAsync(QuoteAlternativeInfo quoteAlternative, CancellationToken cancellationToken = default);

		Task<QuoteAlternativeRecalculatedInfo> RecalculateQuoteAlternativeAsync(QuoteAlternativeInfo quoteAlternative, QuoteVersionButtonAction action, CancellationToken cancellationToken = default);

		/// <summary>
		/// Only the fields named in changedFields are treated as user edits, so a field left out is
		/// not taken as changed.
		/// </summary>
		Task<QuoteLineInfo> RecalculateQuoteLineAsync(QuoteLineInfo quoteLineInfo, string[] changedFields, CancellationToken cancellationToken = default);

		/// <summary>
		/// Changes the quote version to REJECTED
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="rejectionText"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<ApproveRejectResponseInfo> RejectQuoteVersionAsync(int quoteVersionId, string? rejectedByText, int rejectedByAssociateId, string? rejectionText, CancellationToken cancellationToken = default);

		/// <summary>
		/// newName may be null.
		/// </summary>
		Task RenameQuoteAlternativeAsync(int quoteAlternativeId, string? newName, CancellationToken cancellationToken = default);

		/// <summary>
		/// Requests approval of the quote version
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="associateId"></param>
		/// <param name="comment"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<PluginResponseInfo> RequestQuoteApprovalAsync(int quoteVersionId, int associateId, string comment, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns the saved alternative; read later values from the result, not from the argument
		/// passed in.
		/// </summary>
		Task<QuoteAlternativeInfo> SaveQuoteAlternativeAsync(QuoteAlternativeInfo quoteAlternative, CancellationToken cancellationToken = default);

		Task<QuoteInfo> SaveQuoteAsync(QuoteInfo q, CancellationToken cancellationToken = default);

		Task<QuoteLineInfo> SaveQuoteLineAsync(QuoteLineInfo quoteLine, CancellationToken cancellationToken = default);

		/// <summary>
		/// Saves the lines as a batch and returns the saved copies in an array.
		/// </summary>
		Task<QuoteLineInfo[]> SaveQuoteLinesAsync(QuoteLineInfo[] quoteLines, CancellationToken cancellationToken = default);

		Task<QuoteVersionInfo> SaveQuoteVersionAsync(QuoteVersionInfo quoteVersionInfo, CancellationToken cancellationToken = default);

		/// <summary>
		/// Transform a quote to a sent version of the quote.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="expiryDate"></param>
		/// <param name="followupDate"></param>
		/// <param name="followupText"></param>
		/// <param name="culture"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<PluginResponseInfoWithChanges> SendQuoteVersionAsync(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string? followupText, string culture, CancellationToken cancellationToken = default);

		/// <summary>
		/// Connects an address row and a country ID to a quote version. If the country ID is not valid, or is negative, neither the address nor the countryID is connected.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="addressRow"></param>
		/// <param name="countryId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task SetAddressAsync(int quoteVersionId, AddressRow addressRow, int countryId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Updates the monetary values of the quoteLines belonging to a quote version with the values stored in the quote column.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="writeableFields"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<QuoteVersionValidatedInfo> UpdateQuoteVersionPricesAsync(int quoteVersionId, HashSet<string> writeableFields, CancellationToken cancellationToken = default);

		/// <summary>
		/// The button action says which user action the version is being validated for, so the same
		/// version can pass for one action and fail for another.
		/// </summary>
		Task<QuoteVersionValidatedInfo> ValidateQuoteVersionAsync(int quoteVersionId, QuoteVersionButtonAction action, CancellationToken cancellationToken = default);

		/// <summary>
		/// Must run before the properties above are read, since they describe the quote found here
		/// for the given sale.
		/// </summary>
		Task InitializeAsync(int saleId, CancellationToken cancellationToken = default);
	}

	/// <summary>
	/// Factory to get a QuoteManager from different ids.
	/// </summary>
	public interface IQuoteManagerFactory
	{
		/// <summary>
		/// Returns a quote manager initialized to the quote that is retrieved from the sale id.  
		/// Throws an exception if no quote is found or if can't initialize the RowCache with the quote.
		/// Getting a cached quote manager is a convenience method for plugins, since the run environment guarantees planner coherence.
		/// </summary>
		/// <param name="saleId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IQuoteManager> FromCachedSaleIdAsync(int saleId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns a quote manager initialized to the quote that is retrieved from the quote version id.  
		/// Throws an exception if no quote is found or if can't initialize the RowCache with the quote.
		/// Getting a cached quote manager is a convenience method for plugins, since the run environment guarantees planner coherence.
		/// </summary>
		/// <param name="quoteVersionId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IQuoteManager> FromCachedQuoteVersionIdAsync(int quoteVersionId, CancellationToken cancellationToken = default);
		/// <summary>
		/// Each factory method finds the quote from a different id; only the two cached methods are
		/// documented to throw when no quote is found.
		/// </summary>
		Task<IQuoteManager> FromQuoteAlternativeIdAsync(int quoteAlternativeId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Returns a quote manager initialized to the quote with the given quote id.
		/// </summary>
		/// <param name="quoteId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task<IQuoteManager> FromQuoteIdAsync(int quoteId, CancellationToken cancellationToken = default);
		/// <summary>
		/// The owning quote is found from the line, then from its alternative and version.
		/// </summary>
		Task<IQuoteManager> FromQuoteLineIdAsync(int quoteLineId, CancellationToken cancellationToken = default);

		Task<IQuoteManager> FromQuoteVersionIdAsync(int quoteVersionId, CancellationToken cancellationToken = default);
		/// <summary>
		/// Not cached, unlike FromCachedSaleIdAsync, so each call builds a new manager.
		/// </summary>
		Task<IQuoteManager> FromSaleIdAsync(int saleId, CancellationToken cancellationToken = default);
	}
}
