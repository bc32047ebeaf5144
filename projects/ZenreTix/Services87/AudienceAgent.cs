/*
 * Adapts the audience service to the older Services87 types by handing every call to InnerAgent,
 * inherited from AgentBase, with one of three data paths: layout entities and config parameters
 * are turned into the current types with FromServices87 on the way in and back with ToServices87
 * on the way out, while strings, ids and images pass through unconverted. The class declares no
 * fields of its own. Save, delete and set calls go straight to the current service, and no method
 * here needs another to have been called first.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Exposes layout settings, config parameters and default images with the older data types,
    /// forwarding each call to InnerAgent.
    /// </summary>
    public class AudienceAgent : AgentBase<ZenreTix.CRM.Services.IAudienceAgent>, ZenreTix.Services87.IAudienceAgent
    {
        public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
            // The default comes from the current service, so its starting values follow that
            // service's rules. This layer only converts it to the older type.
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.CreateDefaultAudienceLayoutEntity();
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
        {
            // The entity that is returned comes from the current service after the save, so
            // callers should use it rather than the object they sent.
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.SaveAudienceLayoutEntity(AudienceLayoutEntityConverter.FromServices87(audienceLayoutEntity));
            // The same converter pair is used in both directions, so a field that the pair does
            // not map is lost on the way in and is also missing from the returned entity.
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Only the id is passed, so no converter is involved. There is no try or catch here,
            // so any exception from the current service reaches the caller unchanged.
            InnerAgent.DeleteAudienceLayoutEntity(audienceLayoutEntityId);
        }

        public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
        {
            // Only the parameter is converted, and the layout name goes through as a plain string.
            ZenreTix.CRM.Services.AudienceConfigParameter result = InnerAgent.SaveConfigParameter(layoutName, AudienceConfigParameterConverter.FromServices87(configParameter));
            // The saved parameter is converted back, so the caller gets the stored state as the
            // current service reports it.
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        /// <summary>
        /// The Value variants return the raw string and skip the parameter converter entirely.
        /// </summary>
        public string GetConfigParameterValue(string layoutName, string parameterName)
        {
            return InnerAgent.GetConfigParameterValue(layoutName, parameterName);
        }

        public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            // Unlike GetConfigParameterValue, this returns the whole parameter object converted to
            // the older type.
            ZenreTix.CRM.Services.AudienceConfigParameter result = InnerAgent.GetConfigParameter(layoutName, parameterName);
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            // As with the layout delete, both names are forwarded as given and nothing is returned
            // or checked here.
            InnerAgent.DeleteConfigParameter(layoutName, parameterName);
        }

        /// <summary>
        /// The "My" variants take no person id, so which user they apply to is decided by the
        /// current service.
        /// </summary>
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            ZenreTix.CRM.Services.AudienceConfigParameter result = InnerAgent.GetMyConfigParameter(parameterName);
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public string GetMyConfigParameterValue(string parameterName)
        {
            return InnerAgent.GetMyConfigParameterValue(parameterName);
        }

        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            // The OnPerson variants name the user with an explicit person id, unlike the My
            // variants.
            return InnerAgent.GetConfigParameterValueOnPerson(parameterName, personId);
        }

        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            ZenreTix.CRM.Services.AudienceConfigParameter result = InnerAgent.GetConfigParameterOnPerson(parameterName, personId);
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            // List results use the array form of ToServices87, so the whole array is converted in
            // one call.
            ZenreTix.CRM.Services.AudienceConfigParameter[] result = InnerAgent.GetConfigParametersByLayoutName(layoutName);
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            // Same as GetConfigParametersByLayoutName, except that the current service picks the
            // user.
            ZenreTix.CRM.Services.AudienceConfigParameter[] result = InnerAgent.GetMyConfigParameters();
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            ZenreTix.CRM.Services.AudienceConfigParameter[] result = InnerAgent.GetConfigParametersOnPerson(personId);
            return AudienceConfigParameterConverter.ToServices87(result);
        }

        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Layouts can be fetched by id, by name, for the current user or for a person id. All
            // four forward the key and convert the entity back in the same way.
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.GetAudienceLayoutEntity(audienceLayoutEntityId);
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            // The layout name is forwarded as given. Any matching rules, such as case, are decided
            // by the current service.
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.GetAudienceLayoutByName(layoutName);
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.GetMyAudienceLayout();
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            ZenreTix.CRM.Services.AudienceLayoutEntity result = InnerAgent.GetAudienceLayoutOnPerson(personId);
            return AudienceLayoutEntityConverter.ToServices87(result);
        }

        /// <summary>
        /// Images are System.Drawing.Image in both versions and are passed through as the same
        /// object, with no conversion or copy made here.
        /// </summary>
        public System.Drawing.Image GetDefaultProjectImage(string layoutName)
        {
            return InnerAgent.GetDefaultProjectImage(layoutName);
        }

        public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
        {
            // The image object is handed on as is. Nothing here checks its format or size before
            // the current service receives it.
            InnerAgent.SetDefaultProjectImage(layoutName, image);
        }

        public void SetDefaultPersonImage(string layoutName, System.Drawing.Image image)
        {
            InnerAgent.SetDefaultPersonImage(layoutName, image);
        }

        public System.Drawing.Image GetDefaultPersonImage(string layoutName)
        {
            return InnerAgent.GetDefaultPersonImage(layoutName);
        }

        public void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image)
        {
            // The setter and getter pairs for person image, country flag and logo follow the same
            // pass-through pattern as the project image.
            InnerAgent.SetDefaultCountryFlag(layoutName, image);
        }

        public System.Drawing.Image GetDefaultCountryFlag(string layoutName)
        {
            return InnerAgent.GetDefaultCountryFlag(layoutName);
        }

        public System.Drawing.Image GetLogoImage(string layoutName)
        {
            return InnerAgent.GetLogoImage(layoutName);
        }

        public void SetLogoImage(string layoutName, System.Drawing.Image image)
        {
            // As with the other setters, nothing is returned, so a caller has to use GetLogoImage
            // to see what was stored.
            InnerAgent.SetLogoImage(layoutName, image);
        }
    }
}
