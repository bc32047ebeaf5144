namespace ZenreTix.Services87
{
    [Agent("Audience Agent", "Interface for the Audience Agent. Services specific to the Audience client")]
    public interface IAudienceAgent : IAgent
    {
        ZenreTix.Services87.AudienceLayoutEntity CreateDefaultAudienceLayoutEntity();
        ZenreTix.Services87.AudienceLayoutEntity SaveAudienceLayoutEntity(ZenreTix.Services87.AudienceLayoutEntity audienceLayoutEntity);
        void DeleteAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services87.AudienceConfigParameter SaveConfigParameter(string layoutName, ZenreTix.Services87.AudienceConfigParameter configParameter);
        string GetConfigParameterValue(string layoutName, string parameterName);
        ZenreTix.Services87.AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName);
        void DeleteConfigParameter(string layoutName, string parameterName);
        ZenreTix.Services87.AudienceConfigParameter GetMyConfigParameter(string parameterName);
        string GetMyConfigParameterValue(string parameterName);
        string GetConfigParameterValueOnPerson(string parameterName, int personId);
        ZenreTix.Services87.AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId);
        ZenreTix.Services87.AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName);
        ZenreTix.Services87.AudienceConfigParameter[] GetMyConfigParameters();
        ZenreTix.Services87.AudienceConfigParameter[] GetConfigParametersOnPerson(int personId);
        ZenreTix.Services87.AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId);
        ZenreTix.Services87.AudienceLayoutEntity GetAudienceLayoutByName(string layoutName);
        ZenreTix.Services87.AudienceLayoutEntity GetMyAudienceLayout();
        ZenreTix.Services87.AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId);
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
