/*
 * Passes form, form submission and shipment message calls on to InnerAgent, the inner
 * IMarketingAgent held by AgentBase. Each entity type gets three kinds of call. CreateDefault
 * converts the inner result outward. Save converts the caller's entity inward and converts the
 * saved result back out. Delete passes only the integer id. Getters by id follow the CreateDefault
 * path, while the reCAPTCHA check and the mailing statistics return plain values unconverted. No
 * fields are declared, so nothing is shared between calls.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class MarketingAgent : AgentBase<ZenreTix.CRM.Services.IMarketingAgent>, IMarketingAgent
{
   public FormEntity CreateDefaultFormEntity()
   {
      // The fields of the new entity come from the inner agent; nothing is set or checked on this
      // side.
      return FormEntityConverter.ToServices88(InnerAgent.CreateDefaultFormEntity());
   }
   public FormEntity SaveFormEntity(FormEntity formEntity)
   {
      // The caller gets the inner save's result run through the converter, so any values the inner
      // save sets reach the caller through the return value.
      return FormEntityConverter.ToServices88(InnerAgent.SaveFormEntity(FormEntityConverter.FromServices88(formEntity)));
   }
   public void DeleteFormEntity(System.Int32 formEntityId)
   {
      // Only the id crosses, so no converter is needed. What happens for an unknown id is left to
      // the inner agent.
      InnerAgent.DeleteFormEntity(formEntityId);
   }
   public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
   {
      return FormSubmissionEntityConverter.ToServices88(InnerAgent.CreateDefaultFormSubmissionEntity());
   }
   public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
   {
      return FormSubmissionEntityConverter.ToServices88(InnerAgent.SaveFormSubmissionEntity(FormSubmissionEntityConverter.FromServices88(formSubmissionEntity)));
   }
   public void DeleteFormSubmissionEntity(System.Int32 formSubmissionEntityId)
   {
      InnerAgent.DeleteFormSubmissionEntity(formSubmissionEntityId);
   }
   public ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity()
   {
      return ShipmentMessageBlockEntityConverter.ToServices88(InnerAgent.CreateDefaultShipmentMessageBlockEntity());
   }
   public ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntity shipmentMessageBlockEntity)
   {
      return ShipmentMessageBlockEntityConverter.ToServices88(InnerAgent.SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntityConverter.FromServices88(shipmentMessageBlockEntity)));
   }
   public void DeleteShipmentMessageBlockEntity(System.Int32 shipmentMessageBlockEntityId)
   {
      InnerAgent.DeleteShipmentMessageBlockEntity(shipmentMessageBlockEntityId);
   }
   public ShipmentMessageEntity CreateDefaultShipmentMessageEntity()
   {
      return ShipmentMessageEntityConverter.ToServices88(InnerAgent.CreateDefaultShipmentMessageEntity());
   }
   public ShipmentMessageEntity SaveShipmentMessageEntity(ShipmentMessageEntity shipmentMessageEntity)
   {
      return ShipmentMessageEntityConverter.ToServices88(InnerAgent.SaveShipmentMessageEntity(ShipmentMessageEntityConverter.FromServices88(shipmentMessageEntity)));
   }
   public void DeleteShipmentMessageEntity(System.Int32 shipmentMessageEntityId)
   {
      InnerAgent.DeleteShipmentMessageEntity(shipmentMessageEntityId);
   }
   public FormEntity GetFormEntity(System.Int32 formEntityId)
   {
      return FormEntityConverter.ToServices88(InnerAgent.GetFormEntity(formEntityId));
   }
   public System.Boolean VerifyGoogleRecaptcha(System.String token, System.String optionalSecretKey)
   {
      // The token and the optional key go through as given, and the boolean verdict comes from the
      // inner agent.
      return InnerAgent.VerifyGoogleRecaptcha(token, optionalSecretKey);
   }
   public FormSubmissionEntity GetFormSubmissionEntity(System.Int32 formSubmissionEntityId)
   {
      return FormSubmissionEntityConverter.ToServices88(InnerAgent.GetFormSubmissionEntity(formSubmissionEntityId));
   }
   public System.Int32 CalculateMailingStatistics(System.Int32 shipmentId)
   {
      // The int result is returned as the inner agent computes it, with no mapping.
      return InnerAgent.CalculateMailingStatistics(shipmentId);
   }
   public PreviewMailing GetPreviewMailing(System.Int32 shipmentAddrId)
   {
      // This preview is keyed by a shipment address id, while the header below takes a shipment
      // id; each has its own converter.
      return PreviewMailingConverter.ToServices88(InnerAgent.GetPreviewMailing(shipmentAddrId));
   }
   public PreviewMailingHeader GetPreviewMailingHeader(System.Int32 shipmentId)
   {
      return PreviewMailingHeaderConverter.ToServices88(InnerAgent.GetPreviewMailingHeader(shipmentId));
   }
   public ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(System.Int32 shipmentMessageBlockEntityId)
   {
      return ShipmentMessageBlockEntityConverter.ToServices88(InnerAgent.GetShipmentMessageBlockEntity(shipmentMessageBlockEntityId));
   }
   public ShipmentMessageBlockEntity[] GetUserBlocks(System.Int32 associateId)
   {
      // The return type is an array, so the array-returning form of the shipment block converter
      // is used here for the blocks of one associate.
      return ShipmentMessageBlockEntityConverter.ToServices88(InnerAgent.GetUserBlocks(associateId));
   }
   public ShipmentMessageEntity GetShipmentMessageEntity(System.Int32 shipmentMessageEntityId)
   {
      return ShipmentMessageEntityConverter.ToServices88(InnerAgent.GetShipmentMessageEntity(shipmentMessageEntityId));
   }
}
