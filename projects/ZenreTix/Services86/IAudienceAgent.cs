namespace ZenreTix.Services86
{
    [Agent("Audience Agent", "Interface for the Audience Agent. Services specific to the Audience client")]
    public interface IAudienceAgent : IAgent
    {
        ZenreTix.Services86.AudienceLayoutEntity CreateDefaultAudienceLayoutEntity();
        ZenreTix.Services86.AudienceLayoutEntity SaveAudienceLayoutEntity(ZenreTix.Services86.AudienceLayoutEntity audienceLayoutEntity);
        void DeleteAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services86.AudienceConfigParameter SaveConfigParameter(string layoutName, ZenreTix.Services86.AudienceConfigParameter configParameter);
        string GetConfigParameterValue(string layoutName, string parameterName);
        ZenreTix.Services86.AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName);
        void DeleteConfigParameter(string layoutName, string parameterName);
        ZenreTix.Services86.AudienceConfigParameter GetMyConfigParameter(string parameterName);
        string GetMyConfigParameterValue(string parameterName);
        string GetConfigParameterValueOnPerson(string parameterName, int personId);
        ZenreTix.Services86.AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId);
        ZenreTix.Services86.AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName);
        ZenreTix.Services86.AudienceConfigParameter[] GetMyConfigParameters();
        ZenreTix.Services86.AudienceConfigParameter[] GetConfigParametersOnPerson(int personId);
        ZenreTix.Services86.AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services86.AudienceLayoutEntity GetAudienceLayoutByName(string layoutName);
        ZenreTix.Services86.AudienceLayoutEntity GetMyAudienceLayout();
        ZenreTix.Services86.AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId);
        System.Drawing.Image GetDefaultProjectImage(string layoutName);
        void SetDefaultProjectImage(string layoutName, System.Drawing.Image image);
        void SetDefaultPersonImage(string layoutName, System.Drawing.Image image);
        System.Drawing.Image GetDefaultPersonImage(string layoutName);
        void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image);
        System.Drawing.Image GetDefaultCountryFlag(string layoutName);
        System.Drawing.Image GetLogoImage(string layoutName);
        void SetLogoImage(string layoutName, System.Drawing.Image image);
    }
}
