using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.CRM.Globalization;
using System.Diagnostics;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.ErpSync;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Internal;
using AddressData = ZenreTix.CRM.Globalization.AddressFormatter.AddressData;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Lists;
using ZenreTix.Products;

namespace ZenreTix.CRM.Sale {
    /// <summary>
    /// A object that will handle all the communication between the client and server for the quote data.<br />
    /// </summary>
    public sealed class QuoteManager {
        private readonly QuoteData _quoteData;
        private QuoteConnection _quoteConnection;

        public int SaleId {
            get { return QuoteData.SaleRow.SaleId; }
        }

        public int ContactId {
            get { return QuoteData.SaleRow.ContactId; }
        }

        public int PersonId {
            get { return QuoteData.SaleRow.PersonId; }
        }

        public int ProjectId {
            get { return QuoteData.SaleRow.ProjectId; }
        }

        public int QuoteId {
            get { return QuoteData.QuoteRow.QuoteId; }
        }

        public string QuoteConnectorName {
            get {
#pragma warning disable 612
                QuoteConnectorMediator connectorType = QuoteConnection.Connector as QuoteConnectorMediator;

                if(connectorType != null)
                    return connectorType.ConnectorName;
#pragma warning restore 612

                return PluginFactory.GetPluginsAttributedName(QuoteConnection.Connector);
            }
        }

        /// <summary>
        /// Exceptions from resolving the connection become null, so availability checks never
        /// throw.
        /// </summary>
        private QuoteConnection TryGetQuoteConnection {
            get {
                try {
                    return QuoteConnection;
                } catch {
                    return null;
                }
            }
        }

        private QuoteConnection QuoteConnection {
            get {
                // The connection is resolved lazily and kept. A quote with no connection id gives
                // null, and an unknown id throws.
                if(_quoteConnection == null && QuoteData.QuoteRow != null && QuoteData.QuoteRow.QuoteConnectionId > 0)
                    _quoteConnection = GetQuoteConnection(QuoteData.QuoteRow.QuoteConnectionId);

                return _quoteConnection;
            }
        }

        public QuoteRow QuoteRow {
            get { return this.QuoteData.QuoteRow; }
        }

        public SaleRow SaleRow {
            get { return this.QuoteData.SaleRow; }
        }

        public bool HasQuote {
            get { return !this.QuoteData.QuoteRow.IsNew; }
        }

        public Dictionary<QuoteVersionRow, QuoteVersionAttachmentRows> VersionAttachmentRows {
            get { return this.QuoteData.VersionAttachmentRows; }
        }

        public QuoteData QuoteData {
            get { return _quoteData; }
        }

        public QuoteManager(int saleId) {
            // A sale id of 0 or below builds an empty manager for cloning. Positive ids must point
            // to an existing sale.
            _quoteData = new QuoteData(saleId);
            if(saleId > 0) //Don't check if it's a clone
            {
                if(QuoteData.SaleRow == null || QuoteData.SaleRow.IsNew) //It should not be possible to initialize a QuoteManager for a non existing Quote/Sale!
                    throw new SoIllegalOperationException("QuoteManager must be created from an existing quote.", "QuoteManager must be created from an existing quote. Quote with id: " + saleId + " does not exists.");
            }

            // The connection manager is created here so info classes can turn ids into text
            // without first calling this manager.
            QuoteConnectionManager.GetCurrent(); // Make it possible to use the method QuoteConnectionManager.GetCurrent() as a evaluator. The QuoteConnectionManager is needed in order for the info classes to translate from ID's to text.
        }

        #region public static QuoteManager FromXXXId(int saleId)
        /// <summary>
        /// Initializes a manager from the sale id. 
        /// </summary>
        /// <remarks>
        /// <para>Make sure to call <see cref="QuoteData.Save"/> when changes are done. </para>
        /// </remarks>
        /// <param name="saleId">The sale id on which the quote should be initialized from.</param>
        /// <returns>An initialized manager object.</returns>
        /// <example>
        /// The following code uses the <see cref="FromSaleId"/> method:
        /// <code lang="C#">
        /// QuoteManager quote = QuoteManager.FromSaleId(1);
        /// string name = quote.SaleRow.Description;
        /// </code>
        /// </example>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteId"/>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteVersionId"/>
        /// <seealso cref="FromQuoteAlternativeId"/>
        /// <seealso cref="FromQuoteLineId"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">Illegal operation</exception>
        public static QuoteManager FromSaleId(int saleId) {
            QuoteManager manager = new QuoteManager(saleId);
            QuoteManagerCache.CacheSaleForQuoteManager(saleId, manager);
            return manager;
        }

        /// <summary>
        /// Initializes a cached sale
        /// </summary>
        /// <param name="saleId">The sale ID</param>
        /// <returns>A cached quote manager</returns>
        public static QuoteManager FromCachedSaleId(int saleId) {
            return QuoteManagerCache.GetCachedQuoteManagerForSaleId(saleId);
        }


        /// <summary>
        /// Initializes a manager from the quote id.
        /// </summary>
        /// <remarks>
        /// <para>Make sure to call <see cref="QuoteData.Save"/> when changes are done. </para>
        /// </remarks>
        /// <param name="quoteId">The quote id on which the quote should be initialized from.</param>
        /// <returns>An initialized manager object.</returns>
        /// <example>
        /// The following code uses the <see cref="FromQuoteId"/> method:
        /// <code lang="C#">
        /// QuoteManager quote = QuoteManager.FromQuoteId(1);
        /// string name = quote.SaleRow.Description;
        /// </code>
        /// </example>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteId"/>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteVersionId"/>
        /// <seealso cref="FromQuoteAlternativeId"/>
        /// <seealso cref="FromQuoteLineId"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">Illegal operation</exception>
        public static QuoteManager FromQuoteId(int quoteId) {
            //Use cached version if available
            int saleId = QuoteManagerCache.TryGetSaleIdForQuoteId(quoteId);
            // A cache miss gives 0 and the sale id is read from the quote table. An unknown quote
            // also gives 0, which builds an empty manager.
            if(saleId == 0)
                saleId =
                    S.NewSelect<QuoteTableInfo>(quoteId).Records(t => t.SaleId).Select(r => r.Table.SaleId[r]).FirstOrDefault();
            // Each call creates a new manager and replaces the cached one for the sale.
            var manager = FromSaleId(saleId);
            QuoteManagerCache.CacheQuoteIdForQuoteManager(quoteId, manager);
            return manager;
        }

        /// <summary>
        /// Initializes a manager from the version id.
        /// </summary>
        /// <remarks>
        /// <para>Make sure to call <see cref="QuoteData.Save"/> when changes are done. </para>
        /// </remarks>
        /// <param name="quoteVersionId">The quote version id on which the quote should be initialized from.</param>
        /// <returns>An initialized manager object.</returns>
        /// <example>
        /// The following code uses the <see cref="FromSaleId(int)"/> method:
        /// <code lang="C#">
        /// QuoteManager quote = QuoteManager.FromQuoteVersionId(1);
        /// string name = quote.SaleRow.Description;
        /// </code>
        /// </example>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteId"/>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteVersionId"/>
        /// <seealso cref="FromQuoteAlternativeId"/>
        /// <seealso cref="FromQuoteLineId"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">Illegal operation</exception>
        public static QuoteManager FromQuoteVersionId(int quoteVersionId) {
            //Use cached version if available
            int saleId = QuoteManagerCache.TryGetSaleIdForQuoteVersionId(quoteVersionId);
            QuoteManager manager;
            if(saleId == 0) {
                manager = FromQuoteId(S.NewSelect<QuoteVersionTableInfo>(quoteVersionId).Records(t => t.QuoteId).Select(r => r.Table.QuoteId[r]).FirstOrDefault());
                QuoteManagerCache.CacheQuoteVersionForQuoteManager(quoteVersionId, manager);
            } else
                manager = FromSaleId(saleId);
            return manager;
        }

        /// <summary>
        /// Initializes a quote manager froma quote version ID. Only use the cached sale.
        /// </summary>
        /// <param name="quoteVersionId">The quote version ID</param>
        /// <returns>a cached quote manager</returns>
        public static QuoteManager FromCachedQuoteVersionId(int quoteVersionId) {
            //Use cached version if available
            int saleId = QuoteManagerCache.TryGetSaleIdForQuoteVersionId(quoteVersionId);
            QuoteManager manager;
            if(saleId == 0) {
                manager = FromQuoteId(S.NewSelect<QuoteVersionTableInfo>(quoteVersionId).Records(t => t.QuoteId).Select(r => r.Table.QuoteId[r]).FirstOrDefault());
                QuoteManagerCache.CacheQuoteVersionForQuoteManager(quoteVersionId, manager);
            } else
                manager = FromCachedSaleId(saleId);
            return manager;
        }

        /// <summary>
        /// Initializes a manager from the quote alternative id.
        /// </summary>
        /// <remarks>
        /// <para>Make sure to call <see cref="QuoteData.Save"/> when changes are done. </para>
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id on which the quote should be initialized from.</param>
        /// <returns>An initialized manager object.</returns>
        /// <example>
        /// The following code uses the <see cref="FromQuoteAlternativeId"/> method:
        /// <code lang="C#">
        /// QuoteManager quote = QuoteManager.FromQuoteAlternativeId(1);
        /// string name = quote.SaleRow.Description;
        /// </code>
        /// </example>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteId"/>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteVersionId"/>
        /// <seealso cref="FromQuoteAlternativeId"/>
        /// <seealso cref="FromQuoteLineId"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">Illegal operation</exception>
        public static QuoteManager FromQuoteAlternativeId(int quoteAlternativeId) {
            SaleTableInfo saletableinfo;
            QuoteTableInfo quotetableinfo;
            QuoteVersionTableInfo quoteversiontableinfo;
            QuoteAlternativeTableInfo quotealternativetableinfo;
            var q = GetSaleQuery(out quotetableinfo, out saletableinfo, out quoteversiontableinfo, out quotealternativetableinfo);
            q.RestrictionAnd(quotealternativetableinfo.QuoteAlternativeId.Equal(S.Parameter(quoteAlternativeId)));
            return GetQuoteManageFromQuery(q, saletableinfo);
        }

        /// <summary>
        /// Initializes a manager from the quote line id.
        /// </summary>
        /// <remarks>
        /// <para>Make sure to call <see cref="QuoteData.Save"/> when changes are done. </para>
        /// </remarks>
        /// <param name="quoteLineId">The quote line id on which the quote should be initialized from.</param>
        /// <returns>An initialized manager object.</returns>
        /// <example>
        /// The following code uses the <see cref="FromQuoteAlternativeId"/> method:
        /// <code lang="C#">
        /// QuoteManager quote = QuoteManager.FromQuoteLineId(1);
        /// string name = quote.SaleRow.Description;
        /// </code>
        /// </example>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteId"/>
        /// <seealso cref="FromSaleId"/>
        /// <seealso cref="FromQuoteVersionId"/>
        /// <seealso cref="FromQuoteAlternativeId"/>
        /// <seealso cref="FromQuoteLineId"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">Illegal operation</exception>
        public static QuoteManager FromQuoteLineId(int quoteLineId) {
            QuoteTableInfo quotetableinfo;
            SaleTableInfo saleTableInfo;
            QuoteVersionTableInfo quoteversiontableinfo;
            QuoteAlternativeTableInfo quotealternativetableinfo;
            var quotelinetableinfo = TablesInfo.GetQuoteLineTableInfo();
            var q = GetSaleQuery(out quotetableinfo, out saleTableInfo, out quoteversiontableinfo, out quotealternativetableinfo);
            q.JoinRestriction.LeftOuterJoin(quotealternativetableinfo.QuoteAlternativeId.Equal(quotelinetableinfo.QuoteAlternativeId));
            q.RestrictionAnd(quotelinetableinfo.QuoteLineId.Equal(S.Parameter(quoteLineId)));
            return GetQuoteManageFromQuery(q, saleTableInfo);
        }

        private static QuoteManager GetQuoteManageFromQuery(Select query, SaleTableInfo saleTableInfo) {
            int saleId = 0;
            using(QueryExecutionHelper execHelper = new QueryExecutionHelper(query)) {
                // The last row read wins. No row leaves the sale id at 0 and builds an empty
                // manager.
                while(execHelper.Reader.Read()) {
                    saleId = execHelper.Reader.GetInt32(saleTableInfo.SaleId);
                    //Note: This manager does not check if the active quoteversion is valid or not! Valid means: The version is the last version -> no active validation needed!
                }
            }
            return FromSaleId(saleId);
        }

        private static Select GetSaleQuery(out QuoteTableInfo quoteTableInfo, out SaleTableInfo saleTableInfo, out QuoteVersionTableInfo quoteVersionTableInfo, out QuoteAlternativeTableInfo quoteAlternativeTableInfo) {
            quoteTableInfo = TablesInfo.GetQuoteTableInfo();
            saleTableInfo = TablesInfo.GetSaleTableInfo();
            quoteVersionTableInfo = TablesInfo.GetQuoteVersionTableInfo();
            quoteAlternativeTableInfo = TablesInfo.GetQuoteAlternativeTableInfo();

            var q = S.NewSelect();
            q.ReturnFields.Add(saleTableInfo.SaleId);
            q.ReturnFields.Add(quoteTableInfo.QuoteConnectionId);
            // Left joins keep the sale even when no quote, version or alternative exists. The
            // alternative or line filter then narrows the rows.
            q.JoinRestriction.LeftOuterJoin(saleTableInfo.SaleId.Equal(quoteTableInfo.SaleId));
            q.JoinRestriction.LeftOuterJoin(quoteTableInfo.QuoteId.Equal(quoteVersionTableInfo.QuoteId));
            q.JoinRestriction.LeftOuterJoin(quoteVersionTableInfo.QuoteVersionId.Equal(quoteAlternativeTableInfo.QuoteVersionId));
            return q;
        }
        #endregion

        /// <summary>
        /// Gets whether the quote has a connection that is available.
        /// </summary>
        public bool HasValidConnection {
            // The property is evaluated twice, but the resolved connection is kept after the first
            // call.
            get { return TryGetQuoteConnection != null && TryGetQuoteConnection.IsAvailable; }
        }

        /// <summary>
        /// Gets the current quote connection manager.
        /// </summary>
        public QuoteConnectionManager QuoteConnectionManager {
            get { return QuoteConnectionManager.GetCurrent(); }
        }

        /// <summary>
        /// Gets the quote connections available to the given associate.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <returns>A list of quote connections.</returns>
        public List<QuoteConnection> GetConnections(int associateId) {
            return this.QuoteConnectionManager.GetConnectionsForAssociate(associateId).ToList();
        }

        private QuoteConnection GetQuoteConnection(int connectionId) {
            QuoteConnection connection = QuoteConnectionManager.GetCurrent().GetConnection(connectionId);
            if(connection == null)
                throw new SoIllegalOperationException("Couldn't find the quote connection with id: '{0}'".FormatWith(connectionId));
            return connection;
        }

        private IQuoteConnector QuoteConnector {
            get {
                if(QuoteConnection != null)
                    return QuoteConnection.Connector;
                return null;
            }
        }

        #region Quote creation/copying (new, clone from sale, clone from quote)
        #region Quote creation/copying Public methods


