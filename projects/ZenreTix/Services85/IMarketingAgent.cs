namespace ZenreTix.Services85
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.Services85.FormEntity CreateDefaultFormEntity();
        ZenreTix.Services85.FormEntity SaveFormEntity(ZenreTix.Services85.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.Services85.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.Services85.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services85.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.Services85.FormEntity GetFormEntity(int formEntityId);
        ZenreTix.Services85.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
    }
}
