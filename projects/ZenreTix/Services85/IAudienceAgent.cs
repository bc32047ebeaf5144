namespace ZenreTix.Services85
{
    [Agent("Audience Agent", "Interface for the Audience Agent. Services specific to the Audience client")]
    public interface IAudienceAgent : IAgent
    {
        ZenreTix.Services85.AudienceLayoutEntity CreateDefaultAudienceLayoutEntity();
        ZenreTix.Services85.AudienceLayoutEntity SaveAudienceLayoutEntity(ZenreTix.Services85.AudienceLayoutEntity audienceLayoutEntity);
        void DeleteAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services85.AudienceConfigParameter SaveConfigParameter(string layoutName, ZenreTix.Services85.AudienceConfigParameter configParameter);
        string GetConfigParameterValue(string layoutName, string parameterName);
        ZenreTix.Services85.AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName);
        void DeleteConfigParameter(string layoutName, string parameterName);
        ZenreTix.Services85.AudienceConfigParameter GetMyConfigParameter(string parameterName);
        string GetMyConfigParameterValue(string parameterName);
        string GetConfigParameterValueOnPerson(string parameterName, int personId);
        ZenreTix.Services85.AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId);
        ZenreTix.Services85.AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName);
        ZenreTix.Services85.AudienceConfigParameter[] GetMyConfigParameters();
        ZenreTix.Services85.AudienceConfigParameter[] GetConfigParametersOnPerson(int personId);
        ZenreTix.Services85.AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services85.AudienceLayoutEntity GetAudienceLayoutByName(string layoutName);
        ZenreTix.Services85.AudienceLayoutEntity GetMyAudienceLayout();
        ZenreTix.Services85.AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId);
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
