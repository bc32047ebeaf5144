/*
 * Exposes audience layout operations through IAudienceAgent: creating, saving, deleting and
 * fetching layouts, reading and writing their named configuration parameters, and getting or
 * setting the default project, person and country-flag images and the logo image. Every method is
 * a one-line pass-through to InnerAgent, obtained from the AgentBase<IAudienceAgent> base class.
 * Arguments go in unchanged, and results, including any exception, come back unchanged. The class
 * holds no state of its own and needs no call order, because lookup and storage all happen behind
 * InnerAgent.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Each member calls the same-named member on InnerAgent with the same arguments. A member
	/// added to IAudienceAgent therefore needs one more forwarder of the same shape here.
	/// </summary>
	public class AudienceAgent : AgentBase<IAudienceAgent>, IAudienceAgent
	{
		#region layout

		public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
		{
            return InnerAgent.CreateDefaultAudienceLayoutEntity();
		}
		/// <summary>
		/// The result is whatever InnerAgent returns, which is not necessarily the same object that
		/// was passed in, so callers should use the returned entity.
		/// </summary>
		public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
		{
            return InnerAgent.SaveAudienceLayoutEntity(audienceLayoutEntity);
		}
		public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
		{
            InnerAgent.DeleteAudienceLayoutEntity(audienceLayoutEntityId);
		}
		#endregion

		#region config

		/// <summary>
		/// The parameter overloads here and the Get and Delete ones below take a layout name plus a
		/// parameter name. The My variants take no layout name, and the OnPerson variants take a
		/// person id instead, leaving the choice of layout to InnerAgent.
		/// </summary>
		public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
		{
            return InnerAgent.SaveConfigParameter(layoutName, configParameter);
		}

		public string GetConfigParameterValue(string layoutName, string parameterName)
		{
            return InnerAgent.GetConfigParameterValue(layoutName, parameterName);
		}
		public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
		{
            return InnerAgent.GetConfigParameter(layoutName, parameterName);
		}
		public void DeleteConfigParameter(string layoutName, string parameterName)
		{
            InnerAgent.DeleteConfigParameter(layoutName, parameterName);
		}
        
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            return InnerAgent.GetMyConfigParameter(parameterName);
        }

        public string GetMyConfigParameterValue(string parameterName)
        {
            return InnerAgent.GetMyConfigParameterValue(parameterName);
        }

        /// <summary>
        /// Argument order is parameter name first, then person id. This is the reverse of the
        /// layout-name overloads, where the layout comes before the parameter name.
        /// </summary>
        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            return InnerAgent.GetConfigParameterValueOnPerson(parameterName, personId);
        }

        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            return InnerAgent.GetConfigParameterOnPerson(parameterName, personId);
        }

        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            return InnerAgent.GetConfigParametersByLayoutName(layoutName);
        }

        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            return InnerAgent.GetMyConfigParameters();
        }
        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            return InnerAgent.GetConfigParametersOnPerson(personId);
        }
		#endregion

		#region get

        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            return InnerAgent.GetAudienceLayoutEntity(audienceLayoutEntityId);
        }

        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            return InnerAgent.GetAudienceLayoutByName(layoutName);
        }

        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            return InnerAgent.GetMyAudienceLayout();
        }

        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            return InnerAgent.GetAudienceLayoutOnPerson(personId);
        }

		#endregion

		#region images

		/// <summary>
		/// Images are read and written per layout name as System.Drawing.Image objects of four
		/// kinds: project, person, country flag and logo. Each kind has a Get and Set pair
		/// forwarded to InnerAgent.
		/// </summary>
		public System.Drawing.Image GetDefaultProjectImage(string layoutName)
		{
            return InnerAgent.GetDefaultProjectImage(layoutName);
		}

		public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
		{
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
            InnerAgent.SetLogoImage(layoutName, image);
		}

		#endregion

	}
}
