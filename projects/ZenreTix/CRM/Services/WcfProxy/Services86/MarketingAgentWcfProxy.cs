/*
 * Implements IMarketingAgent as a client of the Services86 marketing service, covering forms and
 * form submissions. Each method passes Execute one lambda that fills the typed request and another
 * that calls the matching IWcfMarketingService operation. Entities going out are converted with
 * ToServices86, and Response values coming back are converted with FromServices86. Delete methods
 * are the exception: they return nothing, so their result is dropped and never converted.
 */
using System.ServiceModel;
using ZenreTix.CRM;
using ZenreTix.CRM.Services.Reflection;
using Wcf = ZenreTix.Services86.Wcf;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Tags this proxy with the IMarketingAgent contract and the version value 86, cast to
    /// ServiceAgentVersion, which matches the Services86 namespace the proxy talks to.
    /// </summary>
    [AgentRemote(typeof(IMarketingAgent), (ServiceAgentVersion)86)]
    public class MarketingAgentWcfProxy : SoWcfClient<Wcf.IWcfMarketingService>, IMarketingAgent
{
        #region IMarketingAgent Members

        /// <summary>
        /// Sends an empty request, so the form entity that comes back is built entirely from what
        /// the service returns.
        /// </summary>
        public FormEntity CreateDefaultFormEntity()
{
            return FormEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.CreateDefaultFormEntityRequest, Wcf.WcfMarketingService.CreateDefaultFormEntityResponse>((request) =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultFormEntity(request);
            }).Response);
        }

        /// <summary>
        /// The argument is converted outbound before the call. The returned FormEntity is converted
        /// from the service's response, not from the argument, so callers should keep the return
        /// value rather than the object they passed in.
        /// </summary>
        public FormEntity SaveFormEntity(FormEntity formEntity)
{
            return FormEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.SaveFormEntityRequest, Wcf.WcfMarketingService.SaveFormEntityResponse>((request) =>
            {
                request.FormEntity = FormEntityConverter.ToServices86(formEntity);
            }, (service, request) =>
            {
                return service.SaveFormEntity(request);
            }).Response);
        }

        /// <summary>
        /// Only the id is sent. The Execute result is ignored, so apart from anything Execute
        /// itself throws, the caller gets no report of the outcome.
        /// </summary>
        public void DeleteFormEntity(int formEntityId)
{
            Execute<Wcf.WcfMarketingService.DeleteFormEntityRequest, Wcf.WcfMarketingService.DeleteFormEntityResponse>((request) =>
            {
                request.FormEntityId = formEntityId;
            }, (service, request) =>
            {
                return service.DeleteFormEntity(request);
            });
        }

        /// <summary>
        /// Mirrors CreateDefaultFormEntity for submissions, using an empty request and
        /// FormSubmissionEntityConverter for the reply.
        /// </summary>
        public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
{
            return FormSubmissionEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest, Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse>((request) =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultFormSubmissionEntity(request);
            }).Response);
        }

        /// <summary>
        /// Follows the same round trip as SaveFormEntity: the submission is converted out with
        /// ToServices86, and the returned entity is converted back from the response.
        /// </summary>
        public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
{
            return FormSubmissionEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest, Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse>((request) =>
            {
                request.FormSubmissionEntity = FormSubmissionEntityConverter.ToServices86(formSubmissionEntity);
            }, (service, request) =>
            {
                return service.SaveFormSubmissionEntity(request);
            }).Response);
        }

        /// <summary>
        /// Like DeleteFormEntity, this sends only the id and discards the response.
        /// </summary>
        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
{
            Execute<Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest, Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse>((request) =>
            {
                request.FormSubmissionEntityId = formSubmissionEntityId;
            }, (service, request) =>
            {
                return service.DeleteFormSubmissionEntity(request);
            });
        }

        /// <summary>
        /// The id is forwarded unchecked, so zero or negative values reach the service as given,
        /// and the converter decides what a missing result becomes.
        /// </summary>
        public FormEntity GetFormEntity(int formEntityId)
{
            return FormEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.GetFormEntityRequest, Wcf.WcfMarketingService.GetFormEntityResponse>((request) =>
            {
                request.FormEntityId = formEntityId;
            }, (service, request) =>
            {
                return service.GetFormEntity(request);
            }).Response);
        }

        /// <summary>
        /// Same lookup as GetFormEntity, but for submissions, converted with
        /// FormSubmissionEntityConverter.
        /// </summary>
        public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
{
            return FormSubmissionEntityConverter.FromServices86(Execute<Wcf.WcfMarketingService.GetFormSubmissionEntityRequest, Wcf.WcfMarketingService.GetFormSubmissionEntityResponse>((request) =>
            {
                request.FormSubmissionEntityId = formSubmissionEntityId;
            }, (service, request) =>
            {
                return service.GetFormSubmissionEntity(request);
            }).Response);
        }

        #endregion
    }
}
