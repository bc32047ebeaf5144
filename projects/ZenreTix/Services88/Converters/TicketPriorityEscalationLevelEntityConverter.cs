using System;
using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class TicketPriorityEscalationLevelEntityConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" /> to a <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" />.</returns>
		public static ZenreTix.Services88.TicketPriorityEscalationLevelEntity ToServices88(this ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.TicketPriorityEscalationLevelEntity returnValue = new ZenreTix.Services88.TicketPriorityEscalationLevelEntity
			{
				TicketAlertId = source.TicketAlertId,
				AlertLevel = source.AlertLevel,
				AlertTimeout = source.AlertTimeout,
				Action = source.Action,
				DelegateTo = source.DelegateTo,
				ScriptId = source.ScriptId,
				EmailTo = source.EmailTo,
				SmsTo = source.SmsTo,
				ReplyTemplateIdCustomer = source.ReplyTemplateIdCustomer,
				ReplyTemplateIdUser = source.ReplyTemplateIdUser,
				ReplyTemplateIdCatmast = source.ReplyTemplateIdCatmast,
				ReplyTemplateIdEmail = source.ReplyTemplateIdEmail,
				RtiCustomerSms = source.RtiCustomerSms,
				ReplyTemplateIdUserSms = source.ReplyTemplateIdUserSms,
				ReplyTemplateIdCatmastSms = source.ReplyTemplateIdCatmastSms,
				ReplyTemplateIdSms = source.ReplyTemplateIdSms,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" /> to <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" />.</returns>
		public static ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity FromServices88(this ZenreTix.Services88.TicketPriorityEscalationLevelEntity source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity returnValue = new ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity
			{
				TicketAlertId = source.TicketAlertId,
				AlertLevel = source.AlertLevel,
				AlertTimeout = source.AlertTimeout,
				Action = source.Action,
				DelegateTo = source.DelegateTo,
				ScriptId = source.ScriptId,
				EmailTo = source.EmailTo,
				SmsTo = source.SmsTo,
				ReplyTemplateIdCustomer = source.ReplyTemplateIdCustomer,
				ReplyTemplateIdUser = source.ReplyTemplateIdUser,
				ReplyTemplateIdCatmast = source.ReplyTemplateIdCatmast,
				ReplyTemplateIdEmail = source.ReplyTemplateIdEmail,
				RtiCustomerSms = source.RtiCustomerSms,
				ReplyTemplateIdUserSms = source.ReplyTemplateIdUserSms,
				ReplyTemplateIdCatmastSms = source.ReplyTemplateIdCatmastSms,
				ReplyTemplateIdSms = source.ReplyTemplateIdSms,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" /> to an array of <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" />[].</returns>
		public static ZenreTix.Services88.TicketPriorityEscalationLevelEntity[] ToServices88(this ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.TicketPriorityEscalationLevelEntity[] returnValue = new ZenreTix.Services88.TicketPriorityEscalationLevelEntity[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" /> to an array of <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.TicketPriorityEscalationLevelEntity" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity" />[].</returns>
		public static ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[] FromServices88(this ZenreTix.Services88.TicketPriorityEscalationLevelEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[] returnValue = new ZenreTix.CRM.Services.TicketPriorityEscalationLevelEntity[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
