/*
 * Contract, derived from IAgent, for audience layouts, their named configuration parameters and
 * default images per layout. Most calls are keyed by a layout name string; others take an entity
 * id or a person id, and the My variants take no person or layout argument. Layout entities have a
 * create-default, save and delete trio, and each image getter is paired with a setter that takes a
 * System.Drawing.Image.
 */
using System.Drawing;

namespace ZenreTix.Services88
{
  [Agent("Audience Agent", "Interface for the Audience Agent. Services specific to the Audience client")]
  public interface IAudienceAgent : IAgent
  {
    AudienceLayoutEntity CreateDefaultAudienceLayoutEntity();

    AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity);

    void DeleteAudienceLayoutEntity(int audienceLayoutEntityId);

    AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter);

    /// <summary>
    /// Each kind of lookup comes in two forms: the Value forms return a plain string, and the
    /// others return the whole AudienceConfigParameter.
    /// </summary>
    string GetConfigParameterValue(string layoutName, string parameterName);

    AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName);

    void DeleteConfigParameter(string layoutName, string parameterName);

    AudienceConfigParameter GetMyConfigParameter(string parameterName);

    string GetMyConfigParameterValue(string parameterName);

    string GetConfigParameterValueOnPerson(string parameterName, int personId);

    AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId);

    AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName);

    AudienceConfigParameter[] GetMyConfigParameters();

    AudienceConfigParameter[] GetConfigParametersOnPerson(int personId);

    AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId);

    AudienceLayoutEntity GetAudienceLayoutByName(string layoutName);

    AudienceLayoutEntity GetMyAudienceLayout();

    AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId);

    Image GetDefaultProjectImage(string layoutName);

    void SetDefaultProjectImage(string layoutName, Image image);

    void SetDefaultPersonImage(string layoutName, Image image);

    Image GetDefaultPersonImage(string layoutName);

    void SetDefaultCountryFlag(string layoutName, Image image);

    Image GetDefaultCountryFlag(string layoutName);

    Image GetLogoImage(string layoutName);

    void SetLogoImage(string layoutName, Image image);
  }
}
