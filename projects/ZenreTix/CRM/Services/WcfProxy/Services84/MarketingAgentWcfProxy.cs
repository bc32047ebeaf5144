/*
 * Forwards IMarketingAgent calls for form and form submission entities to the Services84
 * IWcfMarketingService over WCF. Each forwarding method gives the base SoWcfClient.Execute one
 * delegate that fills a typed WcfMarketingService request and another that invokes the matching
 * service operation. Entities travel through FormEntityConverter or FormSubmissionEntityConverter,
 * using ToServices84 on the way out and FromServices84 on the way back. The form Create, Save and
 * Get methods return the converted Response, while the Delete methods read nothing from Execute's
 * result.
 */
using System;
using System.ServiceModel;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// Pairs this proxy with IMarketingAgent for the Services84 agent version.
	/// </summary>
	[AgentRemote(typeof(IMarketingAgent), ServiceAgentVersion.Services84)]
	public class MarketingAgentWcfProxy : SoWcfClient<IWcfMarketingService>, IMarketingAgent
	{
		public FormEntity CreateDefaultFormEntity()
		{
			// The fill delegate is empty because this request is sent with no fields set; the
			// entity returned by the service's CreateDefaultFormEntity is converted into
			// FormEntity.
			return FormEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.CreateDefaultFormEntityRequest request)
			{
			}, (IWcfMarketingService service, WcfMarketingService.CreateDefaultFormEntityRequest request) => service.CreateDefaultFormEntity(request)).Response);
		}

		public FormEntity SaveFormEntity(FormEntity formEntity)
		{
			return FormEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.SaveFormEntityRequest request)
			{
				// The entity is converted to its Services84 form inside the fill delegate. The
				// caller receives the entity the service returns, converted back, rather than the
				// instance passed in.
				request.FormEntity = FormEntityConverter.ToServices84(formEntity);
			}, (IWcfMarketingService service, WcfMarketingService.SaveFormEntityRequest request) => service.SaveFormEntity(request)).Response);
		}

		public void DeleteFormEntity(int formEntityId)
		{
			// The method is void, so Execute's result is not read; only FormEntityId is sent.
			base.Execute(delegate(WcfMarketingService.DeleteFormEntityRequest request)
			{
				request.FormEntityId = formEntityId;
			}, (IWcfMarketingService service, WcfMarketingService.DeleteFormEntityRequest request) => service.DeleteFormEntity(request));
		}

		public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
		{
			// Has the same shape as CreateDefaultFormEntity, but for form submissions through
			// FormSubmissionEntityConverter.
			return FormSubmissionEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request)
			{
			}, (IWcfMarketingService service, WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request) => service.CreateDefaultFormSubmissionEntity(request)).Response);
		}

		public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
		{
			// Makes the same round trip as SaveFormEntity: ToServices84 before sending, and
			// FromServices84 on the entity the service returns.
			return FormSubmissionEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.SaveFormSubmissionEntityRequest request)
			{
				request.FormSubmissionEntity = FormSubmissionEntityConverter.ToServices84(formSubmissionEntity);
			}, (IWcfMarketingService service, WcfMarketingService.SaveFormSubmissionEntityRequest request) => service.SaveFormSubmissionEntity(request)).Response);
		}

		public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
		{
			// As with DeleteFormEntity, only the id is sent and the result is not read.
			base.Execute(delegate(WcfMarketingService.DeleteFormSubmissionEntityRequest request)
			{
				request.FormSubmissionEntityId = formSubmissionEntityId;
			}, (IWcfMarketingService service, WcfMarketingService.DeleteFormSubmissionEntityRequest request) => service.DeleteFormSubmissionEntity(request));
		}

		public FormEntity GetFormEntity(int formEntityId)
		{
			// Only the id is sent; the Response is converted with FormEntityConverter before it is
			// returned.
			return FormEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.GetFormEntityRequest request)
			{
				request.FormEntityId = formEntityId;
			}, (IWcfMarketingService service, WcfMarketingService.GetFormEntityRequest request) => service.GetFormEntity(request)).Response);
		}

		public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
		{
			// Works like GetFormEntity, but for submissions, converting through
			// FormSubmissionEntityConverter.
			return FormSubmissionEntityConverter.FromServices84(base.Execute(delegate(WcfMarketingService.GetFormSubmissionEntityRequest request)
			{
				request.FormSubmissionEntityId = formSubmissionEntityId;
			}, (IWcfMarketingService service, WcfMarketingService.GetFormSubmissionEntityRequest request) => service.GetFormSubmissionEntity(request)).Response);
		}

		public ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity()
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntity shipmentMessageBlockEntity)
		{
			throw new NotImplementedException();
		}

		public void DeleteShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageEntity CreateDefaultShipmentMessageEntity()
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageEntity SaveShipmentMessageEntity(ShipmentMessageEntity shipmentMessageEntity)
		{
			throw new NotImplementedException();
		}

		public void DeleteShipmentMessageEntity(int shipmentMessageEntityId)
		{
			throw new NotImplementedException();
		}

		public bool VerifyGoogleRecaptcha(string token, string optionalSecretKey)
		{
			throw new NotImplementedException();
		}

		public int CalculateMailingStatistics(int shipmentId)
		{
			throw new NotImplementedException();
		}

		public PreviewMailing GetPreviewMailing(int shipmentAddrId)
		{
			throw new NotImplementedException();
		}

		public PreviewMailingHeader GetPreviewMailingHeader(int shipmentId)
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageBlockEntity[] GetUserBlocks(int associateId)
		{
			throw new NotImplementedException();
		}

		public ShipmentMessageEntity GetShipmentMessageEntity(int shipmentMessageEntityId)
		{
			throw new NotImplementedException();
		}
	}
}