        #region public QuoteData CreateNewQuote(int connectionId, string firstAlternativeName)
        /// <summary>
        /// Creates a new quote associated with a connection in the CRM system. 
        /// </summary>
        /// <param name="connectionId">The id of the connection between this QuoteData and the system you wish to integrate with. For example, a <see cref="QuoteConnection"/>.</param>
        /// <param name="firstAlternativeName">Name of the initial alternative quote.</param>
        /// <remarks>
        /// <para>A quote can only be created once on a sale. If you want to create more quotes you must first delete the previous ones or use <see cref="CreateQuoteFromSale"/>.</para>
        /// </remarks>
        /// <returns>The quote data object for further modification or saving.</returns>
        /// <seealso cref="CreateQuoteFromSale"/>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException">The quote is already created on sale.</exception>
        public QuoteData CreateNewQuote(int connectionId, string firstAlternativeName) {
            // Both quote licenses are needed before any data is touched.
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
                throw new SoLicenseException("zenretix.quote-cal");

            // A quote is only created once per sale. Calling this again throws instead of
            // overwriting.
            if (!QuoteData.QuoteRow.IsNew)
                throw new SoIllegalOperationException("Quote is already created on sale.", "Sale with id: " + SaleId + " already has a quote.");

            QuoteData.QuoteRow.QuoteConnectionId = connectionId;

            QuoteVersionRow quoteVersionRow = QuoteData.CreateQuoteVersion(firstAlternativeName);

            QuoteAlternativeContextInfo alternativeContext = GetQuoteAlternativeContextInfo(QuoteData.GetLikelyAlternativeRow(quoteVersionRow).QuoteAlternativeId);
            QuoteAlternativeContextInfo evaluationContext = alternativeContext.GraphCopy();

            // A null connector response counts as OK with the unchanged context.
            QuoteResponseInfo response = QuoteConnector.OnBeforeCreateQuote(evaluationContext) ?? new QuoteResponseInfo(alternativeContext);
            if(!response.IsOk)
                throw new SoException(response.TechExplanation, null, response.UserExplanation);

            // A non-Ok state is recorded on the version before rows are updated, as the existing
            // note requires.
            if(response.State != ResponseState.Ok)
                response.CRMQuoteVersion.AddStatus((QuoteStatusInfo)response.State, response.UserExplanation, null); //Sets the the status to error. OBS: Must be set BEFORE updating rows. Otherwise a loop will occure!

            QuoteVersionContextInfo versionContext = new QuoteVersionContextInfo();
            //Copy context
            versionContext.Assign(evaluationContext);
            if(response.CRMQuote != null) {
                evaluationContext.CRMQuote = response.CRMQuote;
                versionContext.CRMQuote = response.CRMQuote;
            }
            if(response.CRMQuoteVersion != null) {
                evaluationContext.CRMQuoteVersion = response.CRMQuoteVersion;
                versionContext.CRMQuoteVersion = response.CRMQuoteVersion;
            }
            if(response.CRMAlternativesWithLines != null) {
                // Only the first alternative is passed on for evaluation. A new quote starts with
                // one alternative.
                evaluationContext.CRMAlternativeWithLines = response.CRMAlternativesWithLines[0];
                versionContext.CRMAlternativesWithLines = response.CRMAlternativesWithLines;
            }
            //Call OnBeforeCreateQuoteVersion
            QuoteVersionResponseInfo versionResponse = QuoteConnector.OnBeforeCreateQuoteVersion(versionContext) ?? new QuoteVersionResponseInfo(versionContext);
            if(!versionResponse.IsOk)
                throw new SoException(versionResponse.TechExplanation, null, versionResponse.UserExplanation);

            if(versionResponse.State != ResponseState.Ok)
                versionResponse.CRMQuoteVersion.AddStatus((QuoteStatusInfo)versionResponse.State, versionResponse.UserExplanation, null); //Sets the the status to error. OBS: Must be set BEFORE updating rows. Otherwise a loop will occure!

            //Update the QuoteVersion because the changes in the connector is needed before the next step!
            QuoteData.ApplyErpChangesToQuoteVersion(versionResponse.CRMQuoteVersion);
            if(versionResponse.CRMQuoteVersion != null)
                evaluationContext.CRMQuoteVersion = versionResponse.CRMQuoteVersion;
            if(versionResponse.CRMAlternativesWithLines != null)
                evaluationContext.CRMAlternativeWithLines = versionResponse.CRMAlternativesWithLines[0];

            //Call OnBeforeCreateQuoteAlternative
            QuoteAlternativeResponseInfo alternativeResponse = QuoteConnector.OnBeforeCreateQuoteAlternative(evaluationContext) ?? new QuoteAlternativeResponseInfo(alternativeContext);
            if(!alternativeResponse.IsOk)
                throw new SoException(alternativeResponse.TechExplanation, null, alternativeResponse.UserExplanation);

            if(alternativeResponse.State != ResponseState.Ok)
                alternativeResponse.CRMAlternativesWithLines[0].CRMAlternative.AddStatus((QuoteStatusInfo)alternativeResponse.State, alternativeResponse.UserExplanation); //Sets the the status to error. OBS: Must be set BEFORE updating rows. Otherwise a loop will occure!

            // This needs a non-null alternative list from the connector. Only the line extraction
            // below is guarded against null.
            QuoteData.ApplyErpChangesToQuoteAlternative(alternativeResponse.CRMAlternativesWithLines[0].CRMAlternative);

            var erpQuoteLines = alternativeResponse.CRMAlternativesWithLines != null &&
                alternativeResponse.CRMAlternativesWithLines.Length > 0 &&
                alternativeResponse.CRMAlternativesWithLines[0] != null &&
                alternativeResponse.CRMAlternativesWithLines[0].CRMQuoteLines != null ? alternativeResponse.CRMAlternativesWithLines[0].CRMQuoteLines.ToList() : new List<QuoteLineInfo>();
            //Handle the changed rows by Connectors
            QuoteAlternativeRecalculatedHelper connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(null, erpQuoteLines);


            if(QuoteConnector.CanProvideCapability("iaddressprovider_provide_addresses"))
                AddConnectorAddressesToVersion(alternativeContext);


            // The first save assigns the ids that the likely-alternative link below depends on.
            QuoteData.Save();

            //Set the 'likely alternative id' on the quote version
            QuoteData.QuoteRow.ActiveQuoteVersionId = quoteVersionRow.QuoteVersionId;
            // The newest alternative of the new version becomes the likely one.
            quoteVersionRow.LikelyQuoteAlternativeId = this.QuoteData.QuoteVersions[quoteVersionRow].Last().QuoteAlternativeId;

            this.QuoteData.SaveErpQuoteLineChanges(quoteVersionRow.LikelyQuoteAlternativeId, connectorChangedQuoteLines);

            //Before save check if image documents exist, then set DocumentId
            var quoteDocuments = SoListProviderFactory.Create("QuoteDocuments", "QuoteId=" + QuoteData.QuoteRow.QuoteId, true);
            if(quoteDocuments != null && quoteDocuments.RootItems.Count > 0)
                QuoteData.QuoteRow.DocumentId = quoteDocuments.RootItems.First().Id;

            // The second save stores the likely alternative, the document id and the line changes.
            QuoteData.Save();

            alternativeContext = GetQuoteAlternativeContextInfo(quoteVersionRow.LikelyQuoteAlternativeId);

            QuoteConnector.OnAfterSaveQuote(alternativeContext);

            return QuoteData;
        }
        #endregion

        #region public QuoteVersionInfo CreateNewQuoteVersion(int fromQuoteVersionId)
        /// <summary>
        /// Adds a new quote version to the existing quote.
        /// </summary>
        /// <remarks>
        /// <para>The new version will be a copy of the other specified version id. The new version will be added last in the version list to be easy to find, regardless of what rank the copied version had
        ///  (see <see cref="CreateNewQuoteVersion"/>).</para>
        /// <para>Changes will have no effect unless you call <see cref="QuoteData.Save"/>. </para>
        /// </remarks>
        /// <param name="fromQuoteVersionId">The id of the version you want to copy to a new version.</param>
        /// <returns>The new or changed object.</returns>
        public QuoteVersionInfo CreateNewQuoteVersion(int fromQuoteVersionId) {
            // Every existing version is marked as superseded before the copy is made.
            foreach(KeyValuePair<QuoteVersionRow, List<QuoteAlternativeRow>> pair in this.QuoteData.QuoteVersions)
                QuoteData.ChangeOriginalQuoteVersionAfterCreatedNewVersion(pair.Key);

            // Single throws when the id does not belong to this quote.
            QuoteVersionRow newVersion = QuoteData.CreateQuoteVersionCopy(QuoteData.QuoteVersions.Keys.Single(qv => qv.QuoteVersionId == fromQuoteVersionId), null);

            QuoteData.Save();

            return newVersion.GetQuoteVersionInfo();
        }
        #endregion

        #region public QuoteVersionRow CreateQuoteVersion()
        /// <summary>
        /// Adds a new quote version to the existing quote. 
        /// </summary>
        /// <remarks>
        /// <para>Adding a new version is the same thing as adding an existing version but with a new unique rank. Connectors are not able to handle version with the same rank, so we need a way to know how
        /// many versions an existing quote has without touching someone elses rank parameter. The new version will be added last(after all quote versions) in the version list to be easy to find.</para>
        /// </remarks>
        /// <returns>The new row object.</returns>
        /// <see cref="CreateNewQuoteVersion"/>
        public QuoteVersionRow CreateQuoteVersion() {
            QuoteVersionRow newVersion = QuoteData.CreateQuoteVersion(string.Empty);
            QuoteData.Save();
            return newVersion;
        }
        #endregion

        #region public QuoteInfo SaveQuote(QuoteInfo q)
        /// <summary>
        /// Saves the specified quote values to database.
        /// </summary>
        /// <remarks>
        /// <para>Changes are done directly to database.</para>
        /// </remarks>
        /// <param name="q">The quote values to save.</param>
        /// <returns>Updated <see cref="QuoteInfo"/> saved to database by this update.</returns>
        /// <exception cref="System.Exception">May throw <see cref="System.Exception"/> if updating goes wrong.</exception>
        public QuoteInfo SaveQuote(QuoteInfo q) {
            QuoteData.PopulateQuoteRow(QuoteRow, q);
            QuoteVersionRow likelyQuoteVersion = QuoteData.ActiveQuoteVersionRow;
            QuoteAlternativeRow likelyAlternative = QuoteData.GetAlternativeRow(likelyQuoteVersion.LikelyQuoteAlternativeId);

            //Try to copy the quote-amounts to sale if there is prices in the quote. If a connector exists, the connector can set this themself.
            if (likelyAlternative.TotalPrice > 0 && !QuoteConnector.CanProvideCapability("can_update_sale_amount")) {
                QuoteData.SaleRow.Amount = likelyAlternative.TotalPrice;
                QuoteData.SaleRow.Earning = likelyAlternative.EarningAmount;
                QuoteData.SaleRow.EarningPercent = likelyAlternative.EarningPercent;
            }
            QuoteData.Save();

            foreach(var alt in QuoteData.QuoteVersions[QuoteData.ActiveQuoteVersionRow])
                QuoteConnector.OnAfterSaveQuote(GetQuoteAlternativeContextInfo(alt.QuoteAlternativeId));

            // The sale row may have changed, so all cached managers are dropped and later calls
            // reload it.
            QuoteManagerCache.ClearCache(); // May change the sale rows so clear the cache of the quote managers

            return QuoteData.QuoteRow.GetQuoteInfo();
        }

        #endregion

        #region public QuoteData CreateQuoteFromSale(int copyFromSaleId)
        /// <summary>
        /// Creates a new quote from an existing sale.
        /// </summary>
        /// <remarks>
        /// <para>The default values is missing in quote right now. </para>
        /// </remarks>
        /// <param name="copyFromSaleId"></param>
        /// <returns>The quote data object for further modification or saving.</returns>
        /// <exception cref="PluginException">A connector returned some error</exception>
        public QuoteData CreateQuoteFromSale(int copyFromSaleId) {
            QuoteManager copyQuote = QuoteManager.FromSaleId(copyFromSaleId);

            // The copy starts with no own delivery or invoice address and no invoice country. The
            // new sale's contact addresses apply.
            QuoteData.CloneQuote(copyQuote);

            //Specific clone quote settings
            QuoteData.ActiveQuoteVersionRow.HasOwnDeliveryAddress = 0;
            QuoteData.ActiveQuoteVersionRow.HasOwnInvoiceAddress = 0;
            QuoteData.ActiveQuoteVersionRow.InvoiceCountryId = 0;

            //Before save check if image documents exist, then set DocumentId
            var quoteDocuments = SoListProviderFactory.Create("QuoteDocuments", "QuoteId=" + this.QuoteData.QuoteRow.QuoteId, true);
            if(quoteDocuments != null && quoteDocuments.RootItems.Count > 0)
                this.QuoteData.QuoteRow.DocumentId = quoteDocuments.RootItems.First().Id;

            this.QuoteData.Save();

            foreach(var alt in this.QuoteData.QuoteVersions[this.QuoteData.ActiveQuoteVersionRow]) {
                QuoteAlternativeContextInfo context = GetQuoteAlternativeContextInfo(alt.QuoteAlternativeId);

                QuoteResponseInfo response = QuoteConnector.OnBeforeCreateQuote(context.GraphCopy());
                if(response == null) {
                    response = new QuoteResponseInfo(context);
                }
                // A connector error deletes the cloned quote and saves that before throwing, so no
                // half-created quote is left.
                if(response != null && !response.IsOk) {
                    //rollback transaction...
                    this.QuoteData.DeleteQuote(QuoteData.QuoteRow.QuoteId);
                    QuoteData.Save();
                    throw new SoException(response.TechExplanation, null, response.UserExplanation);
                }
                if(response != null && response.State != ResponseState.Ok)
                    response.CRMQuoteVersion.AddStatus((QuoteStatusInfo)response.State, response.UserExplanation, null); //Sets the the status to error. OBS: Must be set BEFORE updating rows. Otherwise a loop will occure!

                // - ErpSync
                QuoteData.ApplyErpChangesToQuoteVersion(response.CRMQuoteVersion);
                // Unlike CreateNewQuote, this needs the response to carry alternatives with lines,
                // otherwise it throws.
                QuoteData.ApplyErpChangesToQuoteAlternative(response.CRMAlternativesWithLines[0].CRMAlternative);

                //Handle the changed rows by Connectors
                var connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(null, response.CRMAlternativesWithLines[0].CRMQuoteLines.ToList());

                this.QuoteData.Save();

                this.QuoteData.SaveErpQuoteLineChanges(alt.QuoteAlternativeId, connectorChangedQuoteLines);

                QuoteConnector.OnAfterSaveQuote(GetQuoteAlternativeContextInfo(alt.QuoteAlternativeId));
            }

            if(QuoteConnector.CanProvideCapability("iaddressprovider_provide_addresses")) {
                QuoteAlternativeContextInfo quoteAltCtx = GetQuoteAlternativeContextInfo(QuoteData.GetLikelyAlternativeRow(QuoteData.ActiveQuoteVersionRow).QuoteAlternativeId);

                if(AddConnectorAddressesToVersion(quoteAltCtx) > 0)
                    QuoteData.Save();
            }

            return QuoteData;
        }
        #endregion
        #endregion

        #endregion

        #region methods called by the UI

        #region quote alternative lines (ADD AND RECALCULATE)

        #region public QuoteLineInfo GetQuoteLine(int quoteLineId)
        /// <summary>
        /// Gets the quote line by id.
        /// </summary>
        /// <param name="quoteLineId">The id of the quote line you want to get.</param>
        /// <returns>A quote line info object. Null if no quote line exist with that quote line id.</returns>
        public QuoteLineInfo GetQuoteLine(int quoteLineId) {
            var quoteLine = QuoteData.GetQuoteLineRow(quoteLineId);

            return quoteLine.GetQuoteLineInfo();
        }
        #endregion

        #region public QuoteLineInfo[] GetQuoteLines( int quoteAlternativeId )
        /// <summary>
        /// Gets the quote lines by the quote alternative id.
        /// </summary>
        /// <param name="quoteAlternativeId">The id of the quote alternative that the quote lines belongs to.</param>
        /// <returns>An array of quote line info objects. Empty array if no quote line exist with the quote alternative id.</returns>
        public QuoteLineInfo[] GetQuoteLines(int quoteAlternativeId) {
            return QuoteData.GetQuoteLineRows(quoteAlternativeId).GetQuoteLineInfos();
        }
        #endregion

        /// <summary>
        /// Method to move the sorting of an quoteline up or down one step in the sorting order
        /// </summary>
        /// <param name="quoteLineId">Quoteline Id that should be moved</param>
        /// <param name="direction">Direction to move, true = down, false = up</param>
        public void MoveQuoteLine(int quoteLineId, bool direction) {
            var target = QuoteData.GetQuoteLineRow(quoteLineId);
            // A line id of 0 or below means the line was not found, so nothing moves.
            if(target.QuoteLineId <= 0) return;//Did not find the quote line

            // Define
            int otherId = 0;//If quid id zero then no replace needed

            //Preprocess
            bool hasLower = false;
            // Only the nearest ranks above and below the target are tracked. The neighbour found
            // is swapped, even when rank numbers have gaps.
            int lowerRank = Int32.MinValue;
            bool hasUpper = false;
            int upperRank = Int32.MaxValue;

            //Step 1, loop trough the given quotelines
            foreach(QuoteLineRow qLine in GetQuoteLineRows(target.QuoteAlternativeId)) {
                if(qLine.Rank < target.Rank) {
                    //Handle lower
                    hasLower = true;
                    if(qLine.Rank > lowerRank) {
                        lowerRank = qLine.Rank;
                        // true moves the line to the nearest lower rank, false to the nearest
                        // higher rank.
                        if(direction)
                            otherId = qLine.QuoteLineId;//replace with lower rank
                    }
                } else if(qLine.Rank > target.Rank) {
                    //Handle upper
                    hasUpper = true;
                    if(qLine.Rank < upperRank) {
                        upperRank = qLine.Rank;
                        if(!direction)
                            otherId = qLine.QuoteLineId;//replace with upper rank
                    }
                }
            }

            //Check if something can be done (extra protection, not needed)
            if(otherId <= 0) return;
            if(direction && (!hasLower)) return;
            if(!direction && (!hasUpper)) return;

            //Step 2, swap ranks on the given quotelines
            var switchWith = QuoteData.GetQuoteLineRow(otherId); //get quote line to switch with
            // The ranks are swapped, and both rows are saved directly without going through
            // QuoteData.Save.
            int oldRank = switchWith.Rank;//Cache the switch with rank
            switchWith.Rank = target.Rank;//Use the target rank
            target.Rank = oldRank; //Use the cached souce rank
            //Step 3, save the quotelines
            //Save
            target.Save();
            switchWith.Save();
            //Done!
        }

        #region public QuoteLineRow GetQuoteLineRow(int quoteLineId)
        /// <summary>
        /// Gets the quote line by id.
        /// </summary>
        /// <param name="quoteLineId">The id of the quote line you want to get.</param>
        /// <returns>A quote line row object. Null if no quote line exist with that quote line id.</returns>
        public QuoteLineRow GetQuoteLineRow(int quoteLineId) {
            return QuoteData.GetQuoteLineRow(quoteLineId);
        }
        #endregion

        #region public QuoteLineRows GetQuoteLineRows( int quoteAlternativeId )
        /// <summary>
        /// Gets the quote lines by the quote alternative id.
        /// </summary>
        /// <param name="quoteAlternativeId">The id of the quote alternative that the quote lines belongs to.</param>
        /// <returns>An collection of quote line objects. Empty collection if no quote line exist with the quote alternative id.</returns>
        public QuoteLineRows GetQuoteLineRows(int quoteAlternativeId) {
            return QuoteData.GetQuoteLineRows(quoteAlternativeId);
        }
        #endregion

