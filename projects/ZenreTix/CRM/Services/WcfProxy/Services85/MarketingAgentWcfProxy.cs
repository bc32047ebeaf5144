using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using WcfMarketingService = ZenreTix.Services85.Wcf.WcfMarketingService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// This class implements a particular version of the IMarketingAgent interface and communicates 
    /// with the service through WCF.
    /// </summary>
    [AgentRemote(typeof(IMarketingAgent), ServiceAgentVersion.Services85)]
    public class MarketingAgentWcfProxy : SoWcfClient<IWcfMarketingService>, IMarketingAgent
    {
        #region IMarketingAgent Members

        /// <summary>
        /// Returns a new default (unsaved) FormEntity instance used for defining form behavior.
        /// </summary>
        /// <seealso cref="IMarketingAgent.CreateDefaultFormEntity()"/>
        public FormEntity CreateDefaultFormEntity()
        {
            // The default entity is built by the service and only converted here; no form defaults
            // are set on the client side.
            return FormEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.CreateDefaultFormEntityRequest request)
                {
                }, delegate (IWcfMarketingService service, WcfMarketingService.CreateDefaultFormEntityRequest request)
                {
                    return service.CreateDefaultFormEntity(request);
                }).Response);
        }

        /// <summary>
        /// Saves a FormEntity to the database.
        /// </summary>
        /// <param name="formEntity">form to be saved (created or updated)</param>
        /// <returns>saved instance of FormEntity</returns>
        /// <seealso cref="IMarketingAgent.SaveFormEntity(FormEntity)"/>
        public FormEntity SaveFormEntity(FormEntity formEntity)
        {
            // The outgoing entity is converted to the 8.5 wire type inside the request delegate.
            // The saved entity from the reply is converted back, so callers get the service's copy
            // rather than their own argument.
            return FormEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.SaveFormEntityRequest request)
                {
                    request.FormEntity = FormEntityConverter.ToServices85(formEntity);
                }, delegate (IWcfMarketingService service, WcfMarketingService.SaveFormEntityRequest request)
                {
                    return service.SaveFormEntity(request);
                }).Response);
        }

        /// <summary>
        /// Deletes a FormEntity from the database.
        /// </summary>
        /// <param name="formEntityId">id of the FormEntity to be deleted</param>
        /// <seealso cref="IMarketingAgent.DeleteFormEntity(int)"/>
        public void DeleteFormEntity(int formEntityId)
        {
            // The reply is discarded here: with no Response to convert, a delete reports nothing
            // back, and failures can surface only through Execute.
            Execute(delegate (WcfMarketingService.DeleteFormEntityRequest request)
                {
                    // The id is passed through as given; a zero or unknown id is handled by the
                    // service, not here.
                    request.FormEntityId = formEntityId;
                }, delegate (IWcfMarketingService service, WcfMarketingService.DeleteFormEntityRequest request)
                {
                    return service.DeleteFormEntity(request);
                });
        }

        /// <summary>
        /// Returns a new default (unsaved) FormSubmissionEntity instance used for storing form submissions.
        /// </summary>
        /// <seealso cref="IMarketingAgent.CreateDefaultFormSubmissionEntity()"/>
        public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
        {
            // As with CreateDefaultFormEntity, this request carries no fields, and the unsaved
            // default comes entirely from the service.
            return FormSubmissionEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request)
                {
                }, delegate (IWcfMarketingService service, WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request)
                {
                    return service.CreateDefaultFormSubmissionEntity(request);
                }).Response);
        }

        /// <summary>
        /// Saves a FormSubmissionEntity to the database.
        /// </summary>
        /// <param name="formSubmissionEntity">form submission to be saved (created or updated)</param>
        /// <returns>saved instance of FormSubmissionEntity</returns>
        /// <seealso cref="IMarketingAgent.SaveFormSubmissionEntity(FormSubmissionEntity)"/>
        public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
        {
            // FormSubmissionEntityConverter is used in both directions. If fields are added to
            // FormSubmissionEntity, both ToServices85 and FromServices85 must map them, or the
            // values will be lost on the round trip.
            return FormSubmissionEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.SaveFormSubmissionEntityRequest request)
                {
                    request.FormSubmissionEntity = FormSubmissionEntityConverter.ToServices85(formSubmissionEntity);
                }, delegate (IWcfMarketingService service, WcfMarketingService.SaveFormSubmissionEntityRequest request)
                {
                    return service.SaveFormSubmissionEntity(request);
                }).Response);
        }

        /// <summary>
        /// Deletes a FormSubmissionEntity from the database.
        /// </summary>
        /// <param name="formSubmissionEntityId">id of the FormSubmissionEntity to be deleted</param>
        /// <seealso cref="IMarketingAgent.DeleteFormSubmissionEntity(int)"/>
        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
        {
            // This follows the same pattern as DeleteFormEntity: the result of Execute is ignored
            // and nothing is returned to the caller.
            Execute(delegate (WcfMarketingService.DeleteFormSubmissionEntityRequest request)
                {
                    request.FormSubmissionEntityId = formSubmissionEntityId;
                }, delegate (IWcfMarketingService service, WcfMarketingService.DeleteFormSubmissionEntityRequest request)
                {
                    return service.DeleteFormSubmissionEntity(request);
                });
        }

        /// <summary>
        /// Loads a FormEntity from the database.
        /// </summary>
        /// <param name="formEntityId">id of the FormEntity to be loaded</param>
        /// <returns>instance of FormEntity</returns>
        /// <seealso cref="IMarketingAgent.GetFormEntity(int)"/>
        public FormEntity GetFormEntity(int formEntityId)
        {
            // Loads go through the same FormEntityConverter.FromServices85 as saves, so a form
            // read here and one returned from a save are mapped identically.
            return FormEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.GetFormEntityRequest request)
                {
                    request.FormEntityId = formEntityId;
                }, delegate (IWcfMarketingService service, WcfMarketingService.GetFormEntityRequest request)
                {
                    return service.GetFormEntity(request);
                }).Response);
        }

        /// <summary>
        /// Loads a FormSubmissionEntity from the database.
        /// </summary>
        /// <param name="formSubmissionEntityId">id of the FormSubmissionEntity to be loaded</param>
        /// <returns>instance of FormSubmissionEntity</returns>
        /// <seealso cref="IMarketingAgent.GetFormSubmissionEntity(int)"/>
        public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
        {
            // This id is a form submission id, not a form id; the two are passed to different
            // service operations.
            return FormSubmissionEntityConverter.FromServices85(Execute(delegate (WcfMarketingService.GetFormSubmissionEntityRequest request)
                {
                    request.FormSubmissionEntityId = formSubmissionEntityId;
                }, delegate (IWcfMarketingService service, WcfMarketingService.GetFormSubmissionEntityRequest request)
                {
                    return service.GetFormSubmissionEntity(request);
                }).Response);
        }

        #endregion
    }
}
