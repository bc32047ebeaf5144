/*
 * Forwards audience layout and configuration-parameter calls to an inner CRM.Services audience
 * agent. Layout entities and config parameters are converted in both directions with their
 * converters, while names, ids, parameter values and System.Drawing images pass through unchanged.
 * Parameters are reached three ways: by layout name, for the current user through the "My" methods
 * that take no layout or person, or for a given personId.
 */
using System;
using System.Drawing;

using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	public class AudienceAgent : AgentBase<ZenreTix.CRM.Services.IAudienceAgent>, IAudienceAgent, IAgent
	{
		public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.CreateDefaultAudienceLayoutEntity());
		}
		/// <summary>
		/// Returns the converted result of the inner save rather than the object passed in. Callers
		/// should therefore use the returned entity to see any values the inner agent set.
		/// </summary>
		public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.SaveAudienceLayoutEntity(AudienceLayoutEntityConverter.FromServices85(audienceLayoutEntity)));
		}
		public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
		{
			base.InnerAgent.DeleteAudienceLayoutEntity(audienceLayoutEntityId);
		}
		public AudienceConfigParameter SaveConfigParameter(String layoutName, AudienceConfigParameter configParameter)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.SaveConfigParameter(layoutName, AudienceConfigParameterConverter.FromServices85(configParameter)));
		}
		/// <summary>
		/// Returns only the value string. GetConfigParameter below returns the whole parameter,
		/// converted with AudienceConfigParameterConverter.
		/// </summary>
		public String GetConfigParameterValue(String layoutName, String parameterName)
		{
			return base.InnerAgent.GetConfigParameterValue(layoutName, parameterName);
		}
		public AudienceConfigParameter GetConfigParameter(String layoutName, String parameterName)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetConfigParameter(layoutName, parameterName));
		}
		public void DeleteConfigParameter(String layoutName, String parameterName)
		{
			base.InnerAgent.DeleteConfigParameter(layoutName, parameterName);
		}
		/// <summary>
		/// Takes no layout or person argument. Which user's parameter is read is left entirely to
		/// the inner agent.
		/// </summary>
		public AudienceConfigParameter GetMyConfigParameter(String parameterName)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetMyConfigParameter(parameterName));
		}
		public String GetMyConfigParameterValue(String parameterName)
		{
			return base.InnerAgent.GetMyConfigParameterValue(parameterName);
		}
		/// <summary>
		/// The argument order here is parameterName then personId, the reverse of the layout-based
		/// methods, which take layoutName first.
		/// </summary>
		public String GetConfigParameterValueOnPerson(String parameterName, int personId)
		{
			return base.InnerAgent.GetConfigParameterValueOnPerson(parameterName, personId);
		}
		public AudienceConfigParameter GetConfigParameterOnPerson(String parameterName, int personId)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetConfigParameterOnPerson(parameterName, personId));
		}
		public AudienceConfigParameter[] GetConfigParametersByLayoutName(String layoutName)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetConfigParametersByLayoutName(layoutName));
		}
		public AudienceConfigParameter[] GetMyConfigParameters()
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetMyConfigParameters());
		}
		public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
		{
			return AudienceConfigParameterConverter.ToServices85(base.InnerAgent.GetConfigParametersOnPerson(personId));
		}
		public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.GetAudienceLayoutEntity(audienceLayoutEntityId));
		}
		public AudienceLayoutEntity GetAudienceLayoutByName(String layoutName)
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.GetAudienceLayoutByName(layoutName));
		}
		public AudienceLayoutEntity GetMyAudienceLayout()
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.GetMyAudienceLayout());
		}
		public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
		{
			return AudienceLayoutEntityConverter.ToServices85(base.InnerAgent.GetAudienceLayoutOnPerson(personId));
		}
		/// <summary>
		/// Image getters and setters hand the same Image reference to or from the inner agent, with
		/// no copying or resizing in this class.
		/// </summary>
		public Image GetDefaultProjectImage(String layoutName)
		{
			return base.InnerAgent.GetDefaultProjectImage(layoutName);
		}
		public void SetDefaultProjectImage(String layoutName, Image image)
		{
			base.InnerAgent.SetDefaultProjectImage(layoutName, image);
		}
		public void SetDefaultPersonImage(String layoutName, Image image)
		{
			base.InnerAgent.SetDefaultPersonImage(layoutName, image);
		}
		public Image GetDefaultPersonImage(String layoutName)
		{
			return base.InnerAgent.GetDefaultPersonImage(layoutName);
		}
		public void SetDefaultCountryFlag(String layoutName, Image image)
		{
			base.InnerAgent.SetDefaultCountryFlag(layoutName, image);
		}
		public Image GetDefaultCountryFlag(String layoutName)
		{
			return base.InnerAgent.GetDefaultCountryFlag(layoutName);
		}
		public Image GetLogoImage(String layoutName)
		{
			return base.InnerAgent.GetLogoImage(layoutName);
		}
		public void SetLogoImage(String layoutName, Image image)
		{
			base.InnerAgent.SetLogoImage(layoutName, image);
		}
	}
}
