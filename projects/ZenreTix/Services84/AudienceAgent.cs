/*
 * Wraps the inner audience agent, converting layout entities and config parameters between the
 * Services84 and inner types while passing names, ids, strings and System.Drawing images straight
 * through. Each method makes exactly one InnerAgent call. Saves convert the incoming object with
 * FromServices84 and then convert whatever InnerAgent returns with ToServices84. No fields are
 * declared, so nothing is cached between calls.
 */
using ZenreTix.Services84.Converters;

using System.Drawing;

namespace ZenreTix.Services84;

public class AudienceAgent : AgentBase<ZenreTix.CRM.Services.IAudienceAgent>, IAudienceAgent, IAgent
{
    public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
    {
        // The default layout entity is built by InnerAgent; this method only converts it.
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAudienceLayoutEntity());
    }

    public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
    {
        // The value returned is a fresh conversion of InnerAgent's save result, so callers should
        // use it rather than the entity they passed in to see what was stored.
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.SaveAudienceLayoutEntity(AudienceLayoutEntityConverter.FromServices84(audienceLayoutEntity)));
    }

    public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
    {
        this.InnerAgent.DeleteAudienceLayoutEntity(audienceLayoutEntityId);
    }

    public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
    {
        // The layout name travels beside the converted parameter rather than inside it, so the
        // same parameter object can be saved under different layouts.
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.SaveConfigParameter(layoutName, AudienceConfigParameterConverter.FromServices84(configParameter)));
    }

    public string GetConfigParameterValue(string layoutName, string parameterName)
    {
        // Returns only the raw value string with no converter, whereas GetConfigParameter below
        // returns the whole converted parameter object for the same two keys.
        return this.InnerAgent.GetConfigParameterValue(layoutName, parameterName);
    }

    public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
    {
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetConfigParameter(layoutName, parameterName));
    }

    public void DeleteConfigParameter(string layoutName, string parameterName)
    {
        this.InnerAgent.DeleteConfigParameter(layoutName, parameterName);
    }

    public AudienceConfigParameter GetMyConfigParameter(string parameterName)
    {
        // The methods starting with My take no layout or person argument; InnerAgent decides which
        // layout or person they refer to.
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetMyConfigParameter(parameterName));
    }

    public string GetMyConfigParameterValue(string parameterName)
    {
        return this.InnerAgent.GetMyConfigParameterValue(parameterName);
    }

    public string GetConfigParameterValueOnPerson(string parameterName, int personId)
    {
        // The person-specific methods take parameterName first and personId second, the reverse of
        // the id-first order used elsewhere.
        return this.InnerAgent.GetConfigParameterValueOnPerson(parameterName, personId);
    }

    public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
    {
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetConfigParameterOnPerson(parameterName, personId));
    }

    public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
    {
        // The array overload of AudienceConfigParameterConverter.ToServices84 converts every
        // element of the returned array in one call.
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetConfigParametersByLayoutName(layoutName));
    }

    public AudienceConfigParameter[] GetMyConfigParameters()
    {
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetMyConfigParameters());
    }

    public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
    {
        return AudienceConfigParameterConverter.ToServices84(this.InnerAgent.GetConfigParametersOnPerson(personId));
    }

    public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
    {
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.GetAudienceLayoutEntity(audienceLayoutEntityId));
    }

    public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
    {
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.GetAudienceLayoutByName(layoutName));
    }

    public AudienceLayoutEntity GetMyAudienceLayout()
    {
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.GetMyAudienceLayout());
    }

    public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
    {
        return AudienceLayoutEntityConverter.ToServices84(this.InnerAgent.GetAudienceLayoutOnPerson(personId));
    }

    public Image GetDefaultProjectImage(string layoutName)
    {
        // Images are System.Drawing.Image objects passed through untouched in both directions;
        // this method neither copies, resizes nor disposes them.
        return this.InnerAgent.GetDefaultProjectImage(layoutName);
    }

    public void SetDefaultProjectImage(string layoutName, Image image)
    {
        // Every image setter in this class is keyed only by layoutName and returns nothing, so
        // failure shows up only as an exception from InnerAgent.
        this.InnerAgent.SetDefaultProjectImage(layoutName, image);
    }

    public void SetDefaultPersonImage(string layoutName, Image image)
    {
        this.InnerAgent.SetDefaultPersonImage(layoutName, image);
    }

    public Image GetDefaultPersonImage(string layoutName)
    {
        return this.InnerAgent.GetDefaultPersonImage(layoutName);
    }

    public void SetDefaultCountryFlag(string layoutName, Image image)
    {
        this.InnerAgent.SetDefaultCountryFlag(layoutName, image);
    }

    public Image GetDefaultCountryFlag(string layoutName)
    {
        return this.InnerAgent.GetDefaultCountryFlag(layoutName);
    }

    public Image GetLogoImage(string layoutName)
    {
        return this.InnerAgent.GetLogoImage(layoutName);
    }

    public void SetLogoImage(string layoutName, Image image)
    {
        this.InnerAgent.SetLogoImage(layoutName, image);
    }
}
