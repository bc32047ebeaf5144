using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Handles serialization and deserialization of 
	/// <see cref="ZenreTix.Services88.NotificationEventType" />, to and from 
	/// <see cref="ZenreTix.Data.NotificationEventType" />.
	/// </summary>
	[GeneratedCode("CarrierGen", "1.0.0.0")]
	[global::ZenreTix.Security.AccessControlGuid("9A9CEB61-98E2-4EB6-B6D8-24BBD7EA307A")]
	public static class NotificationEventTypeConverter
	{
		#region ToServices88
		/// <summary>
		/// Serializes a <see cref="ZenreTix.Data.NotificationEventType" /> to a <see cref="ZenreTix.Services88.NotificationEventType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.NotificationEventType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.NotificationEventType" />.</returns>
		public static ZenreTix.Services88.NotificationEventType ToServices88(this ZenreTix.Data.NotificationEventType source)
		{
			return (ZenreTix.Services88.NotificationEventType) (short) source;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes a <see cref="ZenreTix.Services88.NotificationEventType" /> to <see cref="ZenreTix.Data.NotificationEventType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.NotificationEventType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.NotificationEventType" />.</returns>
		public static ZenreTix.Data.NotificationEventType FromServices88(this ZenreTix.Services88.NotificationEventType source)
		{
			return (ZenreTix.Data.NotificationEventType) (short) source;
		}
		#endregion

		#region ToServices88
		/// <summary>
		/// Serializes an array of <see cref="ZenreTix.Data.NotificationEventType" /> to an array of <see cref="ZenreTix.Services88.NotificationEventType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Data.NotificationEventType" /> source instance that will be serialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Services88.NotificationEventType" />[].</returns>
		public static ZenreTix.Services88.NotificationEventType[] ToServices88(this ZenreTix.Data.NotificationEventType[] source)
		{
			if (source == null) return null;
			ZenreTix.Services88.NotificationEventType[] returnValue = new ZenreTix.Services88.NotificationEventType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = ToServices88(source[i]);
			}
			return returnValue;
		}
		#endregion

		#region FromServices88
		/// <summary>
		/// Deserializes an array of <see cref="ZenreTix.Services88.NotificationEventType" /> to an array of <see cref="ZenreTix.Data.NotificationEventType" />.
		/// </summary>
		/// <param name="source">The <see cref="ZenreTix.Services88.NotificationEventType" /> source instance that will be deserialized.</param>
		/// <returns>A new instance of <see cref="ZenreTix.Data.NotificationEventType" />[].</returns>
		public static ZenreTix.Data.NotificationEventType[] FromServices88(this ZenreTix.Services88.NotificationEventType[] source)
		{
			if (source == null) return null;
			ZenreTix.Data.NotificationEventType[] returnValue = new ZenreTix.Data.NotificationEventType[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				returnValue[i] = FromServices88(source[i]);
			}
			return returnValue;
		}
		#endregion
	}
}
