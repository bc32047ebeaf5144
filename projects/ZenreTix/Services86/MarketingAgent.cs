/*
 * Exposes form and form-submission storage from the Services86 marketing contract by delegating to
 * the inner CRM marketing agent that AgentBase supplies. Entities are converted with
 * FormEntityConverter or FormSubmissionEntityConverter on the way in and out, while ids pass
 * straight through. For each entity kind, the CreateDefault, Save, Get and Delete calls share the
 * same forwarding shape.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class MarketingAgent : AgentBase<ZenreTix.CRM.Services.IMarketingAgent>, ZenreTix.Services86.IMarketingAgent
    {
        public FormEntity CreateDefaultFormEntity()
        {
            return FormEntityConverter.ToServices86(InnerAgent.CreateDefaultFormEntity());
        }

        public FormEntity SaveFormEntity(FormEntity formEntity)
        {
            // The caller's entity is converted to the inner type before saving. What is converted
            // back and returned is the inner save's result, not the argument.
            return FormEntityConverter.ToServices86(InnerAgent.SaveFormEntity(FormEntityConverter.FromServices86(formEntity)));
        }

        public void DeleteFormEntity(int formEntityId)
        {
            InnerAgent.DeleteFormEntity(formEntityId);
        }

        public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
        {
            return FormSubmissionEntityConverter.ToServices86(InnerAgent.CreateDefaultFormSubmissionEntity());
        }

        public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
        {
            return FormSubmissionEntityConverter.ToServices86(InnerAgent.SaveFormSubmissionEntity(FormSubmissionEntityConverter.FromServices86(formSubmissionEntity)));
        }

        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
        {
            InnerAgent.DeleteFormSubmissionEntity(formSubmissionEntityId);
        }

        public FormEntity GetFormEntity(int formEntityId)
        {
            return FormEntityConverter.ToServices86(InnerAgent.GetFormEntity(formEntityId));
        }

        public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
        {
            return FormSubmissionEntityConverter.ToServices86(InnerAgent.GetFormSubmissionEntity(formSubmissionEntityId));
        }
    }
}