        #region public QuoteAlternativeRow CreateQuoteAlternative( int quoteVersionId, string quoteAlternativeName,string quoteAlternativeDescription )
        /// <summary>
        /// Creates a new quote alternative with another Id. The new alternative is not showed in the UI, you have to get all quote alternatives again after this call.
        /// </summary>
        /// <param name="quoteVersionId">The quote alternative version id this alternative will belong to.</param>
        /// <param name="quoteAlternativeName">The quote alternative name.</param>
        /// <param name="quoteAlternativeDescription">The quote alternative description.</param>
        /// <returns>The new quote alternative info object.</returns>
        public QuoteAlternativeInfo CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription) {
            QuoteAlternativeRow row = QuoteData.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName);
            row.Name = quoteAlternativeName;
            row.Description = quoteAlternativeDescription;
            row.Save();
            NotifyConnectorOfCreateAlternative(row);
            return row.GetQuoteAlternativeInfo();
        }

        private void NotifyConnectorOfCreateAlternative(QuoteAlternativeRow quoteAlternativeRow) {
            var quoteAlternativeInfo = quoteAlternativeRow.GetQuoteAlternativeInfo();

            var evaluationContext = GetQuoteAlternativeContextInfo(quoteAlternativeInfo);

            //Lets check if the alternative gets new state info!
            QuoteAlternativeResponseInfo response = QuoteConnector.OnBeforeCreateQuoteAlternative(evaluationContext);

            var erpQuoteLines = response != null && 
                response.CRMAlternativesWithLines != null &&
                response.CRMAlternativesWithLines.Length > 0 &&
                response.CRMAlternativesWithLines[0] != null &&
                response.CRMAlternativesWithLines[0].CRMQuoteLines != null ? response.CRMAlternativesWithLines[0].CRMQuoteLines.ToList() : new List<QuoteLineInfo>();

            // A connector alternative replaces the local one only when the response holds one.
            // Otherwise the row's own values are applied again.
            if(response != null && response.CRMAlternativesWithLines != null && response.CRMAlternativesWithLines.Length > 0 &&
                response.CRMAlternativesWithLines[0] != null &&
                response.CRMAlternativesWithLines[0].CRMAlternative != null)
                quoteAlternativeInfo = response.CRMAlternativesWithLines[0].CRMAlternative;


            this.QuoteData.ApplyErpChangesToQuoteAlternative(quoteAlternativeInfo);

            //Handle the changed rows by Connectors
            var connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(null, erpQuoteLines);


            this.QuoteData.Save();

            this.QuoteData.SaveErpQuoteLineChanges(quoteAlternativeRow.QuoteAlternativeId, connectorChangedQuoteLines);
        }
        #endregion

        #region public QuoteVersionRow GetActiveQuoteVersionInfo()
        /// <summary>
        /// Gets the active quote version info.
        /// </summary>
        /// <returns>An active quote version info, or null if no quote versions exists.</returns>
        public QuoteVersionInfo GetActiveQuoteVersion() {
            // The last version in the collection counts as active, or null when there are none.
            var versions = this.GetQuoteVersions();
            QuoteVersionInfo active = null;

            if(versions.Count > 0)
                active = versions[versions.Count - 1];

            return active;
        }

        public QuoteVersionRow GetActiveQuoteVersionRow() {
            if(QuoteData.QuoteVersions.Keys.Count > 0)
                return QuoteData.QuoteVersions.Keys.Last();
            return null;
        }


        #endregion

        #region public QuoteAlternativeRow CopyQuoteAlternative( int quoteVersionId, int copyFromQuoteAlternativeId, string quoteAlternativeName )
        /// <summary>
        /// Creates a copy of the given quote alternative id. The new alternative is not showed in the UI, you have to get all quote alternatives again after this call.
        /// </summary>
        /// <param name="quoteVersionId">The quote alternative version id this alternative will belong to.</param>
        /// <param name="copyFromQuouteAlternativeId">The quote alternative id you want to copy from.</param>
        /// <param name="quoteAlternativeName">The quote alternative name.</param>
        /// <returns>The new quote alternative info object.</returns>
        public QuoteAlternativeInfo CopyQuoteAlternative(int quoteVersionId, int copyFromQuouteAlternativeId, string quoteAlternativeName) {
            QuoteAlternativeRow alternative = QuoteData.CopyQuoteAlternative(quoteVersionId, copyFromQuouteAlternativeId);
            alternative.Name = quoteAlternativeName;

            NotifyConnectorOfCreateAlternative(alternative);

            // A copied alternative is recalculated right away so its totals reflect the
            // connector's values.
            RecalculateQuoteAlternative(alternative.QuoteAlternativeId);

            return alternative.GetQuoteAlternativeInfo();
        }
        #endregion

        #region public QuoteInfo GetQuote(int quoteId)
        /// <summary>
        /// Gets a quote info object.
        /// </summary>
        /// <param name="quoteId">The quote id.</param>
        /// <returns>A quote info object.</returns>
        public QuoteInfo GetQuote(int quoteId) { return QuoteData.QuoteRow.GetQuoteInfo(); }
        #endregion

        #region public QuoteVersionInfo GetQuoteVersion(int quoteVersionId)
        /// <summary>
        /// Gets a quote version info object.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <returns>A quote version info object.</returns>
        public QuoteVersionInfo GetQuoteVersion(int quoteVersionId) { return QuoteData.GetVersionRow(quoteVersionId).GetQuoteVersionInfo(); }
        #endregion

        #region public List<QuoteVersionInfo> GetQuoteVersions()
        /// <summary>
        /// Gets all quote version for the sale.
        /// </summary>
        /// <returns>A collection of quote version info objects.</returns>
        public List<QuoteVersionInfo> GetQuoteVersions() {
            return QuoteData.QuoteVersions.Keys.Select(quoteVersionRow => quoteVersionRow.GetQuoteVersionInfo()).ToList();
        }
        #endregion

        #region public QuoteAlternativeInfo GetQuoteAlternative(int quoteAlternativeId)
        /// <summary>
        /// Gets a quote alternative info object from a quote alternative id.
        /// </summary>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        /// <returns>A quote alternative info object. Null if no quote alternative exist with the quote alternative id.</returns>
        public QuoteAlternativeInfo GetQuoteAlternative(int quoteAlternativeId) {
            return QuoteData.GetAlternativeRow(quoteAlternativeId).GetQuoteAlternativeInfo();
        }
        #endregion

        #region List<QuoteAlternativeInfo> GetQuoteAlternatives(int quoteVersionId)
        /// <summary>
        /// Gets all quote alternatives from a quote version id.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id of the alternatives.</param>
        /// <returns>An collection of quote alternative objects.</returns>
        public List<QuoteAlternativeInfo> GetQuoteAlternatives(int quoteVersionId) {
            return QuoteData.GetAlternativeRows(quoteVersionId).Select(quoteAlternativeRow => quoteAlternativeRow.GetQuoteAlternativeInfo()).ToList();
        }
        #endregion

        #region public QuoteAlternativeRow GetQuoteAlternativeRow(int quoteAlternativeId)
        /// <summary>
        /// Gets a quote alternative row object from a quote alternative id.
        /// </summary>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        /// <returns>A quote alternative row object. Null if no quote alternative exist with the quote alternative id.</returns>
        public QuoteAlternativeRow GetQuoteAlternativeRow(int quoteAlternativeId) {
            return QuoteData.GetAlternativeRow(quoteAlternativeId);
        }
        #endregion

        #region public QuoteVersionRow GetQuoteVersionRow(int quoteVersionId)
        /// <summary>
        /// Gets a quote version row object.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <returns>A quote version row object.</returns>
        public QuoteVersionRow GetQuoteVersionRow(int quoteVersionId) { return QuoteData.GetVersionRow(quoteVersionId); }
        #endregion

        #region public QuoteAlternativeRows GetQuoteAlternativeRows(int quoteVersionId)
        /// <summary>
        /// Gets all quote alternatives from a quote version id.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id of the alternatives.</param>
        /// <returns>An collection of quote alternative objects.</returns>
        public List<QuoteAlternativeRow> GetQuoteAlternativeRows(int quoteVersionId) {
            return QuoteData.GetAlternativeRows(quoteVersionId);
        }

        public List<QuoteAlternativeRow> GetQuoteAlternativeRows(QuoteVersionRow quoteVersionRow) {
            return GetQuoteAlternativeRows(quoteVersionRow.QuoteVersionId);
        }

        #endregion

        #region public QuoteLineInfo CreateQuoteLine( int quoteAlternativeId, string productKey )
        /// <summary>
        /// Creates a quote line and returns it so the UI can edit it and then call SaveQuoteLine.
        /// </summary>
        /// <remarks>
        /// The rank of the quote line is set to the next highest rank.
        /// <para>Cost and tax error handling can be done in the connector.</para>
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        /// <param name="productKey">The product key from an erp system</param>
        /// <returns>Quote line info for updating more fields and saving.</returns>
        public QuoteLineInfo CreateQuoteLine(int quoteAlternativeId, string productKey) {
            QuoteLineInfo[] quotelines = QuoteConnector.GetQuoteLinesFromProduct(GetQuoteAlternativeContextInfo(quoteAlternativeId), productKey);

            if(!quotelines.IsNullOrEmpty()) {

                // Only the first line the connector returns for the product is used, and it is not
                // saved here.
                if(quotelines[0] != null) {
                    QuoteLineInfo quoteLine = quotelines[0];

                    var rankQuery = S.NewSelect<QuoteLineTableInfo>(t => t.QuoteAlternativeId.Equal(quoteAlternativeId));
                    rankQuery.ReturnFields.Add(S.FieldExpression.Max(rankQuery.Table.Rank));

                    // The new line gets the highest rank in the alternative plus one. An empty
                    // alternative gives 0 + 1 = 1 when MAX returns null as 0.
                    int nextRank = QueryExecutionHelper.ExecuteTypedScalar<int>(rankQuery) + 1;
                    quoteLine.QuoteAlternativeId = quoteAlternativeId;
                    quoteLine.Rank = nextRank;
                    // A thumbnail from the connector is kept at full size. Without one, the
                    // product image is fetched and limited by 2000 before storing.
                    if(quoteLine.Thumbnail.HasContent())
                        quoteLine.Thumbnail = ImageUtilities.ResolveUrlOrBase64ImageNoReduction(quoteLine.Thumbnail);
                    else {//Try fetch image from connector
                        var tbString = ImageUtilities.ResolveUrlOrBase64Image(QuoteConnector.GetProductImage(quoteLine.ERPProductKey, 0), 2000);
                        if(tbString.HasContent())
                            quoteLine.Thumbnail = ImageUtilities.ResolveUrlOrBase64ImageNoReduction(tbString);
                    }

                    return quoteLine;
                }
            }
            return null;
        }

        #endregion

        #region public quoteLineInfo SaveQuoteLine(quoteLineInfo quoteLine)

        /// <summary>
        /// Saves the accepted changed quote line information.
        /// </summary>
        /// <remarks>
        /// Quotelines will also be recalculated in the connector, costs and taxes are however unmodified.
        /// </remarks>
        /// <param name="quoteLine">The quote line information to save.</param>
        /// <returns>The saved quote line.</returns>
        public QuoteLineInfo SaveQuoteLine(QuoteLineInfo quoteLine) {
            string imageUrl = "";
            // The connector may change the line in place before it is saved. The value it returns
            // is not used.
            QuoteConnector.OnQuoteLineChanged(GetQuoteAlternativeContextInfo(quoteLine.QuoteAlternativeId), quoteLine, null);

            imageUrl = ImageUtilities.ResolveUrlOrBase64Image(QuoteConnector.GetProductImage(quoteLine.ERPProductKey, 0), 2000);
            QuoteLineInfo savedQuoteLine = QuoteData.SaveQuoteLine(quoteLine, imageUrl);

            QuoteAlternativeRecalculatedInfo changedRows = RecalculateQuoteAlternative(savedQuoteLine.QuoteAlternativeId);
            // Recalculation can delete or rewrite the saved line. Null means deleted, and a
            // changed line is read back from the database.
            if(changedRows.Deleted != null && changedRows.Deleted.Contains(savedQuoteLine.QuoteLineId))
                return null;

            if(changedRows.Changed != null && changedRows.Changed.Contains(savedQuoteLine.QuoteLineId))
                return this.GetQuoteLine(savedQuoteLine.QuoteLineId);


            return savedQuoteLine;
        }
        #endregion

        #region public quoteLineInfo[] SaveQuoteLines(quoteLineInfo[] quoteLine)

        /// <summary>
        /// Saves the accepted changed quote lines information in batch.
        /// </summary>
        /// <remarks>
        /// Quotelines will also be recalculated in the connector, costs and taxes are however unmodified.
        /// </remarks>
        /// <param name="quoteLines">The quote line information to save.</param>
        /// <returns>The saved quote line.</returns>
        public QuoteLineInfo[] SaveQuoteLines(QuoteLineInfo[] quoteLines) {
            if(quoteLines == null)
                return null;
            if(quoteLines.Length == 0)
                return new QuoteLineInfo[0]; //Dont handle this...

            // All lines must belong to one alternative, because a single recalculation runs
            // afterwards.
            foreach(var ql in quoteLines)
                if(quoteLines.First().QuoteAlternativeId != ql.QuoteAlternativeId)
                    throw new SoException(String.Format("Not all quotelines is in the same quote alternative! QuoteAlternativeId {0} != {1}", quoteLines.First().QuoteAlternativeId, ql.QuoteAlternativeId), true);

            List<QuoteLineInfo> tempSaveQuoteLines = new List<QuoteLineInfo>(quoteLines.Length);

            foreach(var quoteLine in quoteLines) {
                QuoteConnector.OnQuoteLineChanged(GetQuoteAlternativeContextInfo(quoteLine.QuoteAlternativeId), quoteLine, null);
                string imageUrl = ImageUtilities.ResolveUrlOrBase64Image(QuoteConnector.GetProductImage(quoteLine.ERPProductKey, 0), 2000);
                tempSaveQuoteLines.Add(QuoteData.SaveQuoteLine(quoteLine, imageUrl));
            }

            QuoteAlternativeRecalculatedInfo changedRows = RecalculateQuoteAlternative(tempSaveQuoteLines.First().QuoteAlternativeId);
            List<QuoteLineInfo> savedQuoteLines = new List<QuoteLineInfo>(quoteLines.Length);
            foreach(var savedQuoteLine in tempSaveQuoteLines) {
                // Results keep the input order. Null takes the place of a line deleted by
                // recalculation.
                if(changedRows.Deleted != null && changedRows.Deleted.Contains(savedQuoteLine.QuoteLineId))
                    savedQuoteLines.Add(null);
                else if(changedRows.Changed != null && changedRows.Changed.Contains(savedQuoteLine.QuoteLineId))
                    savedQuoteLines.Add(this.GetQuoteLine(savedQuoteLine.QuoteLineId));
                else
                    savedQuoteLines.Add(savedQuoteLine);
            }

            return savedQuoteLines.ToArray();
        }
        #endregion

        #region public void DeleteQuoteLine( int quoteLineId )
        /// <summary>
        /// Deletes a quote line from db.
        /// </summary>
        /// <remarks>The changes will be affected directly when calling this method.</remarks>
        /// <param name="quoteLineId">The quote line id of the quote line you want to delete.</param>
        public void DeleteQuoteLine(int quoteLineId) {
            int quoteAlternativeId = QuoteData.GetQuoteLineRow(quoteLineId).QuoteAlternativeId;

            QuoteData.DeleteQuoteLineRow(quoteLineId);
            QuoteData.Save();

            RecalculateQuoteAlternative(quoteAlternativeId);

            QuoteManagerCache.ClearCache();
        }
        #endregion

        #region public void DeleteQuoteLines( int[] quoteLineId )

        /// <summary>
        /// Deletes a quote lines from db using only one database commit.
        /// </summary>
        /// <remarks>The changes will be affected directly when calling this method.</remarks>
        /// <param name="quoteLineIds">Array of quote line ids to delete.</param>
        public void DeleteQuoteLines(int[] quoteLineIds) {
            if(quoteLineIds == null)
                return;
            if(quoteLineIds.Length == 0)
                return; //Dont handle this...

            int quoteAlternativeId = 0;
            foreach(var id in quoteLineIds) {
                var row = QuoteData.GetQuoteLineRow(id);
                QuoteData.DeleteQuoteLineRow(id);
                // The alternative of the last id is recalculated. The ids are expected to share
                // one alternative.
                quoteAlternativeId = row.QuoteAlternativeId;
            }

            QuoteData.Save();

            RecalculateQuoteAlternative(quoteAlternativeId);

            QuoteManagerCache.ClearCache();
        }
        #endregion

        #region public QuoteLineInfo CreateQuoteLine( int quoteAlternativeId, ProductInfo productInfo )
        /// <summary>
        /// Creates a quote line and returns it so the UI can edit it and then call SaveQuoteLine.
        /// </summary>
        /// <remarks>
        /// The rank of the quote line is set to the next highest rank.
        /// <para>Cost and tax error handling can be done in the connector.</para>
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        /// <param name="productInfo">A product info object from the Product Search of the connector</param>
        /// <returns>Quote line info for updating more fields and saving.</returns>
        public QuoteLineInfo CreateQuoteLine(int quoteAlternativeId, ProductInfo productInfo) {
            return CreateQuoteLine(quoteAlternativeId, productInfo.ERPProductKey);
        }
        #endregion

        /// <summary>
        /// Recalculate the given quote line, using cost and and tax calculated by the connector.
        /// </summary>
        /// <param name="quoteLineInfo">Quote line info to recalculate.</param>
        /// <param name="changedFields">List of changes for recalculation of the quoteline - e.g.
        ///    Total price etc. Use <see cref="ZenreTix.CRM.Sale.QuoteConstants.FieldNames" />
        ///    to determine why the quote line needs recalculation.</param>
        /// <returns>Quote line info with recalculated cost and taxes.</returns>
        public QuoteLineInfo RecalculateQuoteLine(QuoteLineInfo quoteLineInfo, string[] changedFields) {
            // The status is cleared before the connector recalculates, so old errors do not carry
            // over. The line is not saved here.
            quoteLineInfo.Reason = string.Empty;
            quoteLineInfo.Status = QuoteStatusInfo.Ok;
            return QuoteConnector.OnQuoteLineChanged(GetQuoteAlternativeContextInfo(quoteLineInfo.QuoteAlternativeId), quoteLineInfo, changedFields);
        }

        #region public QuoteAlternativeRows RecalculateQuoteAlternative(int quoteAlternativeId)
        /// <summary>
        /// Recalculates the quote alternative and lines. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are <b>not</b> recalculated since this part of the quote must be handled by a cost and tax provider.
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id to recalculate with.</param>
        /// <param name="action">Client action on save to do(same as button pressed)</param>
        /// <returns>Row object for caller to inspect what changed during recalculation.</returns>
        public QuoteAlternativeRecalculatedInfo RecalculateQuoteAlternative(int quoteAlternativeId, QuoteVersionButtonAction action) {
            return RecalculateQuoteAlternative(this.QuoteData.GetAlternativeRow(quoteAlternativeId).GetQuoteAlternativeInfo(), action);
        }

        /// <summary>
        /// Recalculates the quote alternative and lines. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are <b>not</b> recalculated since this part of the quote must be handled by a cost and tax provider.
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id to recalculate with.</param>
        /// <returns>Row object for caller to inspect what changed during recalculation.</returns>
        public QuoteAlternativeRecalculatedInfo RecalculateQuoteAlternative(int quoteAlternativeId) {
            return RecalculateQuoteAlternative(this.QuoteData.GetAlternativeRow(quoteAlternativeId).GetQuoteAlternativeInfo(), QuoteVersionButtonAction.None);
        }

        /// <summary>
        /// Recalculates the quote alternative from the given quote alternative info object<see cref="QuoteAlternativeInfo"/>. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are <b>not</b> recalculated since this part of the quote must be handled by a cost and tax provider.
        /// </remarks>
        /// <param name="quoteAlternative">The quote alternative to recalculate with.</param>
        /// <returns>Row object for caller to inspect what changed during recalculation.</returns>
        public QuoteAlternativeRecalculatedInfo RecalculateQuoteAlternative(QuoteAlternativeInfo quoteAlternative) {
            return RecalculateQuoteAlternative(quoteAlternative, QuoteVersionButtonAction.None);
        }

        /// <summary>
        /// Recalculates the quote alternative from the given quote alternative info object<see cref="QuoteAlternativeInfo"/>. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are <b>not</b> recalculated since this part of the quote must be handled by a cost and tax provider.
        /// </remarks>
        /// <param name="quoteAlternative">The quote alternative to recalculate with.</param>
        /// <param name="action">Client action on save to do(same as button pressed)</param>
        /// <returns>Row object for caller to inspect what changed during recalculation.</returns>
        public QuoteAlternativeRecalculatedInfo RecalculateQuoteAlternative(QuoteAlternativeInfo quoteAlternative, QuoteVersionButtonAction action) {
            QuoteAlternativeContextInfo evaluationContext = GetQuoteAlternativeContextInfo(quoteAlternative);


            //We need to save the former data for later handling.
            List<QuoteLineInfo> formerQuoteLines = evaluationContext.CRMAlternativeWithLines.CRMQuoteLines.ToList();
            // The state is captured before being reset to Draft below. Workflow rules and the
            // returned state use the state the version had before recalculation.
            var originalQuoteVersionState = evaluationContext.CRMQuoteVersion.State;

            //Lets set the state to Draft if state is NeedsApproval or Approved since the version has changed since that state. If not draft the recalculation may miss out on detecting wrong quote line values compared to the old state!
            if(evaluationContext.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftNeedsApproval ||
                evaluationContext.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftNotApproved ||
                evaluationContext.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftApproved)
                evaluationContext.CRMQuoteVersion.State = QuoteVersionStateInfo.Draft;


            // Clear states before sending the Alternative to connector
            evaluationContext.CRMAlternativeWithLines.CRMAlternative.ClearStatus();
            evaluationContext.CRMAlternativeWithLines.CRMQuoteLines.Each(l => l.ClearStatus());

            QuoteAlternativeWithLinesInfo responseAlternativeLines = QuoteConnector.RecalculateQuoteAlternative(evaluationContext.GraphCopy());
            var responseState = originalQuoteVersionState;

            //Lets apply workflowrules if the alternative has no error
            if(responseAlternativeLines.CRMAlternative != null && responseAlternativeLines.CRMAlternative.Status != QuoteStatusInfo.Error)
                responseAlternativeLines = ApplyWorkflowRules(originalQuoteVersionState, responseAlternativeLines, ref responseState);


            // A null line array from the connector means no line changes, not "delete all lines".
            // An empty helper is used so nothing is removed.
            var changedQuoteLines = responseAlternativeLines.CRMQuoteLines == null ? new QuoteAlternativeRecalculatedHelper() : this.QuoteData.DetectErpQuoteLineChanges(formerQuoteLines, responseAlternativeLines.CRMQuoteLines.ToList());

            //We need to update the db so we can return this.quoteData to the caller.
            this.QuoteData.SaveErpQuoteLineChanges(quoteAlternative.QuoteAlternativeId, changedQuoteLines);

            changedQuoteLines.QuoteAlternativeHasChanged = this.QuoteData.ApplyErpChangesToQuoteAlternative(responseAlternativeLines.CRMAlternative, action == QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible);
            changedQuoteLines.QuoteAlternative = responseAlternativeLines.CRMAlternative;

            this.QuoteData.Save();

            return changedQuoteLines.ToQuoteAlternativeRecalculatedInfo();
        }

        #endregion

        #region public QuoteVersionValidatedInfo ValidateQuoteVersion( int quoteVersionId, QuoteVersionState state )
        /// <summary>
        /// Recalculates the quote version from the given new state. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are recalculated since they should be included when a quote version is validated.
        ///</remarks>
        /// <param name="quoteVersionId">The quote version id to validate with state with.</param>
        /// <param name="action">Client action on save to do(same as button pressed)</param>
        /// <returns>QuoteVersionValidatedInfo object for caller to inspect how the object changed during recalculation.</returns>
        public QuoteVersionValidatedInfo ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action) {
            QuoteVersionContextInfo context = GetQuoteVersionContextInfo(quoteVersionId);

            return ValidateQuoteVersion(context, action);
        }

        private QuoteVersionValidatedInfo ValidateQuoteVersion(QuoteVersionContextInfo context, QuoteVersionButtonAction action) {
            GetQuoteVersion(context.CRMQuoteVersion.QuoteVersionId);

            QuoteVersionStateInfo theState = context.CRMQuoteVersion.State;
            //To be able to call the connector we must set the version state to a not calculated draft or we can't calculate the values.
            if(theState == QuoteVersionStateInfo.DraftNeedsApproval || theState == QuoteVersionStateInfo.Draft)
                context.CRMQuoteVersion.State = QuoteVersionStateInfo.DraftNotCalculated;

            //Let the connector handle validation...
            context.CRMQuoteVersion.Status = QuoteStatusInfo.Ok;
            context.CRMQuoteVersion.Reason = string.Empty;
            QuoteResponseInfo response = QuoteConnector.ValidateQuoteVersion(context.GraphCopy(), GetAction(action));

            //Handle Workflow rules, when recalculated quoteversion has new state.
            response = ApplyWorkflowRules(response, action);

            bool quoteHasChanged = false;
            // The Sold flag is passed on so ERP changes are applied even when the version would
            // otherwise be locked as sold.
            quoteHasChanged = this.QuoteData.ApplyErpChangesToQuote(response.CRMQuote, action == QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible);

            // The cast requires the connector's ValidateQuoteVersion to return a
            // QuoteVersionResponseInfo. Any other QuoteResponseInfo subtype throws
            // InvalidCastException here.
            this.QuoteData.ApplyErpChangesToQuoteVersion(((QuoteVersionResponseInfo) response).CRMQuoteVersion, action == QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible);

            #region FindChangedRows
            //Handle the changed rows by Connectors
            List<QuoteAlternativeRecalculatedInfo> changedAlternativeInfo = new List<QuoteAlternativeRecalculatedInfo>();
            foreach(var alt in response.CRMAlternativesWithLines) //Get changed alternatives
            {
                int alternativeId = alt.CRMAlternative.QuoteAlternativeId;
                QuoteAlternativeWithLinesInfo existingAlternativeAndLines = context.CRMAlternativesWithLines.FirstOrDefault(a => a.CRMAlternative.QuoteAlternativeId == alternativeId);

                // Alternatives returned by the connector that are not in the context are ignored,
                // so the connector cannot add alternatives through validation.
                if(existingAlternativeAndLines != null) {
                    var connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(existingAlternativeAndLines.CRMQuoteLines.ToList(), alt.CRMQuoteLines.ToList());

                    //We need to add changes in erp quotelines for handling workflows - this is to every alternative that the crm does not know about...
                    this.QuoteData.SaveErpQuoteLineChanges(alternativeId, connectorChangedQuoteLines);

                    //Handle the changed rows by Connectors
                    connectorChangedQuoteLines.QuoteAlternative = alt.CRMAlternative;
                    connectorChangedQuoteLines.QuoteAlternativeHasChanged = this.QuoteData.ApplyErpChangesToQuoteAlternative(alt.CRMAlternative, action == QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible);
                    // Only alternatives whose row or lines actually changed are reported back to
                    // the UI.
                    if(connectorChangedQuoteLines.QuoteAlternativeHasChanged || connectorChangedQuoteLines.QuoteLinesHasChanged)
                        changedAlternativeInfo.Add(connectorChangedQuoteLines.ToQuoteAlternativeRecalculatedInfo());
                }
            }
            #endregion

            //set quote alternative
            var row = this.QuoteData.GetVersionRow(context.CRMQuoteVersion.QuoteVersionId);
            var versionAlternative = this.QuoteData.GetAlternativeRow(row.LikelyQuoteAlternativeId);

            // Sale amount, earning and earning percent are copied from the version's likely
            // alternative unless the connector keeps the sale amounts up to date itself.
            if(!QuoteConnector.CanProvideCapability("can_update_sale_amount")) {
                QuoteData.SaleRow.Amount = versionAlternative.TotalPrice;
                QuoteData.SaleRow.Earning = versionAlternative.EarningAmount;
                QuoteData.SaleRow.EarningPercent = versionAlternative.EarningPercent;
            }

            // An approved or rejected version with an OK status gets OKWithInfo. The
            // "approved/rejected by" text then shows as the status message.
            if(row.State == QuoteVersionState.DraftApproved && row.Status == QuoteStatus.Ok) {
                row.Status = QuoteStatus.OkWithInfo;
                row.Reason = MakeApprovedByText("[SR_APPROVED_BY]", response.CRMQuoteVersion.ApprovedBy, response.CRMQuoteVersion.ApprovedText);
            }

            if(row.State == QuoteVersionState.DraftNotApproved && row.Status == QuoteStatus.Ok) {
                row.Status = QuoteStatus.OkWithInfo;
                row.Reason = MakeApprovedByText("[SR_REJECTED_BY]", response.CRMQuoteVersion.ApprovedBy, response.CRMQuoteVersion.ApprovedText);
            }

            // Alternatives must be saved before GetQuoteVersionStatus, because that method reads
            // alternative and line statuses from the database. Only the version row is passed in
            // unsaved.
            this.QuoteData.SaveAlternatives(row);
            var versionStatus = QuoteManager.GetQuoteVersionStatus(row.QuoteVersionId, 0, row);
            ResponseState validatedState = (ResponseState)versionStatus.Status;

            //We must update the state on the version to Draft when the recalculate has been done -
            //   and if recalculation has an error it should be changed to a not calculated draft...
            if(action == QuoteVersionButtonAction.ValidateVersion) {
                row.State = QuoteVersionState.Draft;
            } else if(versionStatus.Status == QuoteStatusInfo.Error) {
                row.State = response.State != ResponseState.Error ? (QuoteVersionState) theState : QuoteVersionState.DraftNotCalculated;
            }
            // IsDirty is read before Save, because Save resets it and the caller would never see
            // the version as changed.
            bool quoteVersionChanged = row.IsDirty;
            this.QuoteData.Save();

            response.CRMQuoteVersion.State = (QuoteVersionStateInfo)row.State; //Get the new status
            response.CRMQuoteVersion.Reason = row.Reason;
            response.CRMQuoteVersion.Status = (QuoteStatusInfo)row.Status;

            //Update the responses for the caller...

            #region Changed rows handling UI
            //let the caller know what has changed...
            return new QuoteVersionValidatedInfo() {
                UserExplanation = versionStatus.DisplayMessage,
                TechExplanation = response.TechExplanation,
                ErrorCode = response.ErrorCode,
                IsOk = validatedState != ResponseState.Error,
                State = validatedState,
                ChangedSale = this.QuoteData.SaleRow.IsDirty ? new SaleInfoProvider(this.QuoteData.SaleRow.SaleId) : null,
                ChangedQuote = quoteHasChanged ? response.CRMQuote : null,
                ChangedQuoteVersion = quoteVersionChanged ? response.CRMQuoteVersion : null,
                ChangedQuoteAlternatives = changedAlternativeInfo.ToArray()
            };
            #endregion
        }

        private QuoteAction GetAction(QuoteVersionButtonAction action) {
            switch(action) {
                case QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible:
                    return QuoteAction.PlaceOrder;
                case QuoteVersionButtonAction.ValidateVersion:
                    return QuoteAction.Validate;
                default:
                    return QuoteAction.Unknown;
            }
        }

        #endregion

        #region public QuoteVersionValidatedInfo UpdateQuoteVersionPrices( int quoteVersionId )
        /// <summary>
        /// Updates the quote version prices from an ERP system. 
        /// </summary>
        /// <remarks>
        /// Cost and taxes are recalculated since they should be included when a quote version is validated.
        ///</remarks>
        ///<param name="quoteVersionId">The quote version id to recalculate and update prices for.</param>
        ///<param name="writeableFields">HashSet with fields to update values for.</param>
        ///<returns>QuoteVersionValidatedInfo object for caller to inspect how the object changed during recalculation.</returns>
        public QuoteVersionValidatedInfo UpdateQuoteVersionPrices(int quoteVersionId, HashSet<String> writeableFields) {
            QuoteVersionContextInfo context = this.GetQuoteVersionContextInfo(quoteVersionId);

            // The connector works on a copy. Its result is merged back into context only after the
            // price update succeeds.
            var fromContext = context.GraphCopy();

            if(fromContext.CRMQuoteVersion != null) {
                fromContext.CRMQuoteVersion.ClearStatus();
                fromContext.CRMQuoteVersion.State = QuoteVersionStateInfo.DraftNotCalculated;

                var innerRow = this.QuoteData.GetVersionRow(fromContext.CRMQuoteVersion.QuoteVersionId);
                // The stored version status is reset and saved before calling the connector, so an
                // earlier error does not survive a successful price update.
                innerRow.Status = QuoteStatus.Ok;
                innerRow.Reason = string.Empty;
                this.QuoteData.Save();
            } else {
                // The ArgumentException arguments are message first, then parameter name. Here the
                // parameter name comes first.
                throw new ArgumentException("quoteVersionId", "Can't find the quoteversion based on the given id");
            }

            QuoteVersionResponseInfo updatePricesResponse = QuoteConnector.UpdateQuoteVersionPrices(fromContext, writeableFields);

            // On a connector failure only the version returned by the connector is stored.
            // Alternatives and lines stay as they were.
            if(updatePricesResponse != null && !updatePricesResponse.IsOk) {
                if(updatePricesResponse.CRMQuoteVersion != null)
                    this.SaveQuoteVersion(updatePricesResponse.CRMQuoteVersion);

                return new QuoteVersionValidatedInfo() {
                    IsOk = false,
                    UserExplanation = updatePricesResponse.UserExplanation,
                    TechExplanation = updatePricesResponse.TechExplanation,
                    ErrorCode = updatePricesResponse.ErrorCode
                };
            }

            if(updatePricesResponse != null) {
                // Each updated alternative is recalculated so line totals match the new prices
                // before validation. A null recalculation result keeps the prices from the update.
                foreach(var alt in updatePricesResponse.CRMAlternativesWithLines) {
                    QuoteAlternativeContextInfo altContext = new QuoteAlternativeContextInfo();
                    altContext.Assign(context, alt);
                    var altresponse = QuoteConnector.RecalculateQuoteAlternative(altContext.GraphCopy());
                    if(altresponse != null) {
                        if(altresponse.CRMQuoteLines != null) {
                            alt.CRMQuoteLines = altresponse.CRMQuoteLines;
                        }
                        if(altresponse.CRMAlternative != null)
                            alt.CRMAlternative = altresponse.CRMAlternative;
                    }
                }
            }

            if(updatePricesResponse != null) {
                if(updatePricesResponse.CRMAlternativesWithLines != null)
                    context.CRMAlternativesWithLines = updatePricesResponse.CRMAlternativesWithLines;
                if(updatePricesResponse.CRMQuoteVersion != null)
                    context.CRMQuoteVersion = updatePricesResponse.CRMQuoteVersion;
            }

            if(context.CRMQuoteVersion != null)
                if(context.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftApproved || context.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftNotApproved) //If it was Approved/Rejected, set it to Draft first...
                    context.CRMQuoteVersion.State = QuoteVersionStateInfo.Draft;

            string status = string.Empty;
            QuoteStatusInfo getstatus = QuoteStatusInfo.Ok;

            if(updatePricesResponse != null && updatePricesResponse.CRMQuoteVersion != null) {
                getstatus = updatePricesResponse.CRMQuoteVersion.Status;
                status = updatePricesResponse.CRMQuoteVersion.Reason;
            }

            // Validation runs as SaveRecalculate, so the stored version always ends in Draft.
            var returnvalue = ValidateQuoteVersion(context, QuoteVersionButtonAction.ValidateVersion);

            // A warning or reason from the price update is put on top of the validation result.
            // This needs ChangedQuoteVersion to be non-null, which holds only when validation
            // changed the version row.
            if(getstatus != QuoteStatusInfo.Ok || !String.IsNullOrEmpty(status)) {
                returnvalue.ChangedQuoteVersion.AddStatus(getstatus, status, null);
                SaveQuoteVersion(returnvalue.ChangedQuoteVersion);
                returnvalue.UserExplanation = returnvalue.ChangedQuoteVersion.Reason;
                // IsOk may only go from true to false here. A validation error is never hidden by
                // the price update status.
                returnvalue.IsOk = returnvalue.IsOk && returnvalue.ChangedQuoteVersion.Status != QuoteStatusInfo.Error;
            }

            return returnvalue;
        }
        #endregion

        #endregion

        #endregion

        #region Version methods

        #region public void DeleteQuoteAlternative( int quoteAlternativeId )
        /// <summary>
        /// Deletes the quote alternative with the given quote alternative id.
        /// </summary>
        /// <remarks>
        /// <para>Changes are done directly to database.</para>
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        public void DeleteQuoteAlternative(int quoteAlternativeId) {
            // The version owning the alternative is found in memory. An unknown id makes
            // actVersion null and throws below.
            QuoteVersionRow actVersion = this.QuoteData.QuoteVersions.SingleOrDefault(qv => qv.Value.Any(qa => qa.QuoteAlternativeId == quoteAlternativeId)).Key;

            // Deleting the likely alternative moves the likely link to the first remaining one. A
            // version with no other alternative keeps the old id.
            if(actVersion.LikelyQuoteAlternativeId == quoteAlternativeId) {
                //Specific quote handling: 
                //Yes it is correct that for a quote this code will be used. The version rows allways have a likelyalternativeid! Otherwise lines code that user proper alternative.
                QuoteAlternativeRow firstNonDeletedAlternative = QuoteData.GetAlternativeRows(actVersion.QuoteVersionId).FirstOrDefault(qa => qa.QuoteAlternativeId != quoteAlternativeId);
                if(firstNonDeletedAlternative != null)
                    actVersion.LikelyQuoteAlternativeId = firstNonDeletedAlternative.QuoteAlternativeId;
            }

            this.QuoteData.DeleteQuoteAlternative(quoteAlternativeId);

            QuoteData.Save();

            QuoteManagerCache.ClearCache();
        }

        #endregion

        #region public void RenameQuoteAlternative( int quoteAlternativeId, string newName )
        /// <summary>
        /// Renames the quote alternative.
        /// </summary>
        /// <remarks>
        /// <para>Changes are done directly to database.</para>
        /// </remarks>
        /// <param name="quoteAlternativeId">The quote alternative id.</param>
        /// <param name="newName">The new name.</param>
        public void RenameQuoteAlternative(int quoteAlternativeId, string newName) {
            this.QuoteData.RenameQuoteAlternative(quoteAlternativeId, newName);
            this.QuoteData.Save();
        }
        #endregion

        #region public void DeleteQuote( int quoteId )
        /// <summary>
        /// Deletes the whole quote with the given quote id.
        /// </summary>
        /// <remarks>
        /// <para>Changes are done directly to database.</para>
        /// </remarks>
        /// <param name="quoteId">The quote id.</param>
        public void DeleteQuote(int quoteId) {
            // The connector is told before the rows are deleted and only when the connection is
            // available.
            this.OnBeforeDeleteQuote();
            QuoteData.DeleteQuote(quoteId);
            QuoteData.Save();

            QuoteManagerCache.ClearCache();
        }


        #endregion

        #endregion

        #region Properties

        public bool CanProvideCapability(string capability) {
            return QuoteConnector.CanProvideCapability(capability);
        }

        #endregion

        #region Workflow states

        /// <summary>
        /// Determineds if the quote version should be updated to the new state and other states based on given rules.
        /// </summary>
        /// <param name="quoteVersionResponse">The quote version response.</param>
        /// <param name="action">Client action on save</param>
        /// <returns>The new quote response with updated quote version state based on rules.</returns>
        internal QuoteResponseInfo ApplyWorkflowRules(QuoteResponseInfo quoteVersionResponse, QuoteVersionButtonAction action) {
            var originalQuoteVersionState = quoteVersionResponse.CRMQuoteVersion.State;
            var newQuoteVersionState = quoteVersionResponse.CRMQuoteVersion.State;

            //Call Workflow check on each alternative
            int i = 0;
            foreach(var alternativeResponse in quoteVersionResponse.CRMAlternativesWithLines) {
                // Each alternative can only raise the shared version state to NeedsApproval and
                // never lowers it. So one alternative over a limit marks the whole version.
                quoteVersionResponse.CRMAlternativesWithLines[i++] = ApplyWorkflowRules(originalQuoteVersionState, alternativeResponse, ref newQuoteVersionState, action);
            }

            //Handle quote version respond as well - must be last!
            quoteVersionResponse.CRMQuoteVersion.State = newQuoteVersionState;
            quoteVersionResponse.CRMQuoteVersion.AddStatus((QuoteStatusInfo)quoteVersionResponse.State, quoteVersionResponse.UserExplanation, null);

            return quoteVersionResponse;
        }

        /// <summary>
        /// Determineds if the quote version should be updated to the new state and other states based on given rules.
        /// </summary>
        /// <remarks>
        /// Uses <code>QuoteVersionButtonAction.None</code> as action.
        /// </remarks>
        /// <param name="originalQuoteVersionState">State of original quote version.</param>
        /// <param name="quoteAlternativeResponse">The quote alternative response.</param>
        /// <param name="newQuoteVersionState">New state of the quote.</param>
        /// <returns>The quote alternative response</returns>
        internal QuoteAlternativeWithLinesInfo ApplyWorkflowRules(QuoteVersionStateInfo originalQuoteVersionState, QuoteAlternativeWithLinesInfo quoteAlternativeResponse, ref QuoteVersionStateInfo newQuoteVersionState) {
            return ApplyWorkflowRules(originalQuoteVersionState, quoteAlternativeResponse, ref newQuoteVersionState, QuoteVersionButtonAction.None);
        }

        /// <summary>
        /// Determineds if the quote version should be updated to the new state and other states based on given rules.
        /// </summary>
        /// <param name="originalQuoteVersionState">State of original quote version.</param>
        /// <param name="quoteAlternativeResponse">The quote alternative response.</param>
        /// <param name="newQuoteVersionState">New state of the quote.</param>
        /// <param name="action">Client action on save</param>
        /// <returns>The quote alternative response</returns>
        internal QuoteAlternativeWithLinesInfo ApplyWorkflowRules(QuoteVersionStateInfo originalQuoteVersionState, QuoteAlternativeWithLinesInfo quoteAlternativeResponse, ref QuoteVersionStateInfo newQuoteVersionState, QuoteVersionButtonAction action) {
            //obs: Do not apply workflow on approved quotes.
            bool doReturn = originalQuoteVersionState != QuoteVersionStateInfo.Draft && originalQuoteVersionState != QuoteVersionStateInfo.DraftNeedsApproval;
            if(doReturn && action == QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible)       //if action is Sold then allow Approved
                doReturn = originalQuoteVersionState != QuoteVersionStateInfo.DraftApproved && originalQuoteVersionState != QuoteVersionStateInfo.Sent;
            if(doReturn)
                return quoteAlternativeResponse;

            double totalSubTotal = 0;
            double totalPrice = 0;
            double totalAlternativeDisount = 0;

            if(quoteAlternativeResponse.CRMQuoteLines != null) {
                foreach(var quoteLine in quoteAlternativeResponse.CRMQuoteLines) {
                    totalSubTotal += quoteLine.SubTotal;
                    totalPrice += quoteLine.TotalPrice;
                }
            }

            totalAlternativeDisount = totalSubTotal - totalPrice; // totalDiscountAmount;
            totalAlternativeDisount += quoteAlternativeResponse.CRMAlternative.DiscountAmount;

            var saleType = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleTypeRow.GetFromIdxSaleTypeIdAsync(this.QuoteData.SaleRow.SaleTypeId));

            // The limits are checked only when both sums are positive. An empty alternative or a
            // zero subtotal skips approval, which also keeps the division away from zero.
            if(totalPrice > 0 && totalSubTotal > 0) {
                // A limit counts only when its "Set" flag is non-zero. A limit value of 0 with its
                // flag set still applies.
                if(saleType.MaxDiscountPercentSet != 0 || saleType.MinEarningPercentSet != 0) {
                    double discountPercent = (totalAlternativeDisount * 100 / totalSubTotal);
                    double earningPercent = quoteAlternativeResponse.CRMAlternative.EarningPercent;
                    // Only Draft or NeedsApproval versions are pushed to NeedsApproval. In other
                    // states reached through Sold, the warning status is still added, but the
                    // version state is left as it is.
                    bool needApproval = originalQuoteVersionState == QuoteVersionStateInfo.Draft || originalQuoteVersionState == QuoteVersionStateInfo.DraftNeedsApproval;
                    // The discount is the gap between line subtotals and line totals plus the
                    // alternative-level discount, as a share of the summed subtotals. Example:
                    // subtotals 1000, totals 850 and an alternative discount of 50 give (150 + 50)
                    // * 100 / 1000 = 20 %.
                    if(saleType.MaxDiscountPercentSet != 0 && discountPercent > saleType.MaxDiscountPercent) {
                        if(needApproval)
                            newQuoteVersionState = QuoteVersionStateInfo.DraftNeedsApproval;
                        quoteAlternativeResponse.CRMAlternative.AddStatus(QuoteStatusInfo.Warning, $"[SR_TOTAL_DISCOUNT_IS_OVER_LIMIT]: {saleType.MaxDiscountPercent} %");
                    }
                    if(saleType.MinEarningPercentSet != 0 && earningPercent < saleType.MinEarningPercent) {
                        if(needApproval)
                            newQuoteVersionState = QuoteVersionStateInfo.DraftNeedsApproval;
                        quoteAlternativeResponse.CRMAlternative.AddStatus(QuoteStatusInfo.Warning, $"[SR_TOTAL_EARNING_IS_BELOW_LIMIT]: {saleType.MinEarningPercent} % ");
                    }
                }
            }

            return quoteAlternativeResponse;
        }
        #endregion

        #region public Int32 ApproveQuoteVersion( String approveUser, String text ) + Methods needed for Approve/Reject
        /// <summary>
        /// Returns a string for the approval or rejection message
        /// </summary>
        /// <param name="approvedByText">Text describing who already the quote. E.g. [SR_APPROVED_BY]</param>
        /// <param name="approvedByAssociateId">The associate that approved the quote</param>
        /// <param name="approvalText">he text that was entered for the approval</param>
        /// <returns>String for the approval or rejection mesage for the Activity list</returns>
        private string MakeApprovedByText(string approvedByText, int approvedByAssociateId, string approvalText) {
            string theText;
            if(String.IsNullOrEmpty(approvalText))
                theText = $"{approvedByText} {AssociateCache.GetCurrent().GetAssociateFullName(approvedByAssociateId)}.";
            else
                theText = $"{approvedByText} {AssociateCache.GetCurrent().GetAssociateFullName(approvedByAssociateId)}: {approvalText}";
            return theText;
        }

        /// <summary>
        /// Tags the quote version as approved.
        /// </summary>
        /// <param name="quoteVersionId">Id of the quoteversion to approve</param>
        /// <param name="approvedByText">Text describing who already the quote. E.g. [SR_APPROVED_BY]</param>
        /// <param name="approvedByAssociateId">The associate that approved the quote</param>
        /// <param name="approvalText">The text that was entered for the approval</param>
        /// <returns>The id of the created task. 0 if no taks was created.</returns>
        public ApproveRejectResponseInfo ApproveQuoteVersion(int quoteVersionId, string approvedByText, Int32 approvedByAssociateId, String approvalText) {
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
                throw new SoLicenseException("zenretix.quote-cal");

            QuoteVersionRow quoteVersion = this.QuoteData.GetVersionRow(quoteVersionId);

            // Only versions waiting for approval can be approved. Any other state returns an error
            // response without changing anything.
            if(quoteVersion.State != QuoteVersionState.DraftNeedsApproval)
                return new ApproveRejectResponseInfo() {
                    CreatedAppointmentId = 0,
                    PluginResponseInfo = new PluginResponseInfo {
                        IsOk = false,
                        State = ResponseState.Error,
                        TechExplanation = $"QuoteVersion is not in a state ready to be approved. Current state is {quoteVersion.State}"
                    }
                };

            // A missing approve right returns an error response instead of throwing, so the UI can
            // show the message.
            if(FunctionRightCache.GetCurrent().HasFunctionRight("quote-can-approve") == false) //Can't approve...
            {
                return new ApproveRejectResponseInfo() {
                    CreatedAppointmentId = 0,
                    PluginResponseInfo = new PluginResponseInfo {
                        IsOk = false,
                        State = ResponseState.Error,
                        TechExplanation = "User does not have the CanApproveQuote functional right",
                        UserExplanation = "[SR_QUOTE_DIALOGHEADER_NOAPPROVERIGHT]"
                    }
                };
            }
            quoteVersion.ApprovedBy = approvedByAssociateId;
            quoteVersion.ApprovedText = approvalText;
            quoteVersion.ApprovedRegisteredBy = SoContext.CurrentPrincipal.AssociateId;
            quoteVersion.ApprovedRegisteredDate = DateTime.Now;

            // Set the state and the status
            string theActivityText = MakeApprovedByText(approvedByText, approvedByAssociateId, approvalText);

            Appointment appointmentToSave = CreateApproveRejectAppointment(true, approvedByAssociateId, theActivityText);

            // The task is saved before the version, so its id can be returned. If the version save
            // fails, the task has still been saved.
            appointmentToSave.Save();

            quoteVersion.State = QuoteVersionState.DraftApproved;
            quoteVersion.Status = QuoteStatus.OkWithInfo;
            quoteVersion.Reason = theActivityText;

            this.QuoteData.Save();

            this.SignalWebhook("quote.approved");

            return new ApproveRejectResponseInfo() {
                PluginResponseInfo = new PluginResponseInfo {
                    IsOk = true,
                    State = ResponseState.Ok,
                },
                CreatedAppointmentId = appointmentToSave.AppointmentId
            };
        }

        /// <summary>
        /// Tags the quote version as rejected.
        /// </summary>
        /// <param name="quoteVersionId">Id of the quoteversion to reject</param>
        /// <param name="rejectedByText">Text describing who rejected the quote</param>
        /// <param name="rejectedByAssociateId">The associate that rejected the quote</param>
        /// <param name="rejectionText">The text that was entered for the rejection</param>
        /// <returns>The id of the created task. 0 if no taks was created.</returns>
        public ApproveRejectResponseInfo RejectQuoteVersion(int quoteVersionId, string rejectedByText, Int32 rejectedByAssociateId, String rejectionText) {
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
                throw new SoLicenseException("zenretix.quote-cal");

            QuoteVersionRow quoteVersion = this.QuoteData.GetVersionRow(quoteVersionId);

            // Rejection also needs NeedsApproval and uses the same approve right as approval.
            if(quoteVersion.State != QuoteVersionState.DraftNeedsApproval)
                return new ApproveRejectResponseInfo() {
                    CreatedAppointmentId = 0,
                    PluginResponseInfo = new PluginResponseInfo {
                        IsOk = false,
                        State = ResponseState.Error,
                        TechExplanation = $"QuoteVersion is not in a state ready to be rejected. Current state is {quoteVersion.State}"
                    }
                };

            if(FunctionRightCache.GetCurrent().HasFunctionRight("quote-can-approve") == false) //Can't approve...
            {
                return new ApproveRejectResponseInfo() {
                    CreatedAppointmentId = 0,
                    PluginResponseInfo = new PluginResponseInfo {
                        IsOk = false,
                        State = ResponseState.Error,
                        TechExplanation = "User does not have the CanApproveQuote functional right",
                        UserExplanation = "[SR_QUOTE_DIALOGHEADER_NOAPPROVERIGHT]"
                    }
                };
            }
            // Rejection details are stored in the Approved* fields. A version is marked rejected
            // only by its state.
            quoteVersion.ApprovedBy = rejectedByAssociateId;
            quoteVersion.ApprovedText = rejectionText;
            quoteVersion.ApprovedRegisteredBy = SoContext.CurrentPrincipal.AssociateId;
            quoteVersion.ApprovedRegisteredDate = DateTime.Now;

            // Set the state and the status
            string theActivityText = MakeApprovedByText(rejectedByText, rejectedByAssociateId, rejectionText);

            Appointment appointmentToSave = CreateApproveRejectAppointment(false, rejectedByAssociateId, theActivityText);

            appointmentToSave.Save();

            quoteVersion.State = QuoteVersionState.DraftNotApproved;
            quoteVersion.Status = QuoteStatus.OkWithInfo;
            quoteVersion.Reason = theActivityText;

            this.QuoteData.Save();

            this.SignalWebhook("quote.rejected");

            return new ApproveRejectResponseInfo() {
                PluginResponseInfo = new PluginResponseInfo {
                    IsOk = true,
                    State = ResponseState.Ok,
                },
                CreatedAppointmentId = appointmentToSave.AppointmentId
            };
        }

        /// <summary>
        /// Creates a new task and sets it to be completed
        /// </summary>
        /// <param name="isApprove">True if it was an approve action and false if it was a rejection</param>
        /// <param name="ownerId">The associate that should be the owner of the task</param>
        /// <param name="text">The text to set for the task</param>
        /// <returns>A task that is not yet saved, so the taskid is not set in the returned object</returns>
        private Appointment CreateApproveRejectAppointment(bool isApprove, Int32 ownerId, String text) {
            // Create a new appointment appointment
            Appointment appointmentToSave = Appointment.CreateNew();
            appointmentToSave.SetDefaults(TaskType.ToDo);

            // The owner and assigner are set with sentry checks ignored, so an approver can record
            // a task owned by another associate.
            using(appointmentToSave.Row.BeginIgnoreSentryCheck()) {
                appointmentToSave.Row.AssociateId = ownerId;
                appointmentToSave.Row.AssignedBy = SoContext.CurrentPrincipal.AssociateId;
            }
            // The preference falls back to the task chosen by SetDefaults.
            var defaultTaskId = SoPreference.GetInt("Defaults", "DefaultAppointmentQuoteApprovedTaskId", appointmentToSave.Row.TaskIdx);

            // Task must be set to null before TaskIdx is assigned. Otherwise the Task object set
            // by SetDefaults takes priority over the column value.
            appointmentToSave.Task = null; // Need to reset the Task property to null so Column TaskIdx is honored....
            appointmentToSave.Row.TaskIdx = defaultTaskId;

            appointmentToSave.AppointmentText.Text = text;

            appointmentToSave.Row.SaleId = this.QuoteData.SaleRow.SaleId;
            appointmentToSave.Row.ContactId = this.QuoteData.SaleRow.ContactId;
            appointmentToSave.Row.PersonId = this.QuoteData.SaleRow.PersonId; // This will set the optional contact person to be the same as the one that is linked to the sale.
            // The task is saved already completed. It records the decision and is not a to-do.
            appointmentToSave.Status = AppointmentStatus.Completed; // Mark the appointment as completed -> if su want it approved / or you want some system that monitors tasks this will be handled
            return appointmentToSave;
        }
        #endregion

        #region SaveQuoteVersion - used when connector has returned some state that needs to be updated to database
        /// <summary>
        /// Updates the QuoteVersion with the given QuoteVersionInfo - used when a response from the connector has updated the QuoteVersion and we need to uppdate the database
        /// </summary>
        /// <param name="quoteVersionInfo">The quote version info.</param>
        /// <returns></returns>
        public QuoteVersionInfo SaveQuoteVersion(QuoteVersionInfo quoteVersionInfo) {
            QuoteVersionRow versionRow = this.QuoteData.GetVersionRow(quoteVersionInfo.QuoteVersionId);

            versionRow = this.QuoteData.PopulateQuoteVersionRow(versionRow, quoteVersionInfo);

            versionRow.Save();

            return versionRow.GetQuoteVersionInfo();
        }
        #endregion

        ///<summary>
        ///Saves a quote alternative to database
        ///</summary>
        ///<param name="quoteAlternative">The quote alternative.</param>
        ///<returns></returns>
        public QuoteAlternativeInfo SaveQuoteAlternative(QuoteAlternativeInfo quoteAlternative) {
            // Id 0 means a new alternative added to the given version, otherwise the existing row.
            var row = quoteAlternative.QuoteAlternativeId == 0 ? this.QuoteData.AddQuoteAlternative(this.QuoteData.GetVersionRow(quoteAlternative.QuoteVersionId)) : this.QuoteData.GetAlternativeRow(quoteAlternative.QuoteAlternativeId);

            this.QuoteData.PopulateQuoteAlternativeRow(row, quoteAlternative);

            // Changing an alternative updates its version's state through SetVersionStateOnChange
            // before the save.
            this.QuoteData.SetVersionStateOnChange(this.QuoteData.GetVersionRow(row.QuoteVersionId));

            this.QuoteData.Save();

            return row.GetQuoteAlternativeInfo();
        }

        #region private TInfo GetContext<TInfo>() where TInfo : QuoteContextInfo, new() 
        private TInfo GetContext<TInfo>() where TInfo : QuoteContextInfo, new() {
            TInfo info = new TInfo();
            info.CRMSale = this.QuoteData.SaleInfo;
            info.CRMCompany = this.QuoteData.ContactInfo;
            info.CRMPerson = this.QuoteData.PersonInfo;
            info.CRMProject = this.QuoteData.ProjectInfo;
            info.CRMQuote = QuoteData.QuoteRow.GetQuoteInfo();
            info.CRMAssociate = this.QuoteData.UserInfo;
            info.UserLanguageCode = "";

            // ERP keys are looked up only when the connection has an ERP connection. Otherwise the
            // ERP key fields are not set.
            if(this.QuoteConnection.ErpConnectionId != 0) {
                var dict = QuadaDor.GetCurrent().Dictionary;

                if(info.CRMSale != null)
                    info.ERPSaleKey = ErpSyncKeyFetcher.GetErpKey(dict["sale"], info.CRMSale.SaleId, this.QuoteConnection.ErpConnectionId);
                if(info.CRMProject != null)
                    info.ERPProjectKey = ErpSyncKeyFetcher.GetErpKey(dict["project"], info.CRMProject.ProjectId, this.QuoteConnection.ErpConnectionId);
                if(info.CRMPerson != null)
                    info.ERPPersonKey = ErpSyncKeyFetcher.GetErpKey(dict["person"], info.CRMPerson.PersonId, this.QuoteConnection.ErpConnectionId);
                if(info.CRMCompany != null)
                    info.ERPCompanyKey = ErpSyncKeyFetcher.GetErpKey(dict["contact"], info.CRMCompany.ContactId, this.QuoteConnection.ErpConnectionId);
            }
            return info;
        }
        #endregion

        #region Context

        /// <summary>
        /// Gets the quote info as context for a specific quote alternative so connectors can peek into the crpm quote for info.
        /// </summary>
        /// <param name="alternativeId">The quote alternative id.</param>
        public QuoteAlternativeContextInfo GetQuoteAlternativeContextInfo(int alternativeId) {
            // Context by id searches only the active version. An alternative of another version
            // throws from Single.
            var alternative = QuoteData.QuoteVersions[QuoteData.ActiveQuoteVersionRow].Single(i => i.QuoteAlternativeId == alternativeId);

            return GetQuoteAlternativeContextInfo(alternative.GetQuoteAlternativeInfo());
        }

        /// <summary>
        /// Gets the quote info as context for a specific quote alternative so connectors can peek into the crpm quote for info.
        /// </summary>
        /// <param name="alternative">The quote alternative dto.</param>
        public QuoteAlternativeContextInfo GetQuoteAlternativeContextInfo(QuoteAlternativeInfo alternative) {
            var versionRow = this.QuoteData.GetVersionRow(alternative.QuoteVersionId);

            QuoteAlternativeContextInfo context = GetContext<QuoteAlternativeContextInfo>();
            context.CRMQuoteVersion = versionRow.GetQuoteVersionInfo();
            context.CRMAlternativeWithLines = new QuoteAlternativeWithLinesInfo {
                CRMAlternative = alternative,
                CRMQuoteLines = alternative.QuoteAlternativeId == 0 ? null : QuoteData.GetQuoteLineRows(alternative.QuoteAlternativeId).GetQuoteLineInfos()
            };
            // Totals include the alternative discount before the connector sees them.
            if(context.CRMAlternativeWithLines != null)
                QuoteCalculation.CalculateTotalPriceWithAlternativeDiscount(context.CRMAlternativeWithLines);
            return context;
        }

        /// <summary>
        /// Gets the quote information as context for the whole quote version maybe not include cost and tax.
        /// </summary>
        /// <param name="versionId">The quote version id.</param>
        public QuoteVersionContextInfo GetQuoteVersionContextInfo(int versionId) {
            var row = this.QuoteData.GetVersionRow(versionId);

            return GetQuoteVersionContextInfo(versionId, row.GetQuoteVersionInfo());
        }

        QuoteVersionContextInfo GetQuoteVersionContextInfo(int versionId, QuoteVersionInfo versionInfo)
        {
            QuoteVersionContextInfo context = this.GetContext<QuoteVersionContextInfo>();
            context.CRMQuoteVersion = versionInfo;
            QuoteAlternativeWithLinesInfo[] alternatives =
                QuoteData.GetAlternativeRows(versionId).Select(quoteAlternativeRow => new QuoteAlternativeWithLinesInfo {
                    CRMAlternative = quoteAlternativeRow.GetQuoteAlternativeInfo(),
                    CRMQuoteLines = QuoteData.GetQuoteLineRows(quoteAlternativeRow.QuoteAlternativeId).GetQuoteLineInfos()

                }).ForEach(QuoteCalculation.CalculateTotalPriceWithAlternativeDiscount).ToArray();

            context.CRMAlternativesWithLines = alternatives;
            return context;
        }
        #endregion

        /// <summary>
        /// Gets the full contact information.
        /// </summary>
        /// <example>
        /// <code lang="cs">
        /// QuoteManager m = quoteProp.QuoteManager;
        /// int contactId = m.ContactInfo.ContactId
        /// </code>
        /// </example>
        public IContactInfo ContactInfo {
            get {
                return this.QuoteData.ContactInfo;
            }
        }

        #region Connector notifications

        /// <summary>
        /// Called before the quote is deleted.
        /// </summary>
        /// <remarks>Lets the connector invoke code before a quote is being deleted.</remarks>
        public void OnBeforeDeleteQuote() {
            if(this.HasValidConnection)
                QuoteConnector.OnBeforeDeleteQuote(QuoteData.QuoteRow.GetQuoteInfo(), this.QuoteData.SaleInfo, this.QuoteData.ContactInfo);
        }

        /// <summary>
        /// Called after a quote has been saved.
        /// </summary>
        /// <remarks>Lets the connector invoke code after a quote is saved.</remarks>
        public void OnAfterSaveQuote(int quoteAlternativeId) {
            if(this.HasValidConnection) {
                QuoteAlternativeContextInfo context = this.GetQuoteAlternativeContextInfo(quoteAlternativeId);
                this.OnAfterSaveQuote(context);
            }
        }

        /// <summary>
        /// Called after a quote has been saved.
        /// </summary>
        /// <remarks>Lets the connector invoke code after a quote is saved.</remarks>
        public void OnAfterSaveQuote(QuoteAlternativeContextInfo quoteAlternativeContextInfo) {
            if(this.HasValidConnection)
                QuoteConnector.OnAfterSaveQuote(quoteAlternativeContextInfo);
        }
        #endregion

        #region PlaceOrder
        /// <summary>
        /// Places an order.
        /// </summary>
        /// <remarks>
        /// Calls <seealso cref="PlaceOrder"/> from the quote connector and just changes states of items when the call has been done.
        /// The connector can throw <see cref="PluginException"/>s to show UI to the user.
        /// </remarks>
        /// <param name="quoteAlternativeId"></param>
        /// <param name="markSaleAsSold">Marks the associated <see cref="ZenreTix.CRM.Entities.Sale"/> as sold if set to <c>true</c>.</param>
        /// <param name="poNumber">The po number.</param>
        /// <param name="orderComment">The order comment.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>
        /// The response with the changed rows.
        /// </returns>
        public PluginResponseInfoWithChanges PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture) {
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
                throw new SoLicenseException("zenretix.quote-cal");

            //test that this is a valid state
            PluginResponseInfoWithChanges returnvalue = new PluginResponseInfoWithChanges() { IsOk = true, State = ResponseState.Ok };

            // originalSale is a separate cached row, so it keeps the earlier values while SaleRow
            // is changed below.
            SaleRow originalSale = SaleRow.GetFromIdxSaleId(
                this.QuoteData.SaleRow.SaleId); //This will use the cached row, there it will not be changed further down the road...

            // Orders are placed only from Draft, Approved or Sent. Other states return an error
            // before anything is changed.
            var originalQuoteVersionState = this.QuoteData.ActiveQuoteVersionRow.State;
            if(originalQuoteVersionState != QuoteVersionState.DraftApproved && originalQuoteVersionState != QuoteVersionState.Draft && originalQuoteVersionState != QuoteVersionState.Sent) {
                returnvalue.IsOk = false;
                returnvalue.UserExplanation = "[SR_QUOTE_REASON_CANNOTPLACEORDERNOW]";
                returnvalue.TechExplanation = "Cannot place order when version state '{0}' is not Draft, Approved, or Sent: ".FormatWith(originalQuoteVersionState.ToString());
                return returnvalue;
            }

            QuoteAlternativeContextInfo alternativeEvaluationContext = GetQuoteAlternativeContextInfo(quoteAlternativeId);

            //Let the connector update in its db...
            alternativeEvaluationContext.CRMQuote.PoNumber = poNumber;
            alternativeEvaluationContext.CRMQuote.OrderComment = orderComment;
            alternativeEvaluationContext.CRMQuote.PreferredCulture = culture;
            alternativeEvaluationContext.CRMQuoteVersion.LikelyQuoteAlternativeId = quoteAlternativeId;
            alternativeEvaluationContext.CRMQuote.AcceptedQuoteAlternativeId = quoteAlternativeId;
            alternativeEvaluationContext.CRMQuoteVersion.State = QuoteVersionStateInfo.Sold; // Update the state with the response so we can validate with erp system

            //Let the crm update its db
            this.QuoteData.QuoteRow.PoNumber = poNumber;
            this.QuoteData.QuoteRow.OrderComment = orderComment;
            this.QuoteData.QuoteRow.PreferredEmailCulture = culture;
            this.QuoteData.ActiveQuoteVersionRow.LikelyQuoteAlternativeId = quoteAlternativeId;
            this.QuoteData.QuoteRow.AcceptedQuoteAlternativeId = quoteAlternativeId;
            this.QuoteData.ActiveQuoteVersionRow.State = QuoteVersionState.Sold;    // Update the state with the response so we can validate with erp system

            var saleValues = S.NewSelect<QuoteAlternativeTableInfo>(new[] { quoteAlternativeId })
                .Records(t => new Argument[] { t.TotalPrice, t.EarningAmount, t.EarningPercent })
                .Select(r => new { TotalPrice = r.Table.TotalPrice[r], EarningAmount = r.Table.EarningAmount[r], EarningPercent = r.Table.EarningPercent[r] }).FirstOrDefault();

            if(saleValues != null && !QuoteConnector.CanProvideCapability("can_update_sale_amount")) {
                this.QuoteData.SaleRow.Amount = saleValues.TotalPrice;
                this.QuoteData.SaleRow.Earning = saleValues.EarningAmount;
                this.QuoteData.SaleRow.EarningPercent = saleValues.EarningPercent;
            }

            // Marking as sold sets probability to 100 and today as the sale date, and clears the
            // reopen date.
            if(markSaleAsSold) {
                QuoteData.SaleRow.Status = SaleStatus.Sold;
                QuoteData.SaleRow.Probability = 100;
                QuoteData.SaleRow.ReopenDate = DateTime.MinValue;
                QuoteData.SaleRow.Saledate = DateTime.Now;
                QuoteData.SaleRow.ReasonStalledId = 0; //This field is obsolete, but you can't save a sale with skipped
            }

            // Rows changed so far by this method are reported as updated even when no order
            // connector exists.
            returnvalue.Updated.AddRange(this.QuoteData.AllRowObjects.Where(r => r.IsDirty).Select(r => GetUpdateInfo(r)));

            if(QuoteConnector.CanProvideCapability("iorderconsumer_place_order")) {
                AddAddressInfoToContextInfo(alternativeEvaluationContext);
                QuoteAlternativeWithLinesInfo alternative = alternativeEvaluationContext.CRMAlternativeWithLines;
                // The connector receives subtotals rebuilt as total plus discount on both the
                // alternative and each line.
                alternative.CRMAlternative.SubTotal = alternativeEvaluationContext.CRMAlternativeWithLines.CRMAlternative.TotalPrice + alternativeEvaluationContext.CRMAlternativeWithLines.CRMAlternative.DiscountAmount;
                alternative.CRMQuoteLines = alternative.CRMQuoteLines.ForEach(ql => ql.SubTotal = ql.TotalPrice + ql.DiscountAmount).ToArray();

                PlaceOrderResponseInfo placeOrderResponse = QuoteConnector.PlaceOrder(alternativeEvaluationContext.GraphCopy());

                // A null or Error response rolls the sale and version back to their earlier
                // values.
                bool recalculateValues = placeOrderResponse == null || placeOrderResponse.State == ResponseState.Error;

                if(placeOrderResponse == null)
                    placeOrderResponse = new PlaceOrderResponseInfo();

                // A partial response also rolls back: once any of quote, version or alternative
                // comes back, all three must be present.
                if(placeOrderResponse.CRMQuote != null || placeOrderResponse.CRMQuoteVersion != null || placeOrderResponse.CRMAlternativeWithLines != null) {
                    // The three checks chain with ||, so a single missing part is enough to roll
                    // back.
                    recalculateValues = recalculateValues || placeOrderResponse.CRMQuote == null;
                    recalculateValues = recalculateValues || placeOrderResponse.CRMQuoteVersion == null;
                    recalculateValues = recalculateValues || placeOrderResponse.CRMAlternativeWithLines == null;
                }

                if(recalculateValues) {
                    //Handle changes that the connector might have done pre exception. The quote is still not marked as Sold if exception!
                    if(!QuoteConnector.CanProvideCapability("can_update_sale_amount")) {
                        // originalSale is the row read before the changes above. Copying from it
                        // undoes the amounts, the Sold status and the probability set earlier in
                        // this method.
                        QuoteData.SaleRow.Amount = originalSale.Amount;
                        QuoteData.SaleRow.Earning = originalSale.Earning;
                        QuoteData.SaleRow.EarningPercent = originalSale.EarningPercent;
                    }
                    QuoteData.SaleRow.Probability = originalSale.Probability;
                    QuoteData.SaleRow.Status = originalSale.Status;
                    QuoteData.SaleRow.ReopenDate = originalSale.ReopenDate;
                    QuoteData.SaleRow.ReasonStalledId = originalSale.ReasonStalledId;
                    // The version returns to the state it had before it was marked Sold, so the
                    // order can be placed again.
                    QuoteData.ActiveQuoteVersionRow.State = originalQuoteVersionState;

                    returnvalue.IsOk = false;
                    returnvalue.TechExplanation = !String.IsNullOrEmpty(placeOrderResponse.TechExplanation) ? placeOrderResponse.TechExplanation : "Error, NULL responses received from Quote Connector";
                    returnvalue.UserExplanation = !String.IsNullOrEmpty(placeOrderResponse.UserExplanation) ? placeOrderResponse.UserExplanation : "[SR_EXCEPTIONDLG_HEADER]";
                    returnvalue.ErrorCode = placeOrderResponse.ErrorCode;

                    // The rollback is saved together with an Error status and reason, so the
                    // failure shows on the version.
                    QuoteData.ActiveQuoteVersionRow.Reason = returnvalue.UserExplanation;
                    QuoteData.ActiveQuoteVersionRow.Status = QuoteStatus.Error;
                    this.QuoteData.Save();

                    return returnvalue;
                }

                if(placeOrderResponse.CRMQuote != null) {
                    QuoteAlternativeWithLinesInfo beforeEvaluationAlternativeLine = alternativeEvaluationContext.CRMAlternativeWithLines;
                    QuoteAlternativeWithLinesInfo afterEvaluationAlternativeLine = placeOrderResponse.CRMAlternativeWithLines;

                    this.QuoteData.ApplyErpChangesToQuote(placeOrderResponse.CRMQuote);
                    this.QuoteData.ApplyErpChangesToQuoteVersion(placeOrderResponse.CRMQuoteVersion);
                    this.QuoteData.ApplyErpChangesToQuoteAlternative(afterEvaluationAlternativeLine.CRMAlternative);

                    var connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(beforeEvaluationAlternativeLine.CRMQuoteLines.ToList(), afterEvaluationAlternativeLine.CRMQuoteLines.ToList());

                    this.QuoteData.SaveErpQuoteLineChanges(afterEvaluationAlternativeLine.CRMAlternative.QuoteAlternativeId, connectorChangedQuoteLines);

                    if(!QuoteConnector.CanProvideCapability("can_update_sale_amount")) {
                        this.QuoteData.SaleRow.Amount = afterEvaluationAlternativeLine.CRMAlternative.TotalPrice;
                        this.QuoteData.SaleRow.Earning = afterEvaluationAlternativeLine.CRMAlternative.EarningAmount;
                        this.QuoteData.SaleRow.EarningPercent = afterEvaluationAlternativeLine.CRMAlternative.EarningPercent;
                    }

                    returnvalue.Added.AddRange(connectorChangedQuoteLines.Added.ToArray().Select(r => GetUpdateInfo(r)));
                    returnvalue.Deleted.AddRange(connectorChangedQuoteLines.Deleted.ToArray().Select(r => GetUpdateInfo(r)));
                    // Only rows that already existed are listed as updated. New lines are reported
                    // in Added instead.
                    returnvalue.Updated.AddRange(this.QuoteData.AllRowObjects.Where(r => r.IsDirty && !r.IsNew).Select(r => GetUpdateInfo(r)));
                }
                returnvalue.Merge(placeOrderResponse);
                // The same row can be listed twice, once from before and once from after the
                // connector call.
                returnvalue.Updated = returnvalue.Updated.Distinct().ToList();
                returnvalue.Url = placeOrderResponse.Url;
            } else {
                returnvalue.IsOk = true;
            }

            // Save is skipped on failure only in this branch. The rollback branch has already
            // saved and returned.
            if(returnvalue.IsOk) {
                this.QuoteData.Save();
            }

            //Run apiNew to set correct quote version state!
            this.RecalculateQuoteAlternative(quoteAlternativeId, QuoteVersionButtonAction.ValidateVersionAndPlaceOrderIfPossible);
            this.QuoteData.Save();

            if(returnvalue.IsOk) {
                this.SignalWebhook("quote.ordered");
            }

            return returnvalue;
        }
        #endregion

        private void SignalWebhook(string eventName) {
            var changes = new Dictionary<string, object>();
            // Only quote fields that differ from their persisted values go into the webhook
            // payload. Callers signal after Save, so the payload can be empty.
            foreach(FieldInfo field in this.QuoteData.QuoteRow.GetKnownFields()) {
                // != compares object references here. Boxed values that are equal still count as
                // changed.
                if(this.QuoteData.QuoteRow[field.Name] != this.QuoteData.QuoteRow.GetPersistedFieldValue(field)) {
                    changes[field.Name] = this.QuoteData.QuoteRow[field.Name];
                }
            }

            Webhooks.WebhookManager.GetCurrent().SignalEvent(eventName, this.QuoteData.QuoteRow.QuoteId, "quote",
                changes, SoContext.CurrentPrincipal.AssociateId);
        }

        private int AddConnectorAddressesToVersion(QuoteAlternativeContextInfo quoteContextInfo) {
            //invokes optional address interfaces

            int updates = 0;
            AddressInfo[] addresses = QuoteConnector.GetAddresses(quoteContextInfo);

            if(addresses != null) {
                // Address index 0 is the invoice address, stored as the quote billing address. Index 1 is the
                // delivery address, stored as the quote shipping address. A non-null array must hold at least
                // two entries.
                if(addresses[0] != null) {
                    QuoteData.GetVersionRow(QuoteData.ActiveQuoteVersionRow.QuoteVersionId).HasOwnInvoiceAddress = 1;
                    QuoteData.SetOwnAddress(QuoteData.ActiveQuoteVersionRow, addresses[0], AddressType.QuoteBillingAddress);

                    updates++;
                }
                if(addresses[1] != null) {
                    QuoteData.GetVersionRow(QuoteData.ActiveQuoteVersionRow.QuoteVersionId).HasOwnDeliveryAddress = 1;
                    QuoteData.SetOwnAddress(QuoteData.ActiveQuoteVersionRow, addresses[1], AddressType.QuoteShippingAddress);

                    updates++;
                }
            }

            // The number of addresses set, from 0 to 2. The caller saves only when this is above
            // zero.
            return updates;
        }

        private void AddAddressInfoToContextInfo(QuoteContextInfo context) {
            int contactId = context.CRMCompany.ContactId;
            int versionId = context.CRMQuoteVersion.QuoteVersionId;

            var contactRow = ContactRow.GetFromIdxContactId(contactId);
            AddressRow invAddr = null;
            AddressRow delAddr = null;

            // Versions with their own address use the free addresses stored on the version,
            // otherwise the contact's invoice and postal addresses.
            if(context.CRMQuoteVersion.HasOwnInvoiceAddress)
                invAddr = AddressRow.GetFromIdxOwnerIdAtypeIdx(versionId, AddressType.QuoteBillingAddress);
            else
                invAddr = AddressRow.GetFromIdxOwnerIdAtypeIdx(contactId, AddressType.InvoiceAddress);

            if(context.CRMQuoteVersion.HasOwnDeliveryAddress)
                delAddr = AddressRow.GetFromIdxOwnerIdAtypeIdx(versionId, AddressType.QuoteShippingAddress);
            else
                delAddr = AddressRow.GetFromIdxOwnerIdAtypeIdx(contactId, AddressType.PostalAddress);

            var addresses = new ContactAddressData(contactRow, invAddr, delAddr);
            // Single requires exactly one invoice-type and one delivery-type address in the
            // combined data, or it throws.
            AddressData invoiceData = addresses.Addresses.Single(a => a.AtypeIdx == AddressType.InvoiceAddress || (int) a.AtypeIdx == (int) AddressType.QuoteBillingAddress);
            AddressData deliveryData = addresses.Addresses.Single(a => a.AtypeIdx == AddressType.PostalAddress || (int) a.AtypeIdx == (int) AddressType.QuoteShippingAddress);

            // The country follows the address source: the version's own country id, or else the
            // contact's country.
            Country deliveryCountry = CountryCache.GetCurrent().GetFromId((context.CRMQuoteVersion.HasOwnDeliveryAddress ? context.CRMQuoteVersion.DeliveryCountryId : addresses.CountryId));
            Country invoiceCountry = CountryCache.GetCurrent().GetFromId((context.CRMQuoteVersion.HasOwnInvoiceAddress ? context.CRMQuoteVersion.InvoiceCountryId : addresses.CountryId));

            context.DeliveryAddress = GetAddressInfo(deliveryData, deliveryCountry); // Holds the contact address or the free "own address" on the quote version
            context.InvoiceAddress = GetAddressInfo(invoiceData, invoiceCountry);
        }

        private AddressInfo GetAddressInfo(AddressData addressData, Country country) {
            return new AddressInfo() {
                AddressLine1 = addressData.Address1,
                AddressLine2 = addressData.Address2,
                AddressLine3 = addressData.Address3,
                City = addressData.City,
                Country = country != null ? country.Name : "",
                CountryCode = country != null ? country.ISO3166Alpha2 : "",
                ZipCode = addressData.Zipcode

            };
        }

        #region Order and Quote States
        #region SendQuoteVersion( int quoteVersionId, DateTime expiryDate, DateTime deadline )
        /// <summary>
        /// Sends the version, use this when the quote version is approved. The version is marked as sent in the UI and can only be viewed. Calls OnAfterSentQuoteVersion on the connector.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="expiryDate">Expiration date for the quote.</param>
        /// <param name="followupDate">Deadline for when the quote must be sent</param>
        /// <param name="followupText">Text to add to the appointment.</param>
        /// <param name="culture">Selected cuture for sent email.</param>
        /// <returns>The response with the changed rows.</returns>
        public PluginResponseInfoWithChanges SendQuoteVersion(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string followupText, string culture) {
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
                throw new SoLicenseException("zenretix.quote-cal");

            QuoteVersionAttachmentManager.CreateOrUpdateQuoteVersionAttachments(quoteVersionId);

            PluginResponseInfoWithChanges returnvalue = new PluginResponseInfoWithChanges() { IsOk = true, State = ResponseState.Ok };
            QuoteVersionRow quoteVersionRow = this.QuoteData.GetVersionRow(quoteVersionId);

            quoteVersionRow.SentDate = DateTime.Now.Date;

            quoteVersionRow.State = QuoteVersionState.Sent;

            quoteVersionRow.ExpirationDate = expiryDate;
            returnvalue.Updated.Add(GetUpdateInfo(quoteVersionRow));

            this.QuoteData.QuoteRow.PreferredEmailCulture = culture;

            returnvalue.Updated.Add(GetUpdateInfo(this.QuoteData.QuoteRow));

            this.QuoteData.Save();

            // MinValue and years 1970 and 1760 are treated as "no follow-up date". No task is
            // created for them.
            if(followupDate != DateTime.MinValue && followupDate.Year != 1970 && followupDate.Year != 1760) {

                Appointment theAppointment = Appointment.CreateNew();
                theAppointment.SetDefaults();
                // The task is due at midnight on the follow-up day and lasts 15 minutes.
                theAppointment.DoBy = new DateTime(followupDate.Year, followupDate.Month, followupDate.Day, 0, 0, 0);
                theAppointment.ActiveDate = theAppointment.DoBy;
                theAppointment.EndDate = theAppointment.DoBy.AddMinutes(15);
                theAppointment.AppointmentText.Text = followupText;

                #region Force Appointment to have the correct timestamp
                // When a default time zone is set and time zones are enabled, the midnight times
                // count as times in that zone. They are converted to base time and then to local
                // time.
                var tzLocation = SoPreference.GetString("Defaults", "DefaultTimeZone");
                if(!String.IsNullOrEmpty(tzLocation) && TimeConverter.IsTimezoneEnabled) {
                    TimeZoneData zoneData = null;
                    if(TimeConverter.TryGetTimeZoneDataByCode(tzLocation, out zoneData)) {
                        theAppointment.PreferredTZLocation = zoneData.TZLocationID;

                        theAppointment.ActiveDate = TimeConverter.ConvertFromTimeZone(theAppointment.ActiveDate, theAppointment.PreferredTZLocation);
                        theAppointment.ActiveDate = TimeConverter.ConvertBaseToLocal(theAppointment.ActiveDate);

                        theAppointment.DoBy = TimeConverter.ConvertFromTimeZone(theAppointment.DoBy, theAppointment.PreferredTZLocation);
                        theAppointment.DoBy = TimeConverter.ConvertBaseToLocal(theAppointment.DoBy);

                        theAppointment.EndDate = TimeConverter.ConvertFromTimeZone(theAppointment.EndDate, theAppointment.PreferredTZLocation);
                        theAppointment.EndDate = TimeConverter.ConvertBaseToLocal(theAppointment.EndDate);
                    }
                }
                #endregion

                theAppointment.Row.ContactId = ContactId;
                theAppointment.Row.PersonId = PersonId;
                theAppointment.Row.ProjectId = ProjectId;
                theAppointment.Row.SaleId = SaleId;

                theAppointment.Task = null;
                theAppointment.Row.TaskIdx = SoPreference.GetInt("Defaults", "DefaultAppointmentQuoteTaskId", theAppointment.Row.TaskIdx);
                // A TaskIdx of 0 means no preference was set. The first non-deleted quote
                // follow-up task is used, and the to-do preference can still override it.
                if(theAppointment.Row.TaskIdx == 0) //We didnt find user settings so lets take the firstone available...
                {
                    var taskId = S.NewSelect<TaskTableInfo>(t => t.RecordType.Equal(TaskType.ToDo).And(t.Deleted.IsFalse())).Records(t => t.TaskId).Select(r => r.Table.TaskId[r]).FirstOrDefault();
                    theAppointment.Row.TaskIdx = SoPreference.GetInt("Defaults", "DefaultAppointmentToDoTaskId", taskId);
                }

                theAppointment.Type = AppointmentType.inChecklist; //makes it follow the checkbox
                theAppointment.Save();

                returnvalue.Added.Add(GetUpdateInfo(theAppointment.Row));
            }

            var originalContext = GetQuoteVersionContextInfo(quoteVersionId);

            //Handle plugin
            //savequote 1
            QuoteSentResponseInfo response = QuoteConnector.OnAfterSentQuoteVersion(originalContext.GraphCopy());

            //savequote 2
            if(response != null) {
                this.QuoteData.ApplyErpChangesToQuoteVersion(response.VersionResponse.CRMQuoteVersion);
                // Connector alternatives are matched to the original ones by position. The
                // response must return them in the same order and at least as many.
                for(int i = 0; i < originalContext.CRMAlternativesWithLines.Length; i++) {

                    QuoteAlternativeWithLinesInfo beforeEvaluationAlternativeLine = originalContext.CRMAlternativesWithLines[i];
                    QuoteAlternativeWithLinesInfo afterEvaluationAlternativeLine = response.VersionResponse.CRMAlternativesWithLines[i];

                    this.QuoteData.ApplyErpChangesToQuoteAlternative(afterEvaluationAlternativeLine.CRMAlternative);

                    //Handle the changed rows by Connectors
                    QuoteAlternativeRecalculatedHelper connectorChangedQuoteLines = this.QuoteData.DetectErpQuoteLineChanges(beforeEvaluationAlternativeLine.CRMQuoteLines.ToList(), afterEvaluationAlternativeLine.CRMQuoteLines.ToList());

                    //We need to update the db so we can return this.quoteData to the caller.
                    this.QuoteData.SaveErpQuoteLineChanges(afterEvaluationAlternativeLine.CRMAlternative.QuoteAlternativeId, connectorChangedQuoteLines);

                    returnvalue.Added.AddRange(connectorChangedQuoteLines.Added.ToArray().Select(r => GetUpdateInfo(r)));
                    returnvalue.Deleted.AddRange(connectorChangedQuoteLines.Deleted.ToArray().Select(r => GetUpdateInfo(r)));
                }
            }

            returnvalue.Updated.AddRange(this.QuoteData.AllRowObjects.Where(r => r.IsDirty && !r.IsNew).Select(r => GetUpdateInfo(r)));
            // New rows are collected before Save, because they stop counting as new afterwards.
            var added = this.QuoteData.AllRowObjects.Where(r => r.IsNew).ToList();


            //savequote 3
            this.QuoteData.Save();
            returnvalue.Added.AddRange(added.Select(r => GetUpdateInfo(r)));

            if(response != null) {
                returnvalue.Url = response.Url;
                returnvalue.Merge(response.VersionResponse);
            }

            // IsOk can be false at this point only through Merge with the connector response. The
            // webhook fires only on success.
            if(returnvalue.IsOk) {
                this.SignalWebhook("quote.sent");
            }

            return returnvalue;
        }

        /// <summary>
        /// Gets the full update info with property Item1 as key which is people tableName and Item2 is value which is the id.
        /// </summary>
        /// <param name="theRow">The row.</param>
        /// <returns>The full update info.</returns>
        private KeyValuePair<string, int> GetUpdateInfo(TableRowBase theRow) {
            // The first column of the table is taken as the row id and converted to int for the
            // caller.
            return new KeyValuePair<String, int>(theRow.TableInfo.Definition.Name, Convert.ToInt32(theRow.GetFieldValue(theRow.TableInfo.All[0]))); // Convert to int because the tableinfo says int 
        }
        #endregion

        /// <summary>
        /// Gets the order state.
        /// </summary>
        /// <remarks>
        /// Gets the order and put as new quote version on quote.
        /// For <seealso cref="PlaceOrder"/> the quote version must have the state Sold.
        /// </remarks>
        /// <param name="quoteVersionId">The quote version id with state sold.</param>
        /// <returns>The response with the added rows.</returns>
        /// <seealso cref="PlaceOrder"/>
        public PluginResponseInfoWithChanges GetOrderState(int quoteVersionId) {
            var newVersionId = 0;
            PluginResponseInfoWithChanges returnvalue = new PluginResponseInfoWithChanges() { IsOk = true, State = ResponseState.Ok };

            // The whole order-state sync runs with sentry checks off, so the archived version and
            // the new lines can be written regardless of the user's row rights.
            using(ZenreTix.Threading.ThreadManager.BeginIgnoreSentry()) {
                QuoteVersionRow quoteVersionRow = this.QuoteData.GetVersionRow(quoteVersionId);

                // Order state can only be fetched for a version in the Sold state.
                if(quoteVersionRow.State != QuoteVersionState.Sold)
                    throw new SoIllegalOperationException("It is only possible to get the orderstate from a quote version with status Sold.", null, "It is only possible to get the orderstate from a quote version with status Sold.");

                if(QuoteConnector.CanProvideCapability("iorderconsumer_provide_orderstate")) {
                    //Find NEW alternative + the version that is connected to it(likely) - should be the only one!

                    int quoteAlternativeId = this.QuoteData.GetLikelyAlternativeRow(quoteVersionRow).QuoteAlternativeId;
                    QuoteAlternativeRow alternativeRow = this.QuoteData.GetAlternativeRow(quoteAlternativeId);

                    QuoteAlternativeContextInfo alternativeContext = GetQuoteAlternativeContextInfo(quoteAlternativeId);
                    OrderResponseInfo orderResponse = QuoteConnector.GetOrderState(alternativeContext.GraphCopy());

                    returnvalue.IsOk = orderResponse.IsOk;
                    returnvalue.TechExplanation = !String.IsNullOrEmpty(orderResponse.TechExplanation) ? orderResponse.TechExplanation : "";
                    returnvalue.UserExplanation = !String.IsNullOrEmpty(orderResponse.UserExplanation) ? orderResponse.UserExplanation : "";
                    returnvalue.ErrorCode = orderResponse.ErrorCode;

                    // A version id of 0 from the connector means a new order version. Any other
                    // value leaves the quote unchanged and only passes on the response.
                    if(orderResponse.CRMQuoteVersion != null && orderResponse.CRMQuoteVersion.QuoteVersionId == 0) {

                        QuoteVersionRow newQuoteVersionRow = this.QuoteData.CreateQuoteVersion("");
                        QuoteAlternativeRow newAlternativeRow = this.QuoteData.QuoteVersions[newQuoteVersionRow].FirstOrDefault();

                        this.QuoteData.PopulateQuoteVersionRow(newQuoteVersionRow, orderResponse.CRMQuoteVersion, true);
                        this.QuoteData.PopulateQuoteAlternativeRow(newAlternativeRow, orderResponse.CRMAlternativeWithLines.CRMAlternative);

                        // The old sold version is archived. ArchivedState keeps Sold as the state
                        // it was archived from.
                        quoteVersionRow.Sentries.ClearRights();
                        quoteVersionRow.State = QuoteVersionState.Archived;
                        quoteVersionRow.ArchivedState = QuoteVersionState.Sold;
                        newQuoteVersionRow.State = QuoteVersionState.Sold;

                        // The new version ranks one above the archived one, so it sorts after it.
                        newQuoteVersionRow.Rank = quoteVersionRow.Rank + 1;

                        // Save must run first so the new alternative and version get their ids
                        // before they are linked below.
                        this.QuoteData.Save(); // Must save to be able to get the alternative id

                        this.QuoteData.QuoteRow.AcceptedQuoteAlternativeId = newAlternativeRow.QuoteAlternativeId;
                        this.QuoteData.QuoteRow.ActiveQuoteVersionId = newQuoteVersionRow.QuoteVersionId;
                        newQuoteVersionRow.LikelyQuoteAlternativeId = newAlternativeRow.QuoteAlternativeId;

                        this.QuoteData.Save();

                        newVersionId = newQuoteVersionRow.QuoteVersionId;

                        returnvalue.Added.Add(new KeyValuePair<String, int>(newQuoteVersionRow.TableInfo.DbName, newVersionId));

                        //Handle the lines...
                        QuoteLineRows newQuoteLines = QuoteLineRows.CreateNew();

                        foreach(var newConnLine in orderResponse.CRMAlternativeWithLines.CRMQuoteLines) {
                            QuoteLineRow newRow = this.QuoteData.CreateQuoteLine(newAlternativeRow.QuoteAlternativeId);

                            this.QuoteData.PopulateQuoteLineRow(newRow, newConnLine);
                            newRow.QuoteAlternativeId = newAlternativeRow.QuoteAlternativeId;

                            newQuoteLines.Add(newRow);
                        }

                        newQuoteLines.Save();

                        //copy the binary links from the original quote lines
                        QuoteLineRows origQuoteLines = this.QuoteData.GetQuoteLineRows(quoteAlternativeId);
                        BinaryObjectLinkRows theLinks = BinaryObjectLinkRows.CreateNew();

                        foreach(QuoteLineRow newQuoteLineRow in newQuoteLines) {

                            // Order lines are matched to original lines by ERP product key. With
                            // duplicate keys every new line takes the links of the first match.
                            INestedPersist row =
                                    origQuoteLines.FirstOrDefault(r => ((QuoteLineRow) r).ERPProductKey ==
                                            newQuoteLineRow.ERPProductKey);

                            if(row != null) {
                                // Image and binary links are copied from the matching original
                                // line. A line with no match gets a product image from the
                                // connector instead.
                                theLinks.AddRange(CreateDuplicateBinaryLinkRows((QuoteLineRow) row, newQuoteLineRow));
                            } else {
                                //Handle products that were not found when the order object was fetched from the connector
                                string thumbnailPath = String.Empty;
                                thumbnailPath = QuoteConnector.GetProductImage(newQuoteLineRow.ERPProductKey, 0);
                                if(!String.IsNullOrEmpty(thumbnailPath)) {
                                    QuoteLineInfo cachedInfo = newQuoteLineRow.GetQuoteLineInfo();
                                    cachedInfo.Thumbnail = ImageUtilities.GetThumbnail(thumbnailPath, 150, 150);
                                    this.QuoteData.SaveQuoteLine(cachedInfo, thumbnailPath);
                                }

                            }
                        }
                        theLinks.Save(); // save the binary links

                        // The line cache is cleared so the recalculation below reads the newly
                        // saved lines.
                        this.QuoteData.ClearQuoteLineCache();

                        this.RecalculateQuoteAlternative(newAlternativeRow.QuoteAlternativeId);

                        this.QuoteData.Save();
                    }
                }
            }

            return returnvalue;
        }

        private IEnumerable<BinaryObjectLinkRow> CreateDuplicateBinaryLinkRows(QuoteLineRow existingRow,
            QuoteLineRow newQuoteLineRow) {
            List<BinaryObjectLinkRow> retVal = new List<BinaryObjectLinkRow>();
            var q = S.NewSelect<BinaryObjectLinkTableInfo>();
            q.Restriction = q.Table.OwnerRecord.Equal(existingRow.QuoteLineId);
            q.RestrictionAnd(q.Table.OwnerTable.Equal(S.Parameter(existingRow.QuoteLineTableInfo.DictionaryTableNumber))); // This is a optimization, so sql 2005 can use the index.

            foreach(var binaryRow in q.Records(q.Table.BinaryObjectId, q.Table.LinkType, q.Table.LinkComment, q.Table.Rank).Select(r => new {
                BinaryObjectId = r.Table.BinaryObjectId[r],
                LinkType = r.Table.LinkType[r],
                LinkComment = r.Table.LinkComment[r],
                Rank = r.Table.Rank[r]
            })) {
                //Insert the binary into the new row for the new quote
                BinaryObjectLinkRow tempLinkRow = BinaryObjectLinkRow.CreateNew();
                tempLinkRow.OwnerTable = (short) existingRow.QuoteLineTableInfo.DictionaryTableNumber;
                tempLinkRow.OwnerRecord = newQuoteLineRow.QuoteLineId;
                tempLinkRow.BinaryObjectId = binaryRow.BinaryObjectId;
                tempLinkRow.LinkType = binaryRow.LinkType;
                tempLinkRow.LinkComment = binaryRow.LinkComment;
                tempLinkRow.Rank = (short) binaryRow.Rank;
                retVal.Add(tempLinkRow);
            }
            return retVal;
        }

        #region Archive quote version and MS in state

        #region ChangeQuoteVersionStateTo( int quoteVersionId, QuoteVersionState newState )
        /// <summary>
        /// Changes the state type of the quote version. Currently not supported, always returns null.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="newState">The new state.</param>
        /// <returns>Always null.</returns>
        public QuoteVersionInfo ChangeQuoteVersionStateTo(int quoteVersionId, QuoteVersionState newState) {
            return null;
        }
        #endregion

        #region public void GetAvailableQuoteRestrictionStates( int quoteVersionId )
        /// <summary>
        /// Gets the available quote restrictions states.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id to fetch info from.</param>
        /// <returns>Available quote restriction states you can use when calling <see cref="ChangeQuoteVersionStateTo"/>.</returns>
        public QuoteVersionState GetAvailableQuoteRestrictionStates(int quoteVersionId)
        {
            return QuoteVersionState.DraftNotCalculated;
        }
        #endregion

        #endregion
        #endregion

        #region Helpers

        ///<summary>
        ///Gets the state image and text.
        ///</summary>
        ///<param name="quoteVersionState">State of the quote version.</param>
        ///<param name="expiration">The expiration.</param>
        ///<param name="imageHint">The image hint.</param>
        ///<param name="displayText">The visible display text.</param>
        ///<param name="tooltipText">The tooltip text.</param>
        public static void GetStateImageAndText(QuoteVersionState quoteVersionState, DateTime expiration, out string imageHint, out string displayText, out string tooltipText) {
            imageHint = "";
            displayText = "[SR_QUOTE_QUOTEVERSION_UNKNOWN]";
            tooltipText = "";
            switch(quoteVersionState) {
                case QuoteVersionState.DraftNotCalculated:
                    imageHint = "Quote/Draftnotcalculated";
                    displayText = "[SR_QUOTE_QUOTEVERSION_DRAFT_NOTCALCULATED]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_DRAFT_NOTCALCULATED_TOOLTIP]";
                    break;
                case QuoteVersionState.Draft:
                    imageHint = "Quote/Draft";
                    displayText = "[SR_QUOTE_QUOTEVERSION_DRAFT]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_DRAFT_TOOLTIP]";
                    break;
                case QuoteVersionState.DraftNeedsApproval:
                    imageHint = "Quote/Needsapproval";
                    displayText = "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL_TOOLTIP]";
                    break;
                case QuoteVersionState.DraftApproved:
                    imageHint = "Quote/Approved";
                    displayText = "[SR_QUOTE_QUOTEVERSION_APPROVED]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_APPROVED_TOOLTIP]";
                    break;
                case QuoteVersionState.DraftNotApproved:
                    imageHint = "Quote/Not_approved";
                    displayText = "[SR_QUOTE_QUOTEVERSION_DISAPPROVED]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_DISAPPROVED_TOOLTIP]";
                    break;
                case QuoteVersionState.Sent:
                    // A sent quote counts as expired from the day after its expiration date.
                    if(DateTime.Today > expiration) {
                        imageHint = "Quote/Publishedexpired";
                        displayText = "[SR_QUOTE_QUOTEVERSION_SENTEXPIRED]";
                        tooltipText = "[SR_QUOTE_QUOTEVERSION_SENTEXPIRED_TOOLTIP]";
                    } else {
                        imageHint = "Quote/Published";
                        displayText = "[SR_QUOTE_QUOTEVERSION_SENT]";
                        tooltipText = "[SR_QUOTE_QUOTEVERSION_SENT_TOOLTIP]";
                    }
                    break;
                case QuoteVersionState.Archived:
                    imageHint = "Quote/Archived";
                    displayText = "[SR_QUOTE_QUOTEVERSION_ARCHIVED]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_ARCHIVED_TOOLTIP]";
                    break;
                case QuoteVersionState.Lost:
                    imageHint = "Quote/Rejected";
                    displayText = "[SR_QUOTE_QUOTEVERSION_REJECTED]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_REJECTED_TOOLTIP]";
                    break;
                case QuoteVersionState.Sold:
                    imageHint = "Quote/Sold";
                    displayText = "[SR_QUOTE_QUOTEVERSION_SOLD]";
                    tooltipText = "[SR_QUOTE_QUOTEVERSION_SOLD_TOOLTIP]";
                    break;
            }
        }
        #endregion

        #region Product Provider
        /// <summary>
        /// Queries the necessary RDBMS table to find matching products.
        /// </summary>
        /// <param name="userInput">The content from a cell in the quoteline grid. To get all products this value should be empty.</param>
        /// <param name="quoteAlternativeId">Id of the quote alternativ.</param>
        /// <param name="priceListKey">Key to use for finding the correct pricelist on products</param>
        /// <returns>An array of Products</returns>
        public ProductInfo[] FindProduct(String userInput, int quoteAlternativeId, string priceListKey) {
            if(!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                throw new SoLicenseException("zenretix.quote");

            // Currency is passed upper-case. The sale must have a currency, or ToUpperInvariant
            // throws.
            ProductInfo[] products = QuoteConnector.FindProduct(GetQuoteAlternativeContextInfo(quoteAlternativeId), this.QuoteData.SaleInfo.Currency.ToUpperInvariant(), userInput, priceListKey);

            //Resolve images
            System.Threading.Tasks.Parallel.ForEach(products, new ParallelOptions() { MaxDegreeOfParallelism = 20 }, (pi) => { pi.Thumbnail = ImageUtilities.ResolveUrlOrBase64Image(pi.Thumbnail, 2000); });

            return products;
        }

        /// <summary>
        /// Get the ISO 4217 code for the current sale currency
        /// </summary>
        /// <returns>ISO 4217 code for the current quotes currency</returns>
        public string GetIsoCurrencyCode() {
            return Cache.CurrencyCache.GetCurrent().GetCurrency(this.QuoteData.SaleRow.CurrencyId).Name;
        }

        /// <summary>
        /// Gets pricelists
        /// </summary>
        /// <returns>Array of PriceListInfo</returns>
        public PriceListInfo[] GetAllPriceLists() {
            return QuoteConnector.GetAllPriceLists(this.GetIsoCurrencyCode());
        }

        /// <summary>
        /// Gets active pricelists
        /// </summary>
        /// <returns>Array of active PriceListInfo</returns>
        public PriceListInfo[] GetActivePriceLists() {
            return QuoteConnector.GetActivePriceLists(this.GetIsoCurrencyCode());
        }
        #endregion

        /// <summary>
        /// Gets a simple list with items
        /// </summary>
        /// <param name="quoteListType">The type of list to fetch</param>
        /// <returns>Simple List of ListItems, primaritly used for dropdown boxes</returns>
        public ListItemInfo[] GetQuoteList(String quoteListType) {
            // A list is fetched only when the connector reports the matching capability. Otherwise
            // the result is null.
            if(!QuoteConnector.CanProvideCapability("ilistprovider_provide_" + quoteListType.ToLowerInvariant() + "list"))
                return null;//connector doesn't support this

            return QuoteConnector.GetQuoteList(quoteListType);
        }

        /// <summary>
        /// Gets the quote version status.
        /// </summary>
        ///  <remarks>
        /// Gets the highest ZenreTix.Data.QuoteStatus of quoteversion, quote alternative and quoteline.
        /// </remarks>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="activeQuoteAlternativeId">The active quote alternative id.</param>
        /// <returns>
        /// Highest ZenreTix.Data.QuoteStatus where Error is the highest.
        /// </returns>
        public static QuoteVersionStatusInfo GetQuoteVersionStatus(int quoteVersionId, int activeQuoteAlternativeId) {
            return GetQuoteVersionStatus(quoteVersionId, activeQuoteAlternativeId, null);
        }

        ///<summary>
        /// Gets the quote version status. Call via QuoteManager.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id.</param>
        /// <param name="activeQuoteAlternativeId">The active quote alternative id.</param>
        /// <param name="unsavedVersionRow">An unsaved <see cref="QuoteVersionRow"/> row that has statemessage set.</param>
        /// <returns>
        /// Gets the highest ZenreTix.Data.QuoteStatus of quoteversion, quote alternative and quoteline.
        /// Returns an instance of <see cref="QuoteVersionStatusInfo"/>, empty if not found or all status are 0 (ok).
        /// </returns>
        public static QuoteVersionStatusInfo GetQuoteVersionStatus(int quoteVersionId, int activeQuoteAlternativeId, QuoteVersionRow unsavedVersionRow) {
            var basequery = S.NewSelect<QuoteVersionTableInfo>();
            var qv = basequery.Table;
            var qa = TablesInfo.GetQuoteAlternativeTableInfo();
            var ql = TablesInfo.GetQuoteLineTableInfo();
            basequery.ReturnFields.Add(qv.QuoteVersionId);
            basequery.ReturnFields.Add(qv.Status);
            basequery.ReturnFields.Add(qv.Reason);
            basequery.ReturnFields.Add(qv.State);

            basequery.ReturnFields.Add(qa.QuoteAlternativeId);
            basequery.ReturnFields.Add(qa.Status);
            basequery.ReturnFields.Add(qa.Reason);

            basequery.ReturnFields.Add(ql.QuoteLineId);
            basequery.ReturnFields.Add(ql.Status);
            basequery.ReturnFields.Add(ql.Reason);
            // The inner join needs at least one alternative. A version without alternatives
            // reports no status, not even its own.
            basequery.JoinRestriction.InnerJoin((qv.QuoteVersionId).Equal(qa.QuoteVersionId)); //dont join with quote since this is updated by api_new
            basequery.JoinRestriction.LeftOuterJoin(qa.QuoteAlternativeId.Equal(ql.QuoteAlternativeId));

            basequery.RestrictionAnd(qv.QuoteVersionId.Equal(S.Parameter(quoteVersionId)));
            // Only rows where version, alternative or line carry a status above Ok are read, so an
            // all-Ok version returns no rows.
            basequery.RestrictionAnd(qv.Status.GreaterThan(S.Parameter((int) QuoteStatusInfo.Ok)).Or(qa.Status.GreaterThan(S.Parameter((int) QuoteStatusInfo.Ok))).Or(ql.Status.GreaterThan(S.Parameter((int) QuoteStatusInfo.Ok))));

            // The template item only fixes the anonymous type for the list and is removed right
            // away.
            var definitions = new[] { new { QvId = 0, QaId = 0, QlId = 0, Level = int.MaxValue, Reason = "", Status = 0, Priority = 0 } }.ToList();
            definitions.RemoveAt(0);

            var status = QuoteStatusInfo.Ok;
            if(unsavedVersionRow != null && unsavedVersionRow.Status > QuoteStatus.Ok) {
                status = (QuoteStatusInfo) unsavedVersionRow.Status;
                // An unsaved version row takes the place of its stored status. Approved or
                // Rejected gives it priority 1, so its reason is shown first.
                definitions.Add(new { QvId = unsavedVersionRow.QuoteVersionId, QaId = 0, QlId = 0, Level = 1, Reason = unsavedVersionRow.Reason, Status = (int) unsavedVersionRow.Status, Priority = (unsavedVersionRow.State == QuoteVersionState.DraftApproved || unsavedVersionRow.State == QuoteVersionState.DraftNotApproved ? 1 : 0) });
            }

            using(QueryExecutionHelper helper = new QueryExecutionHelper(basequery, true)) {
                while(helper.Reader.Read()) {
                    int qvId = helper.Reader.GetInt32(qv.QuoteVersionId);
                    int qaId = helper.Reader.GetInt32(qa.QuoteAlternativeId);
                    int qlId = helper.Reader.GetInt32(ql.QuoteLineId);
                    QuoteVersionState state = (QuoteVersionState) helper.Reader.GetInt32(qv.State);

                    int qvst = helper.Reader.GetInt32(qv.Status);
                    int qast = helper.Reader.GetInt32(qa.Status);
                    int qlst = helper.Reader.GetInt32(ql.Status);

                    //Add quoteversion
                    if(qvst > (int) QuoteStatus.Ok && definitions.All(qv1 => qv1.QvId != qvId)) {
                        if(qvst > (int) status)
                            status = (QuoteStatusInfo) qvst;

                        definitions.Add(new { QvId = qvId, QaId = 0, QlId = 0, Level = 1, Reason = helper.Reader.GetString(qv.Reason), Status = qvst, Priority = (state == QuoteVersionState.DraftApproved || state == QuoteVersionState.DraftNotApproved ? 1 : 0) });
                    }

                    //Add alternatives
                    if(qast > (int) QuoteStatus.Ok && definitions.All(qv1 => qv1.QaId != qaId)) {
                        if(qast > (int) status)
                            status = (QuoteStatusInfo) qast;

                        definitions.Add(new { QvId = 0, QaId = qaId, QlId = 0, Level = 2, Reason = helper.Reader.GetString(qa.Reason), Status = qast, Priority = 0 });
                    }

                    //Add lines
                    if(qlst > (int) QuoteStatus.Ok) {

                        if(qlst > (int) status)
                            status = (QuoteStatusInfo) qlst;

                        definitions.Add(new { QvId = 0, QaId = 0, QlId = qlId, Level = 3, Reason = helper.Reader.GetString(ql.Reason), Status = qlst, Priority = 0 });
                    }
                }
            }

            //Change the unsaved value
            if(unsavedVersionRow != null && !unsavedVersionRow.IsNew) {
                var exists = definitions.FirstOrDefault(m => m.QvId == unsavedVersionRow.QuoteVersionId);
                if(exists != null) {
                    definitions.Remove(exists);
                    if(unsavedVersionRow.Status > QuoteStatus.Ok)
                        definitions.Add(new { QvId = 0, QaId = 0, QlId = 0, Level = 3, Reason = unsavedVersionRow.Reason, Status = (int) unsavedVersionRow.Status, Priority = 0 });
                }
            }
            //Sort the return messages
            definitions = definitions.OrderByDescending(i => i.Priority).ThenByDescending(i => i.Status).ThenBy(i => i.Level).ToList();

            //Return result
            QuoteVersionStatusInfo statusInfo = new QuoteVersionStatusInfo();

            if(definitions.Count == 0) {
                return statusInfo;
            }
            // The overall status is the first entry after sorting, not the highest seen while
            // reading. An approved version's OKWithInfo can therefore outrank a line Error.
            status = (QuoteStatusInfo) definitions.FirstOrDefault().Status;

            statusInfo.Status = status;
            statusInfo.DisplayMessage = definitions[0].Reason;

            switch(status) {
                case QuoteStatusInfo.Ok:
                    statusInfo.IconHint = "Quote_Status_OK";
                    break;
                case QuoteStatusInfo.OkWithInfo:
                    statusInfo.IconHint = "Quote_Status_OKWithInfo";
                    break;
                case QuoteStatusInfo.Warning:
                    statusInfo.IconHint = "Quote_Status_Warning";
                    break;
                case QuoteStatusInfo.Error:
                    statusInfo.IconHint = "Quote_Status_Error";
                    break;
            }

            StringBuilder builder = new StringBuilder();
            // The tooltip lists every reason in sorted order, one per line.
            foreach(var m in definitions)
                builder.AppendLine(m.Reason);

            statusInfo.DisplayTooltip = builder.ToString();

            return statusInfo;
        }

        /// <summary>
        /// Gets billing address.
        /// </summary>
        /// <param name="quoteVersionId">Id of the quote version to fetch billing address for.</param>
        /// <returns>The billing address for connected customer actual the quote version has own address this address is used.</returns>
        public ZenreTix.CRM.Rows.AddressRow GetBillingAddress(int quoteVersionId) { return QuoteData.GetBillingAddress(quoteVersionId); }

        /// <summary>
        /// Gets shipping address.
        /// </summary>
        /// <param name="quoteVersionId">Id of the quote version to fetch shipping address for.</param>
        /// <returns>The shipping address for connected customer actual the quote version has own address this address is used.</returns>
        public ZenreTix.CRM.Rows.AddressRow GetShippingAddress(int quoteVersionId) { return QuoteData.GetShippingAddress(quoteVersionId); }

        /// <summary>
        /// Sets a own address to this quote version adn user this address in new orders.
        /// </summary>
        /// <param name="quoteVersionId">The quote version id to handle this address for.</param>
        /// <param name="addressRow">The addres row with free address 4...</param>
        /// <param name="countryId">The id of the country to set.</param>
        public void SetAddress(int quoteVersionId, AddressRow addressRow, int countryId)
        {
            this.QuoteData.SetOwnAddress(quoteVersionId, addressRow, countryId);
            this.QuoteData.Save();
        }
    }
}
