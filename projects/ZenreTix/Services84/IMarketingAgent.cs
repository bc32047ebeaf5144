namespace ZenreTix.Services84
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.Services84.FormEntity CreateDefaultFormEntity();
        ZenreTix.Services84.FormEntity SaveFormEntity(ZenreTix.Services84.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.Services84.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.Services84.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services84.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.Services84.FormEntity GetFormEntity(int formEntityId);
        ZenreTix.Services84.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
    }
}
