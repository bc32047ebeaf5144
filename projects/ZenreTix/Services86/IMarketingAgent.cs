namespace ZenreTix.Services86
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.Services86.FormEntity CreateDefaultFormEntity();
        ZenreTix.Services86.FormEntity SaveFormEntity(ZenreTix.Services86.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.Services86.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.Services86.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services86.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.Services86.FormEntity GetFormEntity(int formEntityId);
        ZenreTix.Services86.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
    }
}
