namespace ZenreTix.Services87
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.Services87.FormEntity CreateDefaultFormEntity();
        ZenreTix.Services87.FormEntity SaveFormEntity(ZenreTix.Services87.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.Services87.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.Services87.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services87.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.Services87.FormEntity GetFormEntity(int formEntityId);
        bool VerifyGoogleRecaptcha(string token, string optionalSecretKey);
        ZenreTix.Services87.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
    }
}
