using System;
using ZenreTix.DCF.Services;
using ZenreTix.Exceptions;
using System.Drawing;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the AudienceAgent service.
    /// </summary>
    public class AudienceAgent : AgentBase<ZenreTix.CRM.Services.IAudienceAgent>, IAudienceAgent
    {
        #region IAudienceAgent Members

        #region Config Methods

        /// <summary>
        /// Create AudienceLayoutEntity with default values.
        /// </summary>
        /// <returns>AudienceLayoutEntity.</returns>
        public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
            // The default layout entity is built by the current service and converted here.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.CreateDefaultAudienceLayoutEntity());
        }

        /// <summary>
		/// Save the audience layout entity.
		/// </summary>
		/// <param name="audienceLayoutEntity">The AudienceLayoutEntity to update.</param>
		/// <returns>Updated AudienceLayoutEntity.</returns>
		public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
        {
            // Saving converts in both directions, so the caller gets the stored state in the older
            // shape, including any values the inner agent assigned.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.SaveAudienceLayoutEntity(Converters.AudienceLayoutEntityConverter.FromServices88(audienceLayoutEntity)));
        }

        /// <summary>
        /// Delete an AudienceLayoutEntity.
        /// </summary>
        /// <param name="audienceLayoutEntityId">AudienceLayoutEntity's identification number.</param>
        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Delete goes by id alone; no conversion is needed.
            InnerAgent.DeleteAudienceLayoutEntity(audienceLayoutEntityId);
        }

        /// <summary>
        /// Save a config parameter on a layout. Overwrites value it it already exists.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="configParameter">AudienceConfigParameter to update.</param>
        /// <returns>Updated AudienceConfigParameter.</returns>
        public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
        {
            // An existing value under the same parameter name on the layout is overwritten, and
            // the saved parameter is converted back for the caller.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.SaveConfigParameter(layoutName, Converters.AudienceConfigParameterConverter.FromServices88(configParameter)));
        }

        /// <summary>
        /// Get the value of a config parameter on a layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns>Parameter value.</returns>
        public string GetConfigParameterValue(string layoutName, string parameterName)
        {
            // The raw string value is returned without conversion.
            return InnerAgent.GetConfigParameterValue(layoutName, parameterName);
        }

        /// <summary>
        /// Get an AudienceConfigParameter by name on layout name.
        /// </summary>
        /// <param name="layoutName">Name of the audience layout.</param>
        /// <param name="parameterName">Parameter name.</param>
        /// <returns>AudienceConfigParameter.</returns>
        public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            // Lookup by layout and parameter name; the result is converted to the older type.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetConfigParameter(layoutName, parameterName));
        }

        /// <summary>
        /// Delete an AudienceConfigParameter.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="parameterName">Name of the parameter to delete.</param>
        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            // Deletes by layout and parameter name; no result is returned.
            InnerAgent.DeleteConfigParameter(layoutName, parameterName);
        }

        #endregion // Config Methods

        #region Config Methods On Person

        /// <summary>
        /// Get a config parameter on the logged in person
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns>The config parameter.</returns>
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            // The logged in person is resolved by the inner agent, not by this facade.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetMyConfigParameter(parameterName));
        }

        /// <summary>
        /// Get a config parameter on the logged in person
        /// </summary>
        /// <param name="parameterName">Name of the parameter. Used to uniquely identify a value.</param>
        /// <returns>Parameter value.</returns>
        public string GetMyConfigParameterValue(string parameterName)
        {
            // Returns only the value string for the logged in person's parameter.
            return InnerAgent.GetMyConfigParameterValue(parameterName);
        }

        /// <summary>
        /// Get a config parameter value on the specified person
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="personId">Person id.</param>
        /// <returns>Parameter value.</returns>
        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            // Person-specific value lookup, forwarded unchanged.
            return InnerAgent.GetConfigParameterValueOnPerson(parameterName, personId);
        }

        /// <summary>
        /// Get a config parameter on the specified person
        /// </summary>
        /// <param name="parameterName">Name of the parameter. Used to uniquely identify a value.</param>
        /// <param name="personId">Person id.</param>
        /// <returns>The config parameter.</returns>
        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            // Person-specific parameter object, converted to the older type.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetConfigParameterOnPerson(parameterName, personId));
        }

        #endregion // Config Methods On Person

        #region misc
        /// <summary>
        /// Return the config parameters on a layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>Array of AudienceConfigParameters.</returns>
        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            // All parameters for the layout are converted as one array.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetConfigParametersByLayoutName(layoutName));
        }

        /// <summary>
        /// Return an array of AudienceConfigParameter-s that the logged in user can use.
        /// </summary>
        /// <returns>Array of AudienceConfigParameters</returns>
        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            // The set the logged in user may use is chosen by the inner agent.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetMyConfigParameters());
        }

        #endregion // misc

        #region misc On Person
        /// <summary>
        /// Return an array of AudienceConfigParameter-s that the specified person can use.
        /// </summary>
        /// <param name="personId">Person id.</param>
        /// <returns>Array of AudienceConfigParameters</returns>
        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            // Same as the logged in variant, but for a given person id.
            return Converters.AudienceConfigParameterConverter.ToServices88(InnerAgent.GetConfigParametersOnPerson(personId));
        }

        #endregion // misc On Person

        #region Audience Layout Entity Methods

        /// <summary>
        /// Get an AudienceLayoutEntity by id.
        /// </summary>
        /// <param name="audienceLayoutEntityId">The AudienceLayoutEntity's id.</param>
        /// <returns>The AudienceLayoutEntity.</returns>
        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Lookup by entity id, converted to the older type.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.GetAudienceLayoutEntity(audienceLayoutEntityId));
        }

        /// <summary>
        /// Get an AudienceLayoutEntity by layout name.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>AudienceLayoutEntity.</returns>
        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            // Lookup by layout name, converted to the older type.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.GetAudienceLayoutByName(layoutName));
        }

        #endregion // Audience Layout Entity Methods

        #region Audience Layout Entity Methods On Person

        /// <summary>
        /// Get an AudienceLayoutEntity describing the logged in person's style
        /// </summary>
        /// <returns>AudienceLayoutEntity.</returns>
        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            // The layout for the logged in person is resolved by the inner agent.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.GetMyAudienceLayout());
        }

        /// <summary>
        /// Get an AudienceLayoutEntity describing the specified person's style
        /// </summary>
        /// <param name="personId">Person id.</param>
        /// <returns>AudienceLayoutEntity</returns>
        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            // Layout for the given person id, converted to the older type.
            return Converters.AudienceLayoutEntityConverter.ToServices88(InnerAgent.GetAudienceLayoutOnPerson(personId));
        }

        #endregion // Audience Layout Entity Methods On Person

        #region image methods
        /// <summary>
        /// Get the default project image on the specified layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>Image for the default project picture.</returns>
        public System.Drawing.Image GetDefaultProjectImage(string layoutName)
        {
            // System.Drawing.Image is shared by both contracts, so images pass through without
            // conversion.
            return InnerAgent.GetDefaultProjectImage(layoutName);
        }

        /// <summary>
        /// Add a default project picture on a layout. Overwrites previous if it already exists.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="image">Image for the default project picture.</param>
        public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
        {
            // Any earlier project image on this layout is replaced.
            InnerAgent.SetDefaultProjectImage(layoutName, image);
        }

        /// <summary>
        /// Add a default person picture on a layout. Overwrites previous if it already exists.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="image">Image for the default person picture.</param>
        public void SetDefaultPersonImage(string layoutName, System.Drawing.Image image)
        {
            // Any earlier person image on this layout is replaced.
            InnerAgent.SetDefaultPersonImage(layoutName, image);
        }

        /// <summary>
        /// Get the default person image on the specified layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>Image for the default person picture.</returns>
        public System.Drawing.Image GetDefaultPersonImage(string layoutName)
        {
            // Returned as the same Image type the inner agent uses.
            return InnerAgent.GetDefaultPersonImage(layoutName);
        }

        /// <summary>
        /// Set the default country flag on the specified layout. Overwrites previous if it already exists.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="image">Image for the default country flag.</param>
        public void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image)
        {
            // Any earlier country flag on this layout is replaced.
            InnerAgent.SetDefaultCountryFlag(layoutName, image);
        }

        /// <summary>
        /// Get the default country flag on the specified layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>Image for the default country flag.</returns>
        public System.Drawing.Image GetDefaultCountryFlag(string layoutName)
        {
            // Returned as the same Image type the inner agent uses.
            return InnerAgent.GetDefaultCountryFlag(layoutName);
        }

        /// <summary>
        /// Get the logo image of the specified layout.
        /// </summary>
        /// <param name="layoutName">Name of the layout.</param>
        /// <returns>The logo image.</returns>
        public System.Drawing.Image GetLogoImage(string layoutName)
        {
            // Returned as the same Image type the inner agent uses.
            return InnerAgent.GetLogoImage(layoutName);
        }

        /// <summary>
        /// Set the logo image of the specified layout. Overwrites previous if it already exists.
        /// </summary>
        /// <param name="layoutName">The name of the layout.</param>
        /// <param name="image">The image.</param>
        public void SetLogoImage(string layoutName, System.Drawing.Image image)
        {
            // Any earlier logo on this layout is replaced.
            InnerAgent.SetLogoImage(layoutName, image);
        }
        #endregion // image methods
        #endregion
    }
}
