using System;
using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.NotificationEvent" />, to and from 
	/// <see cref="ZenreTix.CRM.Services.NotificationEvent" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class NotificationEventConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.CRM.Services.NotificationEvent" /> to a <see cref="ZenreTix.Services88.NotificationEvent" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.NotificationEvent" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.NotificationEvent" />.</returns>
		public static ZenreTix.Services88.NotificationEvent ToServices88(this ZenreTix.CRM.Services.NotificationEvent source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.Services88.NotificationEvent returnValue = new ZenreTix.Services88.NotificationEvent
			{
				Type = global::ZenreTix.Services88.Converters.NotificationEventTypeConverter.ToServices88(source.Type),
				Id = source.Id,
			};
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.NotificationEvent" /> to <see cref="ZenreTix.CRM.Services.NotificationEvent" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.NotificationEvent" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.NotificationEvent" />.</returns>
		public static ZenreTix.CRM.Services.NotificationEvent FromServices88(this ZenreTix.Services88.NotificationEvent source)
		{
			if (object.ReferenceEquals(source, null)) return null;
			ZenreTix.CRM.Services.NotificationEvent returnValue = new ZenreTix.CRM.Services.NotificationEvent
			{
				Type = global::ZenreTix.Services88.Converters.NotificationEventTypeConverter.FromServices88(source.Type),
				Id = source.Id,
			};
			return returnValue;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.CRM.Services.NotificationEvent" /> to an array of <see cref="ZenreTix.Services88.NotificationEvent" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.CRM.Services.NotificationEvent" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.NotificationEvent" />[].</returns>
		public static ZenreTix.Services88.NotificationEvent[] ToServices88(this ZenreTix.CRM.Services.NotificationEvent[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.NotificationEvent[] returnValue = new ZenreTix.Services88.NotificationEvent[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.NotificationEvent" /> to an array of <see cref="ZenreTix.CRM.Services.NotificationEvent" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.NotificationEvent" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.CRM.Services.NotificationEvent" />[].</returns>
		public static ZenreTix.CRM.Services.NotificationEvent[] FromServices88(this ZenreTix.Services88.NotificationEvent[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.NotificationEvent[] returnValue = new ZenreTix.CRM.Services.NotificationEvent[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
