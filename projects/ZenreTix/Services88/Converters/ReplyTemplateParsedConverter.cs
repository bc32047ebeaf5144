using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.ReplyTemplateParsed" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class ReplyTemplateParsedConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" /> to a <see cref="ZenreTix.Services88.ReplyTemplateParsed" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.ReplyTemplateParsed" />.</returns>
		public static ZenreTix.Services88.ReplyTemplateParsed ToServices88(this ZenreTix.CRM.Services.ReplyTemplateParsed source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.ReplyTemplateParsed returnValue = new ZenreTix.Services88.ReplyTemplateParsed
			{
				ReplyTemplateId = source.ReplyTemplateId,
				PlainParsed = source.PlainParsed,
				HtmlParsed = source.HtmlParsed,
				Attachments = global::ZenreTix.Services88.Converters.AttachmentEntityConverter.ToServices88(source.Attachments),
				Subject = source.Subject,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.ReplyTemplateParsed" /> to <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.ReplyTemplateParsed" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" />.</returns>
		public static ZenreTix.CRM.Services.ReplyTemplateParsed FromServices88(this ZenreTix.Services88.ReplyTemplateParsed source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.ReplyTemplateParsed returnValue = new ZenreTix.CRM.Services.ReplyTemplateParsed
			{
				ReplyTemplateId = source.ReplyTemplateId,
				PlainParsed = source.PlainParsed,
				HtmlParsed = source.HtmlParsed,
				Attachments = global::ZenreTix.Services88.Converters.AttachmentEntityConverter.FromServices88(source.Attachments),
				Subject = source.Subject,
			};
			global::ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, returnValue);
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" /> to an array of <see cref="ZenreTix.Services88.ReplyTemplateParsed" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.ReplyTemplateParsed" />[].</returns>
		public static ZenreTix.Services88.ReplyTemplateParsed[] ToServices88(this ZenreTix.CRM.Services.ReplyTemplateParsed[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.ReplyTemplateParsed[] returnValue = new ZenreTix.Services88.ReplyTemplateParsed[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.ReplyTemplateParsed" /> to an array of <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.ReplyTemplateParsed" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.ReplyTemplateParsed" />[].</returns>
		public static ZenreTix.CRM.Services.ReplyTemplateParsed[] FromServices88(this ZenreTix.Services88.ReplyTemplateParsed[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ReplyTemplateParsed[] returnValue = new ZenreTix.CRM.Services.ReplyTemplateParsed[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
