/*
 * Exposes the ITargetsAgent target operations over the Services88 WCF targets contract, and each
 * method makes one Execute call from the SoWcfClient base with a request-filling delegate and an
 * operation-invoking delegate. Client TargetGroup and TargetEntityType values are converted to
 * their Services88 forms with ToServices88 before they are placed on a request. Responses are
 * converted back with TargetAssignmentConverter or TargetGroupConverter.FromServices88.
 * DeleteTargetGroup returns nothing to its caller.
 */
using ZenreTix.Globalization;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using System.Reflection.Emit;
// - für TargetsAgentWcfProxy
using ZenreTix.Services88;
using ZenreTix.Data;
using System.ServiceModel;
using TargetEntityType = ZenreTix.Data.TargetEntityType;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// The attribute pairs this proxy with the ITargetsAgent interface and the Services88 agent
	/// version.
	/// </summary>
	[AgentRemote(typeof(ITargetsAgent), ServiceAgentVersion.Services88)]
	public class TargetsAgentWcfProxy : SoWcfClient<ZenreTix.Services88.Wcf.IWcfTargetsService>, ITargetsAgent
	{

		#region ITargetsAgent Members

		public TargetAssignment CreateDefaultTargetAssignment()
		{
			// The request has no fields, so the fill delegate is empty and the assignment is built
			// only from the response.
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetAssignmentRequest request)
				{
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetAssignmentRequest request)
				{
					return service.CreateDefaultTargetAssignment(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.TargetAssignmentConverter.FromServices88(result.Response);
		}


		public TargetGroup CreateDefaultTargetGroup()
		{
			// This works the same way as the assignment call above, but the response is converted
			// with TargetGroupConverter.
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetGroupRequest request)
				{
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetGroupRequest request)
				{
					return service.CreateDefaultTargetGroup(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.TargetGroupConverter.FromServices88(result.Response);
		}

		public TargetGroup SaveTargetGroup(TargetGroup targetGroup)
		{
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.SaveTargetGroupRequest request)
				{
					// The conversion runs inside the fill delegate, so it happens during Execute
					// just before the contract operation is invoked.
					request.TargetGroup = ZenreTix.Services88.Converters.TargetGroupConverter.ToServices88(targetGroup);
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.SaveTargetGroupRequest request)
				{
					return service.SaveTargetGroup(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.TargetGroupConverter.FromServices88(result.Response);
		}

		public void DeleteTargetGroup(int targetGroupId)
		{
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.DeleteTargetGroupRequest request)
				{
					// Only the group id is sent, and the caller gets no value back.
					request.TargetGroupId = targetGroupId;
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.DeleteTargetGroupRequest request)
				{
					return service.DeleteTargetGroup(request);
				});
		}

		public TargetGroup GetTargetGroup(int targetGroupId)
		{
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupRequest request)
				{
					// The id is passed as given, and the group returned is whatever the response
					// holds after conversion.
					request.TargetGroupId = targetGroupId;
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupRequest request)
				{
					return service.GetTargetGroup(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.TargetGroupConverter.FromServices88(result.Response);
		}

		public TargetGroup GetTargetGroupForYear(int targetYear, TargetEntityType entityType)
		{
			var result = Execute(
				delegate (ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupForYearRequest request)
				{
					request.TargetYear = targetYear;
					// The year is copied unchanged, while the entity type must first be mapped to
					// its Services88 form with TargetEntityTypeConverter.
					request.EntityType = ZenreTix.Services88.Converters.TargetEntityTypeConverter.ToServices88(entityType);
				},
				delegate (ZenreTix.Services88.Wcf.IWcfTargetsService service, ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupForYearRequest request)
				{
					return service.GetTargetGroupForYear(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.TargetGroupConverter.FromServices88(result.Response);
		}

		#endregion

	}

}
