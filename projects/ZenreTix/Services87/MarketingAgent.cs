/*
 * Handles marketing forms and their submissions on the Services87 surface by passing each call to
 * InnerAgent from AgentBase. Entities are converted into the inner type before a save and
 * converted back on the way out. Ids, tokens and booleans cross unchanged. FormEntity and
 * FormSubmissionEntity each follow the same create-default, save, get and delete set.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class MarketingAgent : AgentBase<ZenreTix.CRM.Services.IMarketingAgent>, IMarketingAgent
    {
        public ZenreTix.Services87.FormEntity CreateDefaultFormEntity()
        {
            return FormEntityConverter.ToServices87(InnerAgent.CreateDefaultFormEntity());
        }

        /// <summary>
        /// The entity makes two conversions, in and out; callers should use the returned value,
        /// since it is whatever the inner save produced.
        /// </summary>
        public ZenreTix.Services87.FormEntity SaveFormEntity(ZenreTix.Services87.FormEntity formEntity)
        {
            return FormEntityConverter.ToServices87(InnerAgent.SaveFormEntity(FormEntityConverter.FromServices87(formEntity)));
        }

        /// <summary>
        /// Delete needs only the id, so nothing is converted.
        /// </summary>
        public void DeleteFormEntity(int formEntityId)
        {
            InnerAgent.DeleteFormEntity(formEntityId);
        }

        public ZenreTix.Services87.FormSubmissionEntity CreateDefaultFormSubmissionEntity()
        {
            return FormSubmissionEntityConverter.ToServices87(InnerAgent.CreateDefaultFormSubmissionEntity());
        }

        /// <summary>
        /// Same two-way conversion as SaveFormEntity, but through FormSubmissionEntityConverter.
        /// </summary>
        public ZenreTix.Services87.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services87.FormSubmissionEntity formSubmissionEntity)
        {
            return FormSubmissionEntityConverter.ToServices87(InnerAgent.SaveFormSubmissionEntity(FormSubmissionEntityConverter.FromServices87(formSubmissionEntity)));
        }

        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
        {
            InnerAgent.DeleteFormSubmissionEntity(formSubmissionEntityId);
        }

        public ZenreTix.Services87.FormEntity GetFormEntity(int formEntityId)
        {
            return FormEntityConverter.ToServices87(InnerAgent.GetFormEntity(formEntityId));
        }

        /// <summary>
        /// Both strings go to the inner agent as given, and the bool verdict comes back unchanged;
        /// how an empty optionalSecretKey is handled is not decided here.
        /// </summary>
        public bool VerifyGoogleRecaptcha(string token, string optionalSecretKey)
        {
            return InnerAgent.VerifyGoogleRecaptcha(token, optionalSecretKey);
        }

        public ZenreTix.Services87.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
        {
            return FormSubmissionEntityConverter.ToServices87(InnerAgent.GetFormSubmissionEntity(formSubmissionEntityId));
        }
    }
}
