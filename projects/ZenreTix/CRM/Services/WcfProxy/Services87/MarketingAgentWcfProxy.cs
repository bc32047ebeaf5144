/*
 * Carries the marketing agent's form and form-submission operations to the version 8.7 WCF
 * marketing service. Each method passes Execute one lambda that fills a generated request and one
 * that calls the matching service operation. Entities going out pass through ToServices87
 * converters, and entities coming back pass through FromServices87. The create-default, save and
 * get methods return converted entities. The delete methods discard the result, and the captcha
 * check returns the response's bool directly.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services87;
using Conv = ZenreTix.Services87.Converters;
using Wcf = ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// This marks the class with the interface it implements and the v8_7 version value, which
	/// matches the Services87 types it uses.
	/// </summary>
	[AgentRemote(typeof(IMarketingAgent), Versions.v8_7)]
	public class MarketingAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfMarketingService>, IMarketingAgent
	{
        #region FormEntity

        /// <summary>
        /// A new form entity is requested from the service, not built locally, and the request
        /// carries no fields.
        /// </summary>
        public FormEntity CreateDefaultFormEntity()
        {
            return Conv.FormEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.CreateDefaultFormEntityRequest, Wcf.WcfMarketingService.CreateDefaultFormEntityResponse>(
                            request =>
                            {
                            },
                            (service, request) => service.CreateDefaultFormEntity(request)).Response);
        }

        public FormEntity SaveFormEntity(FormEntity formEntity)
        {
            // The returned FormEntity is converted from the service's response rather than being
            // the argument passed in.
            return Conv.FormEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.SaveFormEntityRequest, Wcf.WcfMarketingService.SaveFormEntityResponse>(
                            request =>
                            {
                                // The local entity has to be converted to the Services87 shape
                                // before it can be placed on the request.
                                request.FormEntity = Conv.FormEntityConverter.ToServices87(formEntity);
                            },
                            (service, request) => service.SaveFormEntity(request)).Response);
        }

        public void DeleteFormEntity(int formEntityId)
        {
            // Only the id is sent, and the Execute result is discarded, so the caller gets no
            // confirmation value back.
            Execute<Wcf.WcfMarketingService.DeleteFormEntityRequest, Wcf.WcfMarketingService.DeleteFormEntityResponse>(
                request =>
                {
                    request.FormEntityId = formEntityId;
                },
                (service, request) => service.DeleteFormEntity(request));
        }

        #endregion
        #region FormSubmissionEntity

        public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
        {
            // This mirrors CreateDefaultFormEntity, but for submissions: an empty request is sent
            // and the response is converted.
            return Conv.FormSubmissionEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest, Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse>(
                            request =>
                            {
                            },
                            (service, request) => service.CreateDefaultFormSubmissionEntity(request)).Response);
        }

        public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
        {
            // As with SaveFormEntity, the caller receives the service's response after conversion,
            // not the submission it passed in.
            return Conv.FormSubmissionEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest, Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse>(
                            request =>
                            {
                                // The submission is converted to the service type before sending.
                                request.FormSubmissionEntity = Conv.FormSubmissionEntityConverter.ToServices87(formSubmissionEntity);
                            },
                            (service, request) => service.SaveFormSubmissionEntity(request)).Response);
        }

        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
        {
            // Like DeleteFormEntity, this sends only the id and ignores the result.
            Execute<Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest, Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse>(
                request =>
                {
                    request.FormSubmissionEntityId = formSubmissionEntityId;
                },
                (service, request) => service.DeleteFormSubmissionEntity(request));
        }

        #endregion
        #region Form related Methods

        public FormEntity GetFormEntity(int formEntityId)
        {
            // This fetches one form by id and converts it with the same converter as the save and
            // create results, so all three return the same local type.
            return Conv.FormEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.GetFormEntityRequest, Wcf.WcfMarketingService.GetFormEntityResponse>(
                            request =>
                            {
                                request.FormEntityId = formEntityId;
                            },
                            (service, request) => service.GetFormEntity(request)).Response);
        }

        public bool VerifyGoogleRecaptcha(string token, string optionalSecretKey)
        {
            // The response is a plain bool, so it is returned as is, with no converter step.
            return Execute<Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest, Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse>(
                        request =>
                        {
                            request.Token = token;
                            // Both strings are copied into the request as given; a null secret key
                            // is forwarded and no default is put in its place here.
                            request.OptionalSecretKey = optionalSecretKey;
                        },
                        (service, request) => service.VerifyGoogleRecaptcha(request)).Response;
        }

        public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
        {
            // This fetches a single submission by id and converts it the same way as the save and
            // create-default results.
            return Conv.FormSubmissionEntityConverter.FromServices87(
                        Execute<Wcf.WcfMarketingService.GetFormSubmissionEntityRequest, Wcf.WcfMarketingService.GetFormSubmissionEntityResponse>(
                            request =>
                            {
                                request.FormSubmissionEntityId = formSubmissionEntityId;
                            },
                            (service, request) => service.GetFormSubmissionEntity(request)).Response);
        }

        #endregion
    }
}
