namespace ZenreTix.Services84
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.DCF.Services.Versioned.FormEntity CreateDefaultFormEntity();
        ZenreTix.DCF.Services.Versioned.FormEntity SaveFormEntity(ZenreTix.DCF.Services.Versioned.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.DCF.Services.Versioned.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.DCF.Services.Versioned.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.DCF.Services.Versioned.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.DCF.Services.Versioned.FormEntity GetFormEntity(int formEntityId);
        ZenreTix.DCF.Services.Versioned.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
    }
}
