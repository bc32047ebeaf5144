using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.SystemTemplateSettings" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class SystemTemplateSettingsConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" /> to a <see cref="ZenreTix.Services88.SystemTemplateSettings" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.SystemTemplateSettings" />.</returns>
		public static ZenreTix.Services88.SystemTemplateSettings ToServices88(this ZenreTix.CRM.Services.SystemTemplateSettings source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.SystemTemplateSettings returnValue = new ZenreTix.Services88.SystemTemplateSettings
			{
				CustomerNewCustomerTemplateId = source.CustomerNewCustomerTemplateId,
				CustomerCustomerReplyTemplateId = source.CustomerCustomerReplyTemplateId,
				CustomerPasswordTemplateId = source.CustomerPasswordTemplateId,
				CustomerConfirmEmailTemplateId = source.CustomerConfirmEmailTemplateId,
				CustomerChatLogTemplateId = source.CustomerChatLogTemplateId,
				NewLinkTemplateId = source.NewLinkTemplateId,
				HotlistNewMessageTemplateId = source.HotlistNewMessageTemplateId,
				HotlistTicketActivatedTemplateId = source.HotlistTicketActivatedTemplateId,
				UserTicketAlarmTemplateId = source.UserTicketAlarmTemplateId,
				HotlistTicketTakenOverTemplateId = source.HotlistTicketTakenOverTemplateId,
				UserActiveTicketsTemplateId = source.UserActiveTicketsTemplateId,
				UserNewMessageTemplateId = source.UserNewMessageTemplateId,
				UserTicketActivatedTemplateId = source.UserTicketActivatedTemplateId,
				UserNewTicketTemplateId = source.UserNewTicketTemplateId,
				PublishKbQuestionTemplateId = source.PublishKbQuestionTemplateId,
				PublishKbAnswerTemplateId = source.PublishKbAnswerTemplateId,
				UserTicketTakenOverTemplateId = source.UserTicketTakenOverTemplateId,
				PrintTicketTemplateId = source.PrintTicketTemplateId,
				WeekStatTemplateId = source.WeekStatTemplateId,
				TicketAlarmHotlistTemplateId = source.TicketAlarmHotlistTemplateId,
				EmailAddresses = source.EmailAddresses,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.SystemTemplateSettings" /> to <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.SystemTemplateSettings" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" />.</returns>
		public static ZenreTix.CRM.Services.SystemTemplateSettings FromServices88(this ZenreTix.Services88.SystemTemplateSettings source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.SystemTemplateSettings returnValue = new ZenreTix.CRM.Services.SystemTemplateSettings
			{
				CustomerNewCustomerTemplateId = source.CustomerNewCustomerTemplateId,
				CustomerCustomerReplyTemplateId = source.CustomerCustomerReplyTemplateId,
				CustomerPasswordTemplateId = source.CustomerPasswordTemplateId,
				CustomerConfirmEmailTemplateId = source.CustomerConfirmEmailTemplateId,
				CustomerChatLogTemplateId = source.CustomerChatLogTemplateId,
				NewLinkTemplateId = source.NewLinkTemplateId,
				HotlistNewMessageTemplateId = source.HotlistNewMessageTemplateId,
				HotlistTicketActivatedTemplateId = source.HotlistTicketActivatedTemplateId,
				UserTicketAlarmTemplateId = source.UserTicketAlarmTemplateId,
				HotlistTicketTakenOverTemplateId = source.HotlistTicketTakenOverTemplateId,
				UserActiveTicketsTemplateId = source.UserActiveTicketsTemplateId,
				UserNewMessageTemplateId = source.UserNewMessageTemplateId,
				UserTicketActivatedTemplateId = source.UserTicketActivatedTemplateId,
				UserNewTicketTemplateId = source.UserNewTicketTemplateId,
				PublishKbQuestionTemplateId = source.PublishKbQuestionTemplateId,
				PublishKbAnswerTemplateId = source.PublishKbAnswerTemplateId,
				UserTicketTakenOverTemplateId = source.UserTicketTakenOverTemplateId,
				PrintTicketTemplateId = source.PrintTicketTemplateId,
				WeekStatTemplateId = source.WeekStatTemplateId,
				TicketAlarmHotlistTemplateId = source.TicketAlarmHotlistTemplateId,
				EmailAddresses = source.EmailAddresses,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" /> to an array of <see cref="ZenreTix.Services88.SystemTemplateSettings" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.SystemTemplateSettings" />[].</returns>
		public static ZenreTix.Services88.SystemTemplateSettings[] ToServices88(this ZenreTix.CRM.Services.SystemTemplateSettings[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.SystemTemplateSettings[] returnValue = new ZenreTix.Services88.SystemTemplateSettings[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.SystemTemplateSettings" /> to an array of <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.SystemTemplateSettings" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.SystemTemplateSettings" />[].</returns>
		public static ZenreTix.CRM.Services.SystemTemplateSettings[] FromServices88(this ZenreTix.Services88.SystemTemplateSettings[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.SystemTemplateSettings[] returnValue = new ZenreTix.CRM.Services.SystemTemplateSettings[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
