using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using WcfListService = ZenreTix.Services85.Wcf.WcfListService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// This class implements a particular version of the IListAgent interface and communicates 
    /// with the service through WCF.
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        #region IListAgent Members

        /// <summary>
        /// Retrieves list of ConsentSource available in the database.
        /// </summary>
        /// <param name="consentSourceIds">integer ids of the ConsentSource to be loaded</param>
        /// <seealso cref="IListAgent.GetConsentSourceList(int[])"/>
        public ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            // Execute takes two delegates: the first fills a fresh request object, the second
            // sends it through the service channel. The converter then maps the reply's Response
            // from the version 8.5 wire types back to the CRM data types.
            return ConsentSourceConverter.FromServices85(Execute(delegate (WcfListService.GetConsentSourceListRequest request)
                    {
                        // The id array is passed through as given; this proxy does not filter out
                        // null, empty or duplicate ids.
                        request.ConsentSourceIds = consentSourceIds;
                    }, delegate (IWcfListService service, WcfListService.GetConsentSourceListRequest request)
                    {
                        return service.GetConsentSourceList(request);
                    }).Response);
        }

        /// <summary>
        /// Retrieves list of ConsentSource available in the database.
        /// </summary>
        /// <seealso cref="IListAgent.GetConsentSources()"/>
        public ConsentSource[] GetConsentSources()
        {
            // This call sets no request fields, so the first delegate is left empty; Execute still
            // requires it to build the request.
            return ConsentSourceConverter.FromServices85(Execute(delegate (WcfListService.GetConsentSourcesRequest request)
                    {
                    }, delegate (IWcfListService service, WcfListService.GetConsentSourcesRequest request)
                    {
                        return service.GetConsentSources(request);
                    }).Response);
        }

        /// <summary>
        /// Retrieves a LegalBase from the database.
        /// </summary>
        /// <param name="legalBaseId">integer id of the LegalBase to be loaded</param>
        /// <seealso cref="IListAgent.GetLegalBase(int)"/>
        public LegalBase GetLegalBase(int legalBaseId)
        {
            // The id is sent unchecked, so a zero or unknown id gets whatever the service returns
            // for it.
            return LegalBaseConverter.FromServices85(Execute(delegate (WcfListService.GetLegalBaseRequest request)
                    {
                        request.LegalBaseId = legalBaseId;
                    }, delegate (IWcfListService service, WcfListService.GetLegalBaseRequest request)
                    {
                        return service.GetLegalBase(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a LegalBase.
        /// </summary>
        /// <param name="legalBase">LegalBase to be saved</param>
        /// <returns>The saved LegalBase</returns>
        /// <seealso cref="IListAgent.SaveLegalBase(LegalBase)"/>
        public LegalBase SaveLegalBase(LegalBase legalBase)
        {
            // The entity goes out through ToServices85 and comes back through FromServices85.
            // Callers should use the returned object, since the service reply is what carries any
            // values it assigned on save.
            return LegalBaseConverter.FromServices85(Execute(delegate (WcfListService.SaveLegalBaseRequest request)
                {
                    // Conversion runs inside the request delegate, so it happens only when Execute
                    // builds the request.
                    request.LegalBase = LegalBaseConverter.ToServices85(legalBase);
                }, delegate (IWcfListService service, WcfListService.SaveLegalBaseRequest request)
                {
                    return service.SaveLegalBase(request);
                }).Response);
        }

        /// <summary>
        /// Returns an array with all the legal base in the system
        /// </summary>
        /// <seealso cref="IListAgent.GetAllLegalBase()"/>
        public LegalBase[] GetAllLegalBase()
        {
            // Both the Get and Save legal base calls decode the reply with the same
            // LegalBaseConverter, so both directions share one mapping.
            return LegalBaseConverter.FromServices85(Execute(delegate (WcfListService.GetAllLegalBaseRequest request)
                    {
                    }, delegate (IWcfListService service, WcfListService.GetAllLegalBaseRequest request)
                    {
                        return service.GetAllLegalBase(request);
                    }).Response);
        }

        /// <summary>
        /// Retrieves list of LegalBase available in the database.
        /// </summary>
        /// <param name="legalBaseIds">integer ids of the LegalBase to be loaded</param>
        /// <seealso cref="IListAgent.GetLegalBaseList(int[])"/>
        public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
        {
            // Only the ids are copied into the request; the order of results is decided by the
            // service.
            return LegalBaseConverter.FromServices85(Execute(delegate (WcfListService.GetLegalBaseListRequest request)
                    {
                        request.LegalBaseIds = legalBaseIds;
                    }, delegate (IWcfListService service, WcfListService.GetLegalBaseListRequest request)
                    {
                        return service.GetLegalBaseList(request);
                    }).Response);
        }

        /// <summary>
        /// Retrieves list of LegalBase available in the database.
        /// </summary>
        /// <seealso cref="IListAgent.GetLegalBases()"/>
        public LegalBase[] GetLegalBases()
        {
            // This call uses the same empty request shape as GetAllLegalBase but goes to a
            // separate service operation.
            return LegalBaseConverter.FromServices85(Execute(delegate (WcfListService.GetLegalBasesRequest request)
                    {
                    }, delegate (IWcfListService service, WcfListService.GetLegalBasesRequest request)
                    {
                        return service.GetLegalBases(request);
                    }).Response);
        }

        #endregion
    }
}
